using FensaTro.Revit.FramingExtensions4D.Classes.Utils;

namespace FensaTro.Revit.FramingExtensions4D.Classes.CNC.ExportConfig;

/// <summary>
/// A trimming position's name is its kind, optionally followed by "_Nr" and its number.
/// </summary>
public static class SheetingTrimmingTypeUtils
{
    /// <summary>
    /// The localized caption of the kind: SheetingHoles_Nr4 gives "Sheeting Holes" unless the
    /// table holds globalCaptionSheetingHoles.
    /// </summary>
    public static string GetCaption(SheetingTrimmingPosition position)
    {
        string kind = position.ToString().Split(new[] { "_Nr" }, System.StringSplitOptions.None)[0];
        return FramingLocalizationUtils.GetString("globalCaption" + kind, FramingLocalizationUtils.ToWords(kind));
    }

    /// <summary>
    /// The number after "_Nr", empty for a position without one.
    /// </summary>
    public static string GetPosition(SheetingTrimmingPosition position)
    {
        string name = position.ToString();
        int index = name.IndexOf("_Nr");
        return index < 0 ? "" : name.Substring(index + 3);
    }
}
