/*
 * Creates the CNC nailing tab. It sets the tag, reads the tab caption and the group box caption
 * from the same localization key, points at the CNC image folder, and then loads the default pair
 * of preview images.
 */
using FensaTro.Revit.FramingExtensions4D.Classes;
using FensaTro.Revit.FramingExtensions4D.Classes.Utils;
using FensaTro.Wpf.Extensions.EventsHandlers.WeakAction;

namespace FensaTro.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Cnc
{
    public class CncNailingTab : MouseMoveChangeImageTabBase
    {
        public CncNailingTab()
        { 
            TAG = "CncNailingTab";

            DisplayName = FramingLocalizationUtils.GetString(
               "globalCaptionSheathingCncNailing", "");
            GroupBoxDisplayName = FramingLocalizationUtils.GetString(
               "globalCaptionSheathingCncNailing", "");

            // With a wall host and IsSteelTool() false, this folder is used unchanged, and the
            // defaults become CNC_Nailing_Tab1_2D.png and CNC_Nailing_Tab1_3D.png.
            BaseImagePath = "pack://application:,,,/FensaTro.Revit.FramingExtensions4D;component"
            + "\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\CNC\\";
            BaseImageName = "CNC_Nailing_Tab1";

            SetDefaultImages();
        }
    }
}
