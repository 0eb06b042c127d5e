/*
 * Declares three regression kinds: linear, logarithmic and power.
 */
namespace FensaTro.Utilities.Regression
{
    public enum RegressionType
    {
        Linear,
        Logarithmic,
        Power
    }
}
