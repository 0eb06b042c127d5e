namespace FensaTro.HelpWindow.ToolTipModlessWindow;

/// <summary>
/// One entry of the modeless help window; the preloader creates it to load this assembly.
/// </summary>
public class HelpItem
{
}
