using System.Windows.Controls;
using FensaTro.Revit.SmartTags.ViewModels;

namespace FensaTro.Revit.SmartTags.Views;

public partial class CommonSettings : UserControl
{
    public CommonSettings ()
    {
        // Loads the XAML layout; named controls stay null until this runs.
        this.InitializeComponent ();
    }

}
