/*
 * Holds the shared theme resources plus one resource set per theme type, filled at construction
 * with light and dark entries.
 */
using System.Collections.Generic;

namespace FensaTro.Wpf.Styles;

internal class AvailableThemeResources
{
    public IThemeResources CommonResources { get; set; }

    public Dictionary<ThemeType, IThemeResources> ThemesResources { get; set; } = new();

    public AvailableThemeResources()
    {
        CommonResources = new CommonTheme();

        // Dictionary.Add throws on a repeated key, so each ThemeType can be registered only once.
        ThemesResources.Add(ThemeType.Light, new LightTheme());
        ThemesResources.Add(ThemeType.Dark, new DarkTheme());
    }
}
