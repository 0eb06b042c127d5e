namespace FensaTro.Revit.FramingExtensions4D.Forms.PartConfiguration.VM
{
    /// <summary>
    /// Settings of the sheathing configuration that its tabs refresh from.
    /// </summary>
    public class SheathingConfigurationVM
    {
    }

    /// <summary>
    /// Advanced (CNC) settings that their tabs refresh from.
    /// </summary>
    public class AdvancedConfigVM
    {
    }
}
