/*
 * Creates the position marking tab for nailers. It uses a fixed tag, a localized caption and the
 * NailersMarking_Tab images in the CNC folder, and loads the defaults as its last step.
 */
using FensaTro.CommonControls.UI.TreeConfiguration.Classes;
using FensaTro.Revit.FramingExtensions4D.Classes.CNC.ExportConfig;
using FensaTro.Revit.FramingExtensions4D.Classes.Utils;
using FensaTro.Wpf.Extensions.EventsHandlers.WeakAction;

namespace FensaTro.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Cnc
{
    public class NailersMarkingConfigTabProvider : MouseMoveChangeImageTabBase
    {
        public NailersMarkingConfigTabProvider()
        { 
            TAG = "NailersMarkingConfigTab";

            DisplayName = FramingLocalizationUtils.GetString(
               "globalCaptionNailersMarking", "Position Marking");

            BaseImagePath = "pack://application:,,,/FensaTro.Revit.FramingExtensions4D;component"
            + "\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\CNC\\";
            // Resolves to NailersMarking_Tab_2D.png and NailersMarking_Tab_3D.png. When
            // IsSteelTool() is true on a wall host, the folder segment Images is replaced by
            // ImagesM.
            BaseImageName = "NailersMarking_Tab";

            SetDefaultImages();
        }

        /// <summary>
        /// Has no statements, so the images stay as the base class set them.
        /// </summary>
        public void RefreshTabImages(AdvancedConfigVM settings)
        {

        }
    }
}
