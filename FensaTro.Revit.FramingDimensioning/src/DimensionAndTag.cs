/*
 * Holds a Revit Dimension and an IndependentTag together, so one object can carry both references.
 */
using Autodesk.Revit.DB;

namespace FensaTro.Revit.FramingDimensioning.BusinessLogic.Measure.ElementMeasurers;

public class DimensionAndTag
{
    public Dimension Dimension { get; set; }
    public IndependentTag Tag { get; set; }

    public DimensionAndTag(Dimension dimension, IndependentTag tag)
    {
        Dimension = dimension;
        Tag = tag;
    }
}
