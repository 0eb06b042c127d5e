/*
 * Code-behind for a WPF user control whose content is defined in XAML.
 */
using System.Windows.Controls;

namespace FensaTro.Revit.SmartTags.Views;

public partial class CommonSettings : UserControl
{
    public CommonSettings ()
    {
        // Builds the control from its XAML markup; named elements stay null until this runs.
        this.InitializeComponent ();
    }

}
