using System.Windows.Controls;

namespace FensaTro.Revit.SmartTags.Views;

/// <summary>
/// Interaction logic for Leader.xaml
/// </summary>
public partial class Leader : UserControl
{
    public Leader ()
    {
        // Builds the leader panel from XAML; call before touching named elements.
        InitializeComponent ();
    }

}
