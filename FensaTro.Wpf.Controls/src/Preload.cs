namespace FensaTro.Wpf.Controls;

/// <summary>
/// Created by the preloader only so that this assembly is loaded.
/// </summary>
public class Preload
{
}

/// <summary>
/// View-model of the window that selects configuration entries.
/// </summary>
public class ConfigSelectionVm
{
}
