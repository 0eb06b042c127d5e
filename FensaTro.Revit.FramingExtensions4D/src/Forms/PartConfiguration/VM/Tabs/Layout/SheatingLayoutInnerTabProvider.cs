/*
 * Creates the inner sheathing layout tab. It sets the SheathingLayoutTab tag, the inner sheathing
 * caption and the Sheathing_LayoutTree_Tab1 images, then loads the defaults after the path and the
 * name are known.
 */
using FensaTro.Revit.FramingExtensions4D.Classes;
using FensaTro.Revit.FramingExtensions4D.Classes.Utils;
using FensaTro.Wpf.Extensions.EventsHandlers.WeakAction;

namespace FensaTro.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Layout
{
    public class SheatingLayoutInnerTabProvider : MouseMoveChangeImageTabBase
    {
        public SheatingLayoutInnerTabProvider()
        {
            // display name and tag
            TAG = "SheathingLayoutTab";
            DisplayName = FramingLocalizationUtils.GetString(
                    "globalCaptionInnerSheating", "");

            BaseImagePath = "pack://application:,,,/FensaTro.Revit.FramingExtensions4D;component"
            + "\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\SheathingLayout\\";
            // Defaults are Sheathing_LayoutTree_Tab1_2D.png and Sheathing_LayoutTree_Tab1_3D.png,
            // resolved under the folder that GetBaseImagePath picks.
            BaseImageName = "Sheathing_LayoutTree_Tab1";

            SetDefaultImages();
        }

        public void RefreshTabImages(SheathingConfigurationVM settings)
        {

        }
    }
}
