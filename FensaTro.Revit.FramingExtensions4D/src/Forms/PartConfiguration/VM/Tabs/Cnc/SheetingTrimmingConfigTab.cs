/*
 * Sets up a CNC configuration tab for sheathing trimming, giving it a tag, a localized caption and
 * its image folder and base name before loading the default images.
 */
using FensaTro.Revit.FramingExtensions4D.Classes.CNC.ExportConfig;
using FensaTro.Revit.FramingExtensions4D.Classes.Utils;

namespace FensaTro.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Cnc
{
    public class SheetingTrimmingConfigTab : MouseMoveChangeImageTabBase
    {
        public SheetingTrimmingConfigTab()
        {
            TAG = "SheetingTrimmingConfigTab";
            DisplayName = FramingLocalizationUtils.GetString("globalCaptionSheetingTrimming", "Sheathing Trimming");

            // A WPF pack URI into this assembly's own resources, so the tab images ship inside the
            // assembly rather than as loose files.
            BaseImagePath = "pack://application:,,,/FensaTro.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\CNC\\";
            BaseImageName = "SheathingTrimming_Tab";
            SetDefaultImages();
        }

        public void RefreshTabImages(AdvancedConfigVM settings)
        {
        }
    }
}
