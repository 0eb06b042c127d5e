/*
 * Lists sheeting edges and openings that trimming can target: numbered positions, opening edges by
 * side, sheet sides and cutouts.
 */
namespace FensaTro.Revit.FramingExtensions4D.Classes.CNC.ExportConfig;
public enum SheetingTrimmingPosition {
    /// <summary>
    /// Values are implicit ordinals from zero.
    /// </summary>
    OpeningEdges_Nr1,
    SheetingEnds_Nr2,
    SheetingSides_Nr3,
    SheetingHoles_Nr4,
    SheetingHoles_Nr5,
    InternalSheatingEdges_Nr6,

    OpeningEdges,
    OpeningEdgesLeft,
    OpeningEdgesRight,
    OpeningEdgesBottom,
    OpeningEdgesTop,

    Bottom,
    Top,
    Left,
    Right,

    RoundOpenings,
    SideCutouts,
    InsideEdges
}
