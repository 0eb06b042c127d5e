/*
 * Creates the V connection tab for inner sheathing at an inner corner. It uses the shared
 * connection tag, a key-only caption and the V folder, and loads the defaults last.
 */
using Ac.Mui;

namespace FensaTro.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.V
{
    public class VInnerCornerInnerTab : MouseMoveChangeImageTabBase
    {
        public bool IsModification { get; set; }
        public VInnerCornerInnerTab()
        {
            // display name and tag
            TAG = "PartConnectionSettingsWithSecondaryTab";
            DisplayName = Localization.GetString("globalCaptionInnerInnerSheating");

            BaseImagePath = "pack://application:,,,/FensaTro.Revit.FramingExtensions4D;component"
                + "\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\V\\Inner-Corner-Inner-Sheating\\";
            // The V folder holds files named with the LConnectionTree_Tab2 stem, giving
            // LConnectionTree_Tab2_2D.png and LConnectionTree_Tab2_3D.png.
            BaseImageName = "LConnectionTree_Tab2";

            SetDefaultImages();
        }
    }
}
