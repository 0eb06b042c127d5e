/*
 * Creates the outer sheathing layout tab. It sets the SheathingLayoutTab tag, the outer sheathing
 * caption and the Sheathing_LayoutTree_Tab2 images, then loads the defaults once the path and the
 * name are known.
 */
using FensaTro.Revit.FramingExtensions4D.Classes;
using FensaTro.Revit.FramingExtensions4D.Classes.Utils;
using FensaTro.Wpf.Extensions.EventsHandlers.WeakAction;

namespace FensaTro.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Layout
{
    public class SheatingLayoutOuterTabProvider : MouseMoveChangeImageTabBase
    {
        public SheatingLayoutOuterTabProvider()
        {
            // display name and tag
            TAG = "SheathingLayoutTab";
            DisplayName = FramingLocalizationUtils.GetString(
                    "globalCaptionOuterSheating", "");

            BaseImagePath = "pack://application:,,,/FensaTro.Revit.FramingExtensions4D;component"
            + "\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\SheathingLayout\\";
            // Defaults are Sheathing_LayoutTree_Tab2_2D.png and Sheathing_LayoutTree_Tab2_3D.png.
            // When IsSteelTool() is true on a wall host, the folder becomes ImagesM.
            BaseImageName = "Sheathing_LayoutTree_Tab2";

            SetDefaultImages();
        }

        public void RefreshTabImages(SheathingConfigurationVM settings)
        {

        }
    }
}
