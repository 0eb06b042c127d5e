namespace FensaTro.Revit.FramingExtensions4D.Classes.DataClasses
{
    /// <summary>
    /// The kind of host a frame is built in.
    /// </summary>
    public enum FrameHostType
    {
        WallFrame = 0,
        FloorFrame,
        RoofFrame
    }
}
