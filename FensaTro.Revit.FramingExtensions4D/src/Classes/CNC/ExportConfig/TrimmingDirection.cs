/*
 * Trimming direction choices, each tagged with a localization key and a default English caption
 * for display.
 */
using FensaTro.Wpf.Extensions.Attributes;

namespace FensaTro.Revit.FramingExtensions4D.Classes.CNC.ExportConfig;
public enum TrimmingDirection {
    [LocalizationKey("globalCaptionClockwise", "Clockwise")]
    Clockwise,
    [LocalizationKey("globalCaptionCounterclockwise", "Counterclockwise")]
    Counterclockwise,
}
