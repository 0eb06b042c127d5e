/*
 * Creates the L connection tab for outer sheathing at an outer corner. It sets the shared
 * connection tag, a key-only caption and the Outer-Corner-Outer-Sheating folder, then loads the
 * default images.
 */
using Ac.Mui;
using FensaTro.CommonControls.UI.TreeConfiguration.Classes;
using FensaTro.Wpf.Extensions.EventsHandlers.WeakAction;

namespace FensaTro.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.L
{
    public class LOuterCornerOuterTabProvider : MouseMoveChangeImageTabBase
    {
        public bool IsModification { get; set; }
        public LOuterCornerOuterTabProvider()
        {
            // display name and tag
            TAG = "PartConnectionSettingsWithSecondaryTab";
            DisplayName = Localization.GetString("globalCaptionOuterOutterSheating");

            BaseImagePath = "pack://application:,,,/FensaTro.Revit.FramingExtensions4D;component"
                + "\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\L\\Outer-Corner-Outer-Sheating\\";
            // Defaults are LConnectionTree_Tab3_2D.png and LConnectionTree_Tab3_3D.png, and moving
            // the mouse off the tab restores these two.
            BaseImageName = "LConnectionTree_Tab3";

            SetDefaultImages();
        }

        public void RefreshTabImages(SheathingConfigurationVM settings)
        {

        }
    }
}
