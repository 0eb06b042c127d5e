/*
 * Creates the inner sheathing division profile tab. It has the DivisionProfileTab tag, a localized
 * inner sheathing caption and the Sheathing_LayoutTree_Tab1 images from the SheathingLayout
 * folder, with the defaults loaded last.
 */
using FensaTro.CommonControls.UI.TreeConfiguration.Classes;
using FensaTro.Revit.FramingExtensions4D.Classes;
using FensaTro.Revit.FramingExtensions4D.Classes.Utils;
using FensaTro.Wpf.Extensions.EventsHandlers.WeakAction;

namespace FensaTro.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Layout
{
    public class DivisionProfileInnerTabProvider : MouseMoveChangeImageTabBase
    {

        public DivisionProfileInnerTabProvider()
        {
            // display name and tag
            TAG = "DivisionProfileTab";
            DisplayName = FramingLocalizationUtils.GetString(
                    "globalCaptionInnerSheating", "");

            BaseImagePath = "pack://application:,,,/FensaTro.Revit.FramingExtensions4D;component"
            + "\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\SheathingLayout\\";
            // Uses the same image stem as the other inner sheathing layout tabs, so all of them
            // show Sheathing_LayoutTree_Tab1_2D.png and Sheathing_LayoutTree_Tab1_3D.png by
            // default.
            BaseImageName = "Sheathing_LayoutTree_Tab1";

            SetDefaultImages();
        }

        public void RefreshTabImages(SheathingConfigurationVM settings)
        {

        }
    }
}
