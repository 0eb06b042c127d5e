/*
 * Creates the T connection inner sheathing tab. It sets a tag, a caption looked up by key only,
 * and the T folder with the TConnectionTree_Tab1 image stem, then loads the default images.
 */
using Ac.Mui;
using FensaTro.CommonControls.UI.TreeConfiguration.Classes;
using FensaTro.Wpf.Extensions.EventsHandlers.WeakAction;

namespace FensaTro.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs
{
    public class ConnectionTabProvider : MouseMoveChangeImageTabBase
    {
        public bool IsModification { get; set; }
        public ConnectionTabProvider()
        {
            // display name and tag
            TAG = "PartConnectionSettingsWithSecondaryTab";
            // Localization.GetString takes a single key here, unlike the two-argument
            // FramingLocalizationUtils call in the CNC tabs.
            DisplayName = Localization.GetString("globalCaptionTConnectionInnerSheating");

            BaseImagePath = "pack://application:,,,/FensaTro.Revit.FramingExtensions4D;component"
                + "\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\T\\";
            // Defaults are TConnectionTree_Tab1_2D.png and TConnectionTree_Tab1_3D.png under the T
            // folder.
            BaseImageName = "TConnectionTree_Tab1";

            SetDefaultImages();
        }

        public void RefreshTabImages(SheathingConfigurationVM settings)
        {

        }
    }
}
