/*
 * Creates an interior sheathing nailing tab. It takes its two captions from codes and default
 * strings passed by the caller, and it uses the same CNC folder and CNC_Nailing_Tab1 images as the
 * exterior tab, with its own tag.
 */
using FensaTro.CommonControls.UI.TreeConfiguration.Classes;
using FensaTro.Revit.FramingExtensions4D.Classes.CNC.ExportConfig;
using FensaTro.Revit.FramingExtensions4D.Classes.Utils;
using FensaTro.Wpf.Extensions.EventsHandlers.WeakAction;

namespace FensaTro.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Cnc
{
    public class InteriorSheatingNailingTab : MouseMoveChangeImageTabBase
    {
        public InteriorSheatingNailingTab(
            string displayNameMlCode, 
            string displayNameDefault, 
            string groupBoxNameMlCode,
            string groupBoxNameDefault) : base()
        { 
            TAG = "InteriorSheatingNailingTab";

            // The tab caption and the group box caption are looked up independently, so the caller
            // can give them different codes.
            DisplayName = FramingLocalizationUtils.GetString(
               displayNameMlCode, displayNameDefault);
            GroupBoxDisplayName = FramingLocalizationUtils.GetString(
               groupBoxNameMlCode, groupBoxNameDefault);

            BaseImagePath = "pack://application:,,,/FensaTro.Revit.FramingExtensions4D;component"
            + "\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\CNC\\";
            BaseImageName = "CNC_Nailing_Tab1";

            // On a floor host, the Images segment of the path is rewritten to ImagesFloorWood or
            // ImagesFloorMetal before CNC_Nailing_Tab1_2D.png and CNC_Nailing_Tab1_3D.png are
            // appended.
            SetDefaultImages();
        }

        public void RefreshTabImages(AdvancedConfigVM settings)
        {

        }
    }
}
