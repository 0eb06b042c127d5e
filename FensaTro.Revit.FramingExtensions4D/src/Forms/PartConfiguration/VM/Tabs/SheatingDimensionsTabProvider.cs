/*
 * Creates the sheathing dimensions tab. Its tag and image stem are both
 * SheathingDimensionsTree_Tab1, its caption is looked up by key only, and the default images load
 * after the folder is set.
 */
using FensaTro.CommonControls.UI.TreeConfiguration.Classes;
using FensaTro.Wpf.Extensions.EventsHandlers.WeakAction;
using Ac.Mui;

namespace FensaTro.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs
{
    public class SheatingDimensionsTabProvider : MouseMoveChangeImageTabBase
    {
        public SheatingDimensionsTabProvider()
        {
            // display name and tag
            TAG = "SheathingDimensionsTree_Tab1";
            DisplayName = Localization.GetString("globalCaptionSheatingDimensions");

            BaseImagePath = "pack://application:,,,/FensaTro.Revit.FramingExtensions4D;component"
            + "\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\SheatingDimensions\\";
            // Defaults are SheathingDimensionsTree_Tab1_2D.png and
            // SheathingDimensionsTree_Tab1_3D.png in the SheatingDimensions folder.
            BaseImageName = "SheathingDimensionsTree_Tab1";

            SetDefaultImages();
        }

        public void RefreshTabImages(SheathingConfigurationVM settings)
        {

        }
    }
}
