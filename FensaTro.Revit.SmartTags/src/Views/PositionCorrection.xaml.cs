using System.Windows.Controls;

namespace FensaTro.Revit.SmartTags.Views;
/// <summary>
/// Interaction logic for PositionCorrection.xaml
/// </summary>
public partial class PositionCorrection : UserControl
{
    public PositionCorrection ()
    {
        // Builds the panel from XAML; named elements exist only after this.
        InitializeComponent ();
    }

}
