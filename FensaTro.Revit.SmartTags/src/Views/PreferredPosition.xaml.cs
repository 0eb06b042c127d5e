using System.Windows.Controls;

namespace FensaTro.Revit.SmartTags.Views;

/// <summary>
/// Interaction logic for PreferredPosition.xaml
/// </summary>
public partial class PreferredPosition : UserControl
{
    public PreferredPosition ()
    {
        // Loads the XAML markup; keep it first in the constructor.
        InitializeComponent ();
    }

}
