/*
 * Defines the inner and outer variants of the additional opening offset tab. Both share the
 * AdditionalOpeningOffsetTab tag and the SheathingLayout image folder, and they differ only in
 * caption key and image stem.
 */
using FensaTro.CommonControls.UI.TreeConfiguration.Classes;
using FensaTro.Revit.FramingExtensions4D.Classes;
using FensaTro.Revit.FramingExtensions4D.Classes.Utils;
using FensaTro.Wpf.Extensions.EventsHandlers.WeakAction;

namespace FensaTro.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Layout
{
    /// <summary>
    /// The inner variant takes its caption from globalCaptionInnerSheating and uses
    /// Sheathing_LayoutTree_Tab1_2D.png and Sheathing_LayoutTree_Tab1_3D.png as its defaults.
    /// </summary>
    public class AdditionalOpeningOffsetInnerTabProvider : MouseMoveChangeImageTabBase
    {
        public AdditionalOpeningOffsetInnerTabProvider()
        {
            // display name and tag
            TAG = "AdditionalOpeningOffsetTab";
            DisplayName = FramingLocalizationUtils.GetString(
                    "globalCaptionInnerSheating", "");

            BaseImagePath = "pack://application:,,,/FensaTro.Revit.FramingExtensions4D;component"
            + "\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\SheathingLayout\\";
            BaseImageName = "Sheathing_LayoutTree_Tab1";

            SetDefaultImages();
        }

        /// <summary>
        /// Has no statements, so the settings argument does not alter the images.
        /// </summary>
        public void RefreshTabImages(SheathingConfigurationVM settings)
        {

        }
    }

    /// <summary>
    /// The outer variant takes its caption from globalCaptionOuterSheating and uses the
    /// Sheathing_LayoutTree_Tab2 stem. On a floor host, the folder becomes ImagesFloorWood or
    /// ImagesFloorMetal.
    /// </summary>
    public class AdditionalOpeningOffsetOutterTabProvider : MouseMoveChangeImageTabBase
    {
        public AdditionalOpeningOffsetOutterTabProvider()
        {
            // display name and tag
            TAG = "AdditionalOpeningOffsetTab";
            DisplayName = FramingLocalizationUtils.GetString(
                    "globalCaptionOuterSheating", "");

            BaseImagePath = "pack://application:,,,/FensaTro.Revit.FramingExtensions4D;component"
            + "\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\SheathingLayout\\";
            BaseImageName = "Sheathing_LayoutTree_Tab2";

            SetDefaultImages();
        }

        /// <summary>
        /// Like the inner variant, this method has no statements.
        /// </summary>
        public void RefreshTabImages(SheathingConfigurationVM settings)
        {

        }
    }
}
