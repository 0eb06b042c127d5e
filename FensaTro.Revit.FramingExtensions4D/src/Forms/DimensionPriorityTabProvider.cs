/*
 * Picks the side picture for the Dimensioning Priority tab from the current settings. The
 * constructor sets the tab's tag, caption and both pictures. RefreshTabImages is given the
 * settings view model and reads the dimension priority entry that is marked selected. It appends a
 * short code for that entry's item type to a base image name, then stores the result as the side
 * image. Errors while reading the settings are caught, so the side image falls back to the base
 * picture.
 */
using FensaTro.CommonControls.UI.TreeConfiguration.Classes;
using FensaTro.Revit.FramingExtensions4D.Forms.SmartAssemblies.DimensioningConfig;
using FensaTro.Revit.FramingExtensions4D.Forms.SmartAssemblies.Priority;
using FensaTro.Revit.FramingExtensions4D.Forms.SmartAssemblies.VisibilityConfig;

namespace FensaTro.Revit.FramingExtensions4D.Forms
{
    public class DimensionPriorityTabProvider : TreeViewTabProviderBase
    {
        /// <summary>
        /// These values are the starting state. Only TabOutterImage is replaced later by
        /// RefreshTabImages, and the inner picture set here stays the same.
        /// </summary>
        public DimensionPriorityTabProvider()
        {
            TAG = "DimensioningPriority";           
            DisplayName = "Dimensioning Priority and Notes";
            TabOutterImage = "pack://application:,,,/FensaTro.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\SM\\TabSide\\DimensionPrioritySide.png";
            TabInnerImage = "pack://application:,,,/FensaTro.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\SM\\Tabs\\DimensioningPriority.png";
        }


        /// <summary>
        /// Builds the image name in img, starting from the base name, and assigns it once at the
        /// end. Only the side image changes here.
        /// </summary>
        public void RefreshTabImages(SmartAssembliesSettingsVM settings)
        {

            try
            {
                string img = "DimensionPrioritySide";

                try
                {
                    // Find returns a single entry with IsSelected true. If no entry is selected, p
                    // is null, no suffix is added and the base picture is used.
                    var p = settings.DimesnionPrioritys.Priority.Find(x => x.IsSelected == true);
                    if (p != null) {
                        switch (p.Item)
                        {
                            // Unknown adds no code, so it shows the same base picture as having no
                            // selection.
                            case DimensionableItemType.Unknown:
                                break;
                            case DimensionableItemType.HostedElements:
                                img += "HE";
                                break;                                
                            case DimensionableItemType.Openings:
                                img += "OO";
                                break;
                            case DimensionableItemType.ClosedLoopHoles:
                                img += "HH";
                                break;
                            case DimensionableItemType.TotalDimenison:
                                img += "TD";
                                break;                                
                            case DimensionableItemType.CutOpeningByDepth:
                                img += "SC";
                                break;                        
                            case DimensionableItemType.CutOpeningNonStandart:   
                                img += "NC";
                                break;                                
                            case DimensionableItemType.Rebar:
                                img += "RB";
                                break;                                
                            case DimensionableItemType.HostedMasses:
                                img += "WS";
                                break;                                
                            // HostedSteelElements uses the same "HE" code as HostedElements, so
                            // both item types show one picture.
                            case DimensionableItemType.HostedSteelElements:
                                img += "HE";
                                break;                                
                            case DimensionableItemType.CutHole:
                                img += "PC";
                                break;
                        }
                    }
                            
                }
                catch { }
                // This line runs even if the lookup above threw, because the inner catch sits
                // before it. With no suffix it gives the plain side image, and with Rebar selected
                // it gives DimensionPrioritySideRB.png.
                TabOutterImage = $"pack://application:,,,/FensaTro.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\SM\\TabSide\\{img}.png";
            }
            catch { }
        }

    }
}
