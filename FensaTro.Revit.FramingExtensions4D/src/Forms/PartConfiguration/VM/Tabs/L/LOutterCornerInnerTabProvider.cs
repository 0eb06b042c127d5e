/*
 * Creates the L connection tab for inner sheathing at an outer corner. It uses the shared
 * connection tag, its own caption key and the Outer-Corner-Inner-Sheating folder, then loads the
 * default images.
 */
using Ac.Mui;
using FensaTro.CommonControls.UI.TreeConfiguration.Classes;
using FensaTro.Wpf.Extensions.EventsHandlers.WeakAction;

namespace FensaTro.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.L
{
    public class LOutterCornerInnerTabProvider : MouseMoveChangeImageTabBase
    {
        public bool IsModification { get; set; }
        public LOutterCornerInnerTabProvider()
        {
            // display name and tag
            TAG = "PartConnectionSettingsWithSecondaryTab";
            DisplayName = Localization.GetString("globalCaptionOuterInnerSheating");

            BaseImagePath = "pack://application:,,,/FensaTro.Revit.FramingExtensions4D;component"
                + "\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\L\\Outer-Corner-Inner-Sheating\\";

            // Defaults are LConnectionTree_Tab1_2D.png and LConnectionTree_Tab1_3D.png. Hovering a
            // caption whose DisplayImage is blank keeps the 2D default.
            BaseImageName = "LConnectionTree_Tab1";

            SetDefaultImages();
        }

        public void RefreshTabImages(SheathingConfigurationVM settings)
        {

        }
    }
}
