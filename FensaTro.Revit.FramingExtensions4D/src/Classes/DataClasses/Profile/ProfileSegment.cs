namespace FensaTro.Revit.FramingExtensions4D.Classes.DataClasses.Profile
{
    /// <summary>
    /// One segment of a frame's profile.
    /// </summary>
    public class ProfileSegment
    {
    }
}
