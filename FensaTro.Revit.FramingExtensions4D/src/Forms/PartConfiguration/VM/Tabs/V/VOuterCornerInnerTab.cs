/*
 * Creates the V connection tab for inner sheathing at an outer corner. It uses the shared
 * connection tag, a key-only caption and the V folder, and loads the defaults last.
 */
using Ac.Mui;

namespace FensaTro.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.V
{
    public class VOuterCornerInnerTab : MouseMoveChangeImageTabBase
    {
        public bool IsModification { get; set; }

        public VOuterCornerInnerTab()
        {
            // display name and tag
            TAG = "PartConnectionSettingsWithSecondaryTab";
            DisplayName = Localization.GetString("globalCaptionOuterInnerSheating");

            BaseImagePath = "pack://application:,,,/FensaTro.Revit.FramingExtensions4D;component"
                + "\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\V\\Outer-Corner-Inner-Sheating\\";

            // The default images are LConnectionTree_Tab1_2D.png and LConnectionTree_Tab1_3D.png,
            // read from the V folder rather than the L folder.
            BaseImageName = "LConnectionTree_Tab1";

            SetDefaultImages();
        }
    }
}
