namespace FensaTro.Revit.FramingExtensions4D.Forms.PartConfiguration.View
{
    /// <summary>
    /// A group caption of a settings tab with the picture names it shows while under the mouse.
    /// </summary>
    public class UiGroupCaption
    {
        public string DisplayImage { get; set; }
        public string DisplayImageSecondary { get; set; }
    }
}
