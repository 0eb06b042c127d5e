using System.Windows.Controls;

namespace FensaTro.Revit.SmartTags.Views;

/// <summary>
/// Interaction logic for TaggingDetailsView.xaml
/// </summary>
public partial class TaggingRuleDetailsView : UserControl
{
    /// <summary>
    /// InitializeComponent comes from the XAML whose x:Class names this class, not the file.
    /// </summary>
    public TaggingRuleDetailsView ()
    {
        this.InitializeComponent ();
    }
}
