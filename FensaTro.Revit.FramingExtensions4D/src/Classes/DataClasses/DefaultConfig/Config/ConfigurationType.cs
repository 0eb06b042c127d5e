namespace FensaTro.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.Config
{
    /// <summary>
    /// The kind of layer a framing configuration builds.
    /// </summary>
    public enum ConfigurationType
    {
        Wood,
        WoodLog,
        Siding,
        VerticalSiding,
        Batting
    }
}
