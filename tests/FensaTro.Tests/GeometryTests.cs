/*
 * Checks geometry helpers: a line comparer that treats two lines as equal only when their end
 * points match in the same order, point equality within a small tolerance that rejects null, an
 * empty cut collector that always returns its own list, and the zero padding for a trailing
 * number.
 */
using System.Collections.Generic;
using Autodesk.Revit.DB;
using FensaTro.Geometry;
using FensaTro.GeometryAnalyzer.GeometryParsers.CutParsing.Cuts;
using FensaTro.Revit.SmartSheets.Classes;
using Xunit;

namespace FensaTro.Tests;

public class GeometryTests
{
    /// <summary>
    /// Every line built here rises one unit in y, so it keeps a length even when x0 equals x1.
    /// </summary>
    private static Line L(double x0, double x1) => Line.CreateBound(new XYZ(x0, 0, 0), new XYZ(x1, 1, 0));

    [Fact]
    public void LineComparerMatchesLinesBySameEndPointsInOrderButNotReversed()
    {
        var comparer = new LineComparer();
        Assert.True(comparer.Equals(L(0, 2), L(0, 2)));
        var reversed = Line.CreateBound(new XYZ(2, 1, 0), new XYZ(0, 0, 0));
        // The reversed line has the same two points in swapped order, so it is not equal, and the
        // HashSet keeps both lines.
        Assert.False(comparer.Equals(L(0, 2), reversed));
        Assert.Equal(2, new HashSet<Line>(new[] { L(0, 2), reversed }, comparer).Count);
        Assert.False(comparer.Equals(L(0, 2), L(0, 3)));
        Assert.Equal(comparer.GetHashCode(L(0, 2)), comparer.GetHashCode(L(0, 2)));
        Assert.NotEqual(comparer.GetHashCode(L(0, 2)), comparer.GetHashCode(L(0, 3)));
        Assert.Single(new HashSet<Line>(new[] { L(0, 2), L(0, 2) }, comparer));
    }

    [Fact]
    public void PointsAreEqualOnlyWithinToleranceAndNeverWhenNull()
    {
        Assert.True(PointUtils.IsTwoPointsEqual(new XYZ(1, 1, 1), new XYZ(1, 1, 1 + 1e-8)));
        // A gap of 1e-8 still counts as equal, while 0.001 does not, so the tolerance lies between
        // those two values.
        Assert.False(PointUtils.IsTwoPointsEqual(new XYZ(1, 1, 1), new XYZ(1, 1, 1.001)));
        Assert.False(PointUtils.IsTwoPointsEqual(null, new XYZ()));
        Assert.False(PointUtils.IsTwoPointsEqual(new XYZ(), null));
    }

    [Fact]
    public void CutsPrecollectorEmptyReturnsItsOwnListOnEveryCall()
    {
        var collector = new CutsPrecollectorEmpty();
        var first = collector.CollectPossibleCuts(null, new List<GeometryAnalyzer.Models.FaceInfo>());
        Assert.Same(collector.Cuts, first);
        Assert.Same(first, collector.CollectPossibleCuts(null, null));
    }

    [Fact]
    public void StringEndNumberPadsWithAtMostTwoZeros()
    {
        // With OriginalNumberLength 4, the value 7 is three digits short but gets only "00", 123
        // is one digit short and gets "0", and numbers of four or more digits get nothing.
        var n = new StringEndNumber { OriginalNumberLength = 4 };
        Assert.Equal("00", n.GetStringToPad(7));
        Assert.Equal("0", n.GetStringToPad(123));
        Assert.Equal("", n.GetStringToPad(1234));
        Assert.Equal("", n.GetStringToPad(12345));
    }
}
