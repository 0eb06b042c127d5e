using Autodesk.Revit.DB;

namespace FensaTro.Revit.FramingExtensions4D.Classes.Framing.Update;

/// <summary>
/// Decides which opening curves are framed.
/// </summary>
public interface IOpeningCurveValidator
{
    bool IsCurveValidForFrame(Curve c);
}
