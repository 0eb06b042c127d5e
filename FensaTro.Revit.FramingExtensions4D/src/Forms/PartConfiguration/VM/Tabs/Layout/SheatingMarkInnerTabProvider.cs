/*
 * Creates the inner sheathing mark tab. It sets the SheatingMarkTab tag, the inner sheathing
 * caption and the Sheathing_LayoutTree_Tab1 images, and loads the default images last.
 */
using FensaTro.Revit.FramingExtensions4D.Classes;
using FensaTro.Revit.FramingExtensions4D.Classes.Utils;
using FensaTro.Wpf.Extensions.EventsHandlers.WeakAction;

namespace FensaTro.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Layout
{
    public class SheatingMarkInnerTabProvider : MouseMoveChangeImageTabBase
    {
        public SheatingMarkInnerTabProvider()
        {
            // display name and tag
            TAG = "SheatingMarkTab";
            DisplayName = FramingLocalizationUtils.GetString(
                    "globalCaptionInnerSheating", "");

            BaseImagePath = "pack://application:,,,/FensaTro.Revit.FramingExtensions4D;component"
            + "\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\SheathingLayout\\";
            // Uses the same images as the inner layout and division profile tabs:
            // Sheathing_LayoutTree_Tab1_2D.png and Sheathing_LayoutTree_Tab1_3D.png.
            BaseImageName = "Sheathing_LayoutTree_Tab1";

            SetDefaultImages();
        }

        public void RefreshTabImages(SheathingConfigurationVM settings)
        {

        }
    }
}
