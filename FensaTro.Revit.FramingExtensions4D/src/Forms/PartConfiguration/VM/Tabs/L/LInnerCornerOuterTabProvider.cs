/*
 * Creates the L connection tab for outer sheathing at an inner corner. It uses the shared
 * connection tag, its own caption key and the Inner-Corner-Outer-Sheating folder, then loads the
 * default images.
 */
using Ac.Mui;
using FensaTro.CommonControls.UI.TreeConfiguration.Classes;
using FensaTro.Wpf.Extensions.EventsHandlers.WeakAction;

namespace FensaTro.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.L
{
    public class LInnerCornerOuterTabProvider : MouseMoveChangeImageTabBase
    {
        public bool IsModification { get; set; }
        public LInnerCornerOuterTabProvider()
        {
            // display name and tag
            TAG = "PartConnectionSettingsWithSecondaryTab";
            DisplayName = Localization.GetString("globalCaptionInnerOuterSheating");

            BaseImagePath = "pack://application:,,,/FensaTro.Revit.FramingExtensions4D;component"
                + "\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\L\\Inner-Corner-Outer-Sheating\\";
            // Defaults are LConnectionTree_Tab4_2D.png and LConnectionTree_Tab4_3D.png under this
            // folder. The folder is rewritten only when the host is not a wall or IsSteelTool() is
            // true.
            BaseImageName = "LConnectionTree_Tab4";

            SetDefaultImages();
        }

        public void RefreshTabImages(SheathingConfigurationVM settings)
        {

        }
    }
}
