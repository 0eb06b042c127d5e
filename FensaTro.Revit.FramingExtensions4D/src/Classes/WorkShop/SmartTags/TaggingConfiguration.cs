namespace FensaTro.Revit.FramingExtensions4D.Classes.WorkShop.SmartTags
{
    /// <summary>
    /// The settings a tagging pass applies.
    /// </summary>
    public class TaggingConfiguration
    {
    }
}
