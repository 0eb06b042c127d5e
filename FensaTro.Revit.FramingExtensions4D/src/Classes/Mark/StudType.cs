/*
 * Lists the roles a framing member can take.
 */
namespace FensaTro.Revit.FramingExtensions4D.Classes.Mark
{
    /// <summary>
    /// The role of a framing member.
    /// </summary>
    public enum StudType
    {
        /// <summary>
        /// Comes first, so an unset StudType field, whose default is zero, reads as INVALID.
        /// </summary>
        INVALID,
        TopStud,
        BottomStud,
        VerticalStud,
        NoggingStud,
        KingStud,
        TrimmerStud,
        TopTrimmerStud,
        BottomTrimmerStud,
        HeaderStud,
        TopSupportHeaderStud,
        SillStud,
        TopCrippleStud,
        BottomCripleStud,
        WallEndFEnd
    }
}
