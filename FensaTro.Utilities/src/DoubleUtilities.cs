/*
 * Doubles differing by under 1e-6 count equal: 1.0 matches 1.0000005.
 */
using System;

namespace FensaTro.Utilities
{
    public static class DoubleUtilities
    {
        public static bool IsDoublesEqual(double a, double b) => Math.Abs(a - b) < 1e-6;
    }
}
