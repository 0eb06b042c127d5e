using System.Windows;

[assembly: ThemeInfo(ResourceDictionaryLocation.None, ResourceDictionaryLocation.SourceAssembly)]

namespace FensaTro.Wpf.Styles;

/// <summary>
/// Created by the preloader only so that this assembly is loaded.
/// </summary>
public class WpfStylesPreload
{
}
