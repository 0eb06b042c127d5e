/*
 * Tab providers for the Main Element Geometry and Smart Dimensions tabs. Each constructor sets a
 * tag, a caption and a fixed side image. Most classes also have a RefreshTabImages method that
 * turns the current settings into a file name for the inner picture. Each method adds suffix
 * letters to a base name in a fixed order, adds .png and assigns a relative path. Any exception
 * leaves the earlier inner image unchanged.
 */
using FensaTro.CommonControls.UI.TreeConfiguration.Classes;
using FensaTro.Revit.FramingExtensions4D.Forms.SmartAssemblies;
using FensaTro.Revit.FramingExtensions4D.Forms.SmartAssemblies.DimensioningConfig;
using FensaTro.Revit.FramingExtensions4D.Forms.SmartAssemblies.VisibilityConfig;

namespace FensaTro.Revit.FramingExtensions4D.Forms
{
    public class CommonDimensioningInViewTabProvider : TreeViewTabProviderBase
    {
        public CommonDimensioningInViewTabProvider()
        {
            TAG = "CommonDimensioningInView";            
            DisplayName = "Common Dimensioning in View";           
            TabOutterImage = "pack://application:,,,/FensaTro.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\SM\\TabSide\\CommonDimensioningSide.png";
        }


        /// <summary>
        /// Adds F, S and B in that order for each main element side that is enabled. Front and Back
        /// without Side gives CommonDimensioningFB.png, and none enabled gives
        /// CommonDimensioning.png.
        /// </summary>
        public void RefreshTabImages(SmartAssembliesSettingsVM settings)
        {
            try
            {
                string img = "CommonDimensioning";
                if (settings.MainElementPriorities.Front() == true)
                    img += "F";
                if (settings.MainElementPriorities.Side() == true)
                    img += "S";
                if (settings.MainElementPriorities.Back() == true)
                    img += "B";

                img += ".png";
                TabInnerImage = $"..\\Resources\\Images\\SM\\Tabs\\{img}";
            } catch { }
        }

    }

    public class DimensioningRulesTabProvider : TreeViewTabProviderBase
    {
        public DimensioningRulesTabProvider()
        {
            TAG = "DimensioningRules";           
            DisplayName = "Dimensioning Rules";
            TabOutterImage = "pack://application:,,,/FensaTro.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\SM\\TabSide\\DimensioningRulesSide.png";
        }

        public void RefreshTabImages(SmartAssembliesSettingsVM settings)
        {
            try
            {
                string img = "DimensioningRules";
                // Only two of the positioning rules add a suffix. Any other value keeps the plain
                // DimensioningRules.png.
                if (settings.PositioningRule == DimensionPositioningRules.SingleDimensionOnSide)
                    img += "TL";
                if (settings.PositioningRule == DimensionPositioningRules.NoRule)
                    img += "NS";

                img += ".png";
                TabInnerImage = $"..\\Resources\\Images\\SM\\Tabs\\{img}";              
            }
            catch { }
        }
    }

    public class NonStandartCutsTabProvider : TreeViewTabProviderBase
    {
        public NonStandartCutsTabProvider()
        {
            TAG = "NonStandartCuts";            
            DisplayName = "NonStandardCuts";
            TabOutterImage = "pack://application:,,,/FensaTro.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\SM\\TabSide\\NonStandartCutsSide.png";
        }

        /// <summary>
        /// The rule suffix comes before the join suffix. SingleDimensionOnSide with
        /// JoinNonStandartCuts gives NonStandartCutsTLJ.png.
        /// </summary>
        public void RefreshTabImages(SmartAssembliesSettingsVM settings)
        {
            try
            {
                string img = "NonStandartCuts";
                if (settings.PositioningRule == DimensionPositioningRules.SingleDimensionOnSide)
                    img += "TL";
                else if (settings.PositioningRule == DimensionPositioningRules.NoRule)
                    img += "NS";

                if (settings.JoinNonStandartCuts == true)
                    img += "J";


                img += ".png";
                TabInnerImage = $"..\\Resources\\Images\\SM\\Tabs\\{img}";              
            }
            catch { }
        }



    }

