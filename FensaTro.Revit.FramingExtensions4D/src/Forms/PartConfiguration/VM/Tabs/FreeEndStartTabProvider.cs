/*
 * Sets up the settings tab for free end connection sheathing. It assigns the tag, the localized
 * caption, and the image folder and base name, and only then calls SetDefaultImages.
 */
using FensaTro.Revit.FramingExtensions4D.Classes.Utils;
using System.Text;

namespace FensaTro.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs
{
    public class FreeEndStartTabProvider : MouseMoveChangeImageTabBase
    {
        public FreeEndStartTabProvider()
        {
            TAG = "PartEndConnectionSettingsTab";
            DisplayName = FramingLocalizationUtils.GetString("globalCaptionFreeEndConnectionSheathing");

            // Pack URI to an image folder inside this assembly's resources.
            BaseImagePath = "pack://application:,,,/FensaTro.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\EndConnection\\Free-End-Inner\\";          
            BaseImageName = "EndConnectionTree_Tab3";
            SetDefaultImages();
        }

        public void RefreshTabImages(SheathingConfigurationVM settings)
        {
        }
    }
}
