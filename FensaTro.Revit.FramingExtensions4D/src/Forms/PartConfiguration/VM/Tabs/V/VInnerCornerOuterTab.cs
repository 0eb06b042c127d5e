/*
 * Creates the V connection tab for outer sheathing at an inner corner. It uses the shared
 * connection tag, a key-only caption and the V folder, and loads the defaults last.
 */
using Ac.Mui;

namespace FensaTro.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.V
{
    public class VInnerCornerOuterTab : MouseMoveChangeImageTabBase
    {
        public bool IsModification { get; set; }
        public VInnerCornerOuterTab()
        {
            // display name and tag
            TAG = "PartConnectionSettingsWithSecondaryTab";
            DisplayName = Localization.GetString("globalCaptionInnerOuterSheating");

            BaseImagePath = "pack://application:,,,/FensaTro.Revit.FramingExtensions4D;component"
                + "\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\V\\Inner-Corner-Outer-Sheating\\";
            // The default images are LConnectionTree_Tab4_2D.png and LConnectionTree_Tab4_3D.png,
            // read from the V folder rather than the L folder.
            BaseImageName = "LConnectionTree_Tab4";

            SetDefaultImages();
        }
    }
}
