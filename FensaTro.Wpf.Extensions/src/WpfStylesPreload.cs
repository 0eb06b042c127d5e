namespace FensaTro.Wpf.Extensions;

/// <summary>
/// Created by the preloader only so that this assembly is loaded.
/// </summary>
public class WpfStylesPreload
{
}
