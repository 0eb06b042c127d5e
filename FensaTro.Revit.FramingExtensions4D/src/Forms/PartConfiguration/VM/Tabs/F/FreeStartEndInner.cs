/*
 * Creates the start/end connection tab for inner sheathing. It uses the
 * PartEndConnectionSettingsTab tag, a key-only caption and the Start-End-Connection-Inner folder,
 * and loads the default images last.
 */
using Ac.Mui;
using FensaTro.CommonControls.UI.TreeConfiguration.Classes;
using FensaTro.Wpf.Extensions.EventsHandlers.WeakAction;

namespace FensaTro.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.F
{
    public class FreeStartEndInner : MouseMoveChangeImageTabBase
    {
        public FreeStartEndInner()
        {
            // display name and tag
            TAG = "PartEndConnectionSettingsTab";
            // The tag is the same as in FreeEndEndTabProvider and FreeStartEndOuter; only the
            // caption and the images tell these tabs apart.
            DisplayName = Localization.GetString("globalCaptionStartEndConnectionInnerSheathing");

            BaseImagePath = "pack://application:,,,/FensaTro.Revit.FramingExtensions4D;component"
                + "\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\EndConnection\\Start-End-Connection-Inner\\";
            // Defaults are EndConnectionTree_Tab1_2D.png and EndConnectionTree_Tab1_3D.png.
            BaseImageName = "EndConnectionTree_Tab1";

            SetDefaultImages();
        }

        public void RefreshTabImages(SheathingConfigurationVM settings)
        {

        }
    }
}
