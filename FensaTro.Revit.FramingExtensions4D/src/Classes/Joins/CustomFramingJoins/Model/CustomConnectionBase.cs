namespace FensaTro.Revit.FramingExtensions4D.Classes.Joins.CustomFramingJoins.Model
{
    /// <summary>
    /// A custom framing join layout.
    /// </summary>
    public class CustomConnectionBaseBase
    {
    }

    public class CustomConnectionBase : CustomConnectionBaseBase
    {
    }
}
