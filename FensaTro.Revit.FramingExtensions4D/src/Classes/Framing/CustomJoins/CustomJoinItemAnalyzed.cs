namespace FensaTro.Revit.FramingExtensions4D.Classes.Framing.CustomJoins
{
    /// <summary>
    /// A custom join item after analysis.
    /// </summary>
    public class CustomJoinItemAnalyzed
    {
    }
}
