/*
 * Creates the L connection tab for inner sheathing at an inner corner. It sets the shared
 * connection tag, a key-only caption and the Inner-Corner-Inner-Sheating folder, and loads the
 * default images after they are set.
 */
using Ac.Mui;
using FensaTro.CommonControls.UI.TreeConfiguration.Classes;
using FensaTro.Wpf.Extensions.EventsHandlers.WeakAction;

namespace FensaTro.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.L
{
    public class LInnerCornerInnerTabProvider : MouseMoveChangeImageTabBase
    {
        public bool IsModification { get; set; }
        public LInnerCornerInnerTabProvider()
        {
            // display name and tag
            TAG = "PartConnectionSettingsWithSecondaryTab";
            DisplayName = Localization.GetString("globalCaptionInnerInnerSheating");

            BaseImagePath = "pack://application:,,,/FensaTro.Revit.FramingExtensions4D;component"
                + "\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\L\\Inner-Corner-Inner-Sheating\\";
            // Defaults are LConnectionTree_Tab2_2D.png and LConnectionTree_Tab2_3D.png. A caption
            // whose DisplayImageSecondary is y gives LConnectionTree_Tab2_3D_y.png on hover.
            BaseImageName = "LConnectionTree_Tab2";

            SetDefaultImages();
        }

        public void RefreshTabImages(SheathingConfigurationVM settings)
        {

        }
    }
}