    public class StandartCutsTabProvider : TreeViewTabProviderBase
    {
        public StandartCutsTabProvider()
        {
            TAG = "StandartCuts";
            
            DisplayName = "StandardCuts";
            TabOutterImage = "pack://application:,,,/FensaTro.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\SM\\TabSide\\StandartCutsSide.png";
        }        	

        public void RefreshTabImages(SmartAssembliesSettingsVM settings)
        {
            try
            {
                string img = "StandartCuts";
                if (settings.PositioningRule == DimensionPositioningRules.SingleDimensionOnSide)
                    img += "TL";
                else if (settings.PositioningRule == DimensionPositioningRules.NoRule)
                    img += "NS";

                // JoinStandartAndNonStandartCuts is checked first. When it and JoinStandartCuts
                // are both true, only JALL is added, never J.
                if (settings.JoinStandartAndNonStandartCuts == true)
                    img += "JALL";
                else if (settings.JoinStandartCuts == true)
                    img += "J";


                img += ".png";
                TabInnerImage = $"..\\Resources\\Images\\SM\\Tabs\\{img}";
           
            }
            catch { }
        }


    }

    public class OpeningsTabProvider : TreeViewTabProviderBase
    {
        public OpeningsTabProvider()
        {
            TAG = "Openings";            
            DisplayName = "Openings";

            TabOutterImage = "pack://application:,,,/FensaTro.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\SM\\TabSide\\OpeningsSide.png";

        }        	 

        public void RefreshTabImages(SmartAssembliesSettingsVM settings)
        {
            try
            {
                string img = "Openings";
                if (settings.PositioningRule == DimensionPositioningRules.SingleDimensionOnSide)
                    img += "TL";
                else if (settings.PositioningRule == DimensionPositioningRules.NoRule)
                    img += "NS";

                if (settings.JoinOpeningsInOneLine == true)
                    img += "J";

                // Every Openings name ends with one of these two codes. A value above 4 gives DO,
                // and 4 or less gives DC. For example, NoRule with joined openings and a value of
                // 5 gives OpeningsNSJDO.png.
                if (settings.CutIsOpeningIfBiggerThen >4)
                    img += "DO";
                else
                    img += "DC";

                img += ".png";

                TabInnerImage = $"..\\Resources\\Images\\SM\\Tabs\\{img}";
            
            }
            catch { }
        }
    }

    public class MeSlitOnEqualityTabProvider : TreeViewTabProviderBase
    {
        public MeSlitOnEqualityTabProvider()
        {
            TAG = "MESlitOnEquality";            
            DisplayName = "Split Dimensions on Equality";
            TabOutterImage = "pack://application:,,,/FensaTro.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\SM\\TabSide\\JointDimensionsSide.png";
        }       
	

        public void RefreshTabImages(SmartAssembliesSettingsVM settings)
        {
            try
            {
                string img = "JointDimensions";              

                // The name is JointDimensionsJ.png when splitting on equality is on, and
                // JointDimensions.png otherwise.
                if (settings.MainElementSplitOnEquality.SplitDimensionsOnEquality == true)
                    img += "J";


                img += ".png";

                TabInnerImage = $"..\\Resources\\Images\\SM\\Tabs\\{img}";
          
            }
            catch { }
        }

    }

    public class SmartDimensioningTabProvider : TreeViewTabProviderBase
    {
        public SmartDimensioningTabProvider()
        {
            TAG = "SmartDimensioningTabTemplate";           
            // The caption comes from a localized string resource, unlike the fixed captions of the
            // other tabs.
            DisplayName = Ac.Mui.Localization.GetString("globalCaptionSmartDimensions");


            TabOutterImage = "pack://application:,,,/FensaTro.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\SM\\TabSide\\SmartDimensionsSide.png";
            TabInnerImage = "pack://application:,,,/FensaTro.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\SM\\Tabs\\SmartDimensionsBottom.png";
        }

        /// <summary>
        /// The body is empty, so the pictures set in the constructor never change. The window's
        /// refresh still finds and calls this method.
        /// </summary>
        public void RefreshTabImages(SmartAssembliesSettingsVM settings)
        {
        }
    }
}
