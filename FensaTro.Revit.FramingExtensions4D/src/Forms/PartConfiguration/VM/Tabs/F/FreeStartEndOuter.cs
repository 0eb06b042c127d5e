/*
 * Creates the start/end connection tab for outer sheathing. It uses the same tag as the inner
 * variant, its own caption key and the Start-End-Connection-Outer folder, then loads the default
 * images.
 */
using Ac.Mui;
using FensaTro.CommonControls.UI.TreeConfiguration.Classes;
using FensaTro.Wpf.Extensions.EventsHandlers.WeakAction;

namespace FensaTro.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.F
{
    public class FreeStartEndOuter : MouseMoveChangeImageTabBase
    {
        public FreeStartEndOuter()
        {
            // display name and tag
            TAG = "PartEndConnectionSettingsTab";
            DisplayName = Localization.GetString("globalCaptionStartEndConnectionOuterSheathing");

            BaseImagePath = "pack://application:,,,/FensaTro.Revit.FramingExtensions4D;component"
                + "\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\EndConnection\\Start-End-Connection-Outer\\";
            // Defaults are EndConnectionTree_Tab2_2D.png and EndConnectionTree_Tab2_3D.png. On a
            // floor host, these files are looked up under ImagesFloorWood or ImagesFloorMetal
            // instead of Images.
            BaseImageName = "EndConnectionTree_Tab2";

            SetDefaultImages();
        }

        public void RefreshTabImages(SheathingConfigurationVM settings)
        {

        }
    }
}
