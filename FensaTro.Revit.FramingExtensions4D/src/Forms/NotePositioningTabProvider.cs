/*
 * Sets the inner picture of the Note Positioning tab to match the note underline and
 * corner-joining settings. The constructor sets only the tag, caption and side image. The inner
 * image appears once RefreshTabImages runs with the settings view model.
 */
using FensaTro.CommonControls.UI.TreeConfiguration.Classes;
using FensaTro.Revit.FramingExtensions4D.Forms.SmartAssemblies.DimensioningConfig;
using FensaTro.Revit.FramingExtensions4D.Forms.SmartAssemblies.VisibilityConfig;

namespace FensaTro.Revit.FramingExtensions4D.Forms
{
    public class NotePositioningTabProvider : TreeViewTabProviderBase
    {
        public NotePositioningTabProvider()
        {
            TAG = "NotesPositioning";            
            DisplayName = "Note Positioning";
            TabOutterImage = "pack://application:,,,/FensaTro.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\SM\\TabSide\\NotePositioningSide.png";
        }	

        /// <summary>
        /// Adds letters to the name in a fixed order: T, B, L, R, then C. For example, underlines
        /// on with top and left selected, plus joined corners, gives NotePositioningTLC.png.
        /// </summary>
        public void RefreshTabImages(SmartAssembliesSettingsVM settings)
        {
            try
            {
                string img = "NotePositioning"; 
                // The four side flags are only read while PutNoteUnderlines is true. When it is
                // false, the name can only gain the C suffix.
                if(settings.DimesnionPrioritys.NotePositioningSettings.PutNoteUnderlines == true)
                {
                    if (settings.DimesnionPrioritys.NotePositioningSettings.NoteUnderlineTop == true)
                        img += "T";
                    if (settings.DimesnionPrioritys.NotePositioningSettings.NoteUnderlineBottom == true)
                        img += "B";
                    if (settings.DimesnionPrioritys.NotePositioningSettings.NoteUnderlineLeft == true)
                        img += "L";
                    if (settings.DimesnionPrioritys.NotePositioningSettings.NoteUnderlineRight == true)
                        img += "R";
                }
                if(settings.DimesnionPrioritys.NotePositioningSettings.JoinDimensionCorners == true)
                    img += "C";

                img += ".png";


                // This path is relative, while the constructor's path is a pack URI. If any
                // setting along the way throws, the catch leaves the previous inner image in
                // place.
                TabInnerImage = $"..\\Resources\\Images\\SM\\Tabs\\{img}";
            }
            catch { }
        }

    }


    public class OpeningsSettings
    {
        string CurrentNode = "Main";
        string CurrentTab = "InView";


    }
}
