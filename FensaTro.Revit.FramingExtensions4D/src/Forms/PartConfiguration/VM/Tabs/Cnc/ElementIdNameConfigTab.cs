/*
 * Sets up the element identification tab with its tag, a localized caption and the CNC_Mark_Tab
 * preview images. The defaults load last, so the path and the name are already in place when the
 * file names are built.
 */
using FensaTro.Revit.FramingExtensions4D.Classes;
using FensaTro.Revit.FramingExtensions4D.Classes.Utils;
using FensaTro.Wpf.Extensions.EventsHandlers.WeakAction;

namespace FensaTro.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Cnc
{
    public class ElementIdNameConfigTab : MouseMoveChangeImageTabBase
    {
        public ElementIdNameConfigTab()
        { 
            TAG = "ElementIdNameConfigTab";

            DisplayName = FramingLocalizationUtils.GetString(
               "globalCaptionElementIdentification", "Element Identification");

            BaseImagePath = "pack://application:,,,/FensaTro.Revit.FramingExtensions4D;component"
            + "\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\CNC\\";
            BaseImageName = "CNC_Mark_Tab";

            SetDefaultImages();
        }

        /// <summary>
        /// Has no statements, so the settings object does not change the images. They change only
        /// through the base class hover commands.
        /// </summary>
        public void RefreshTabImages(SheathingConfigurationVM settings)
        {

        }
    }
}
