/*
 * Sets up a tab that uses the same TAG, the same caption key and the same CNC_Mark_Tab images as
 * ElementIdNameConfigTab, and then loads its default images. Its RefreshTabImages takes an
 * AdvancedConfigVM instead of a SheathingConfigurationVM.
 */
using FensaTro.CommonControls.UI.TreeConfiguration.Classes;
using FensaTro.Revit.FramingExtensions4D.Classes.CNC.ExportConfig;
using FensaTro.Revit.FramingExtensions4D.Classes.Utils;
using FensaTro.Wpf.Extensions.EventsHandlers.WeakAction;

namespace FensaTro.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Cnc
{
    public class ElementNamingConfigTab : MouseMoveChangeImageTabBase
    {
        public ElementNamingConfigTab()
        {
            TAG = "ElementIdNameConfigTab";

            DisplayName = FramingLocalizationUtils.GetString(
               "globalCaptionElementIdentification", "Element Identification");

            BaseImagePath = "pack://application:,,,/FensaTro.Revit.FramingExtensions4D;component"
            + "\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\CNC\\";
            // Resolves to CNC_Mark_Tab_2D.png for the inner image and CNC_Mark_Tab_3D.png for the
            // outer image, under the folder that GetBaseImagePath picks.
            BaseImageName = "CNC_Mark_Tab";

            SetDefaultImages();
        }

        /// <summary>
        /// Has no statements, so an AdvancedConfigVM passed here leaves both images as they are.
        /// </summary>
        public void RefreshTabImages(AdvancedConfigVM settings)
        {

        }
    }
}
