using System.Windows.Controls;

namespace FensaTro.Wpf.Styles.CustomTemplates.IconButtons;

/// <summary>
/// A button that opens a browse dialog.
/// </summary>
public class BrowseIconButton : Button
{
    public BrowseIconButton()
    {
        Content = "...";
    }
}
