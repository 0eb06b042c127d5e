namespace FensaTro.Revit.FramingExtensions4D.FramingJoins
{
    /// <summary>
    /// How a frame's end is built.
    /// </summary>
    public enum FrameEndType
    {
        _0Y2X
    }
}
