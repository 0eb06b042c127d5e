/*
 * Opening-curve validator that accepts every curve, null included, without inspecting it.
 */
using Autodesk.Revit.DB;

namespace FensaTro.Revit.FramingExtensions4D.Classes.Framing.Update;
public class EmptyValidator : IOpeningCurveValidator
{
    public bool IsCurveValidForFrame(Curve c)
    {
        return true;
    }
}
