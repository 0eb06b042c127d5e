/*
 * Creates the membrane nailing tab with a fixed tag, a localized caption and the
 * MembraneNailing_Tab images from the CNC folder. The default images load once the path and the
 * name are set.
 */
using FensaTro.CommonControls.UI.TreeConfiguration.Classes;
using FensaTro.Revit.FramingExtensions4D.Classes.CNC.ExportConfig;
using FensaTro.Revit.FramingExtensions4D.Classes.Utils;
using FensaTro.Wpf.Extensions.EventsHandlers.WeakAction;

namespace FensaTro.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Cnc
{
    public class MembraneNailingConfigTab : MouseMoveChangeImageTabBase
    {
        public MembraneNailingConfigTab()
        { 
            TAG = "MembraneNailingConfigTab";

            DisplayName = FramingLocalizationUtils.GetString(
               "globalCaptionMembraneNailing", "Membrane Nailing");

            BaseImagePath = "pack://application:,,,/FensaTro.Revit.FramingExtensions4D;component"
            + "\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\CNC\\";
            // Gives MembraneNailing_Tab_2D.png for the inner image and MembraneNailing_Tab_3D.png
            // for the outer image. A hovered caption with a DisplayImage value x gives
            // MembraneNailing_Tab_2D_x.png.
            BaseImageName = "MembraneNailing_Tab";

            SetDefaultImages();
        }

        /// <summary>
        /// Has no statements, so the settings passed in do not affect the images.
        /// </summary>
        public void RefreshTabImages(AdvancedConfigVM settings)
        {

        }
    }
}
