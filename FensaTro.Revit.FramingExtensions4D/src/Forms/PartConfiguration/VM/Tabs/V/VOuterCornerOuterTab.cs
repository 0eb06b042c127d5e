/*
 * Creates the V connection tab for outer sheathing at an outer corner. It uses the shared
 * connection tag, a key-only caption and the V folder, and loads the defaults last.
 */
using Ac.Mui;

namespace FensaTro.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.V
{
    public class VOuterCornerOuterTab : MouseMoveChangeImageTabBase
    {
        public bool IsModification { get; set; }
        public VOuterCornerOuterTab()
        {
            // display name and tag
            TAG = "PartConnectionSettingsWithSecondaryTab";
            DisplayName = Localization.GetString("globalCaptionOuterOutterSheating");

            BaseImagePath = "pack://application:,,,/FensaTro.Revit.FramingExtensions4D;component"
                + "\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\V\\Outer-Corner-Outer-Sheating\\";
            // The default images are LConnectionTree_Tab3_2D.png and LConnectionTree_Tab3_3D.png,
            // read from the V folder rather than the L folder.
            BaseImageName = "LConnectionTree_Tab3";

            SetDefaultImages();
        }
    }
}
