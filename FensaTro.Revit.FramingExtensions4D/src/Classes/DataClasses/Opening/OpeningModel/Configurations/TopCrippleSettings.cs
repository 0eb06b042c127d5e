namespace FensaTro.Revit.FramingExtensions4D.Classes.DataClasses.Opening.OpeningModel.Configurations
{
    /// <summary>
    /// Settings of the cripples above an opening.
    /// </summary>
    public class TopCrippleSettings
    {
    }
}
