/*
 * Creates the free end tab for end connection sheathing. It uses the PartEndConnectionSettingsTab
 * tag, a key-only caption and the Free-End-Outer image folder, then loads the default images.
 */
using Ac.Mui;
using FensaTro.CommonControls.UI.TreeConfiguration.Classes;
using FensaTro.Wpf.Extensions.EventsHandlers.WeakAction;

namespace FensaTro.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.F
{
    public class FreeEndEndTabProvider : MouseMoveChangeImageTabBase
    {
        public FreeEndEndTabProvider()
        {
            // display name and tag
            TAG = "PartEndConnectionSettingsTab";
            DisplayName = Localization.GetString("globalCaptionFreeEndEndConnectionSheathing");

            BaseImagePath = "pack://application:,,,/FensaTro.Revit.FramingExtensions4D;component"
                + "\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\EndConnection\\Free-End-Outer\\";
            // Defaults are EndConnectionTree_Tab4_2D.png and EndConnectionTree_Tab4_3D.png. Each
            // file name is appended directly after the trailing backslash of the folder.
            BaseImageName = "EndConnectionTree_Tab4";

            SetDefaultImages();
        }

        public void RefreshTabImages(SheathingConfigurationVM settings)
        {

        }
    }
}
