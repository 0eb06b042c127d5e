namespace FensaTro.Wpf.Styles;

public enum ThemeType
{
    Light,
    Dark
}

/// <summary>
/// The resources of one theme.
/// </summary>
public interface IThemeResources
{
}

public class CommonTheme : IThemeResources
{
}

public class LightTheme : IThemeResources
{
}

public class DarkTheme : IThemeResources
{
}
