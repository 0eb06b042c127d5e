/*
 * Creates the outer sheathing division profile tab. It has the DivisionProfileTab tag, a localized
 * outer sheathing caption and the Sheathing_LayoutTree_Tab2 images from the SheathingLayout
 * folder, with the defaults loaded last.
 */
using FensaTro.CommonControls.UI.TreeConfiguration.Classes;
using FensaTro.Revit.FramingExtensions4D.Classes;
using FensaTro.Revit.FramingExtensions4D.Classes.Utils;
using FensaTro.Wpf.Extensions.EventsHandlers.WeakAction;

namespace FensaTro.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Layout
{
    public class DivisionProfileOuterTabProvider : MouseMoveChangeImageTabBase
    {
        public DivisionProfileOuterTabProvider()
        {
            // display name and tag
            TAG = "DivisionProfileTab";
            DisplayName = FramingLocalizationUtils.GetString(
                    "globalCaptionOuterSheating", "");

            BaseImagePath = "pack://application:,,,/FensaTro.Revit.FramingExtensions4D;component"
            + "\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\SheathingLayout\\";
            // Defaults are Sheathing_LayoutTree_Tab2_2D.png and Sheathing_LayoutTree_Tab2_3D.png,
            // and hovering a caption swaps in its own file suffixes.
            BaseImageName = "Sheathing_LayoutTree_Tab2";

            SetDefaultImages();
        }

        public void RefreshTabImages(SheathingConfigurationVM settings)
        {

        }
    }
}
