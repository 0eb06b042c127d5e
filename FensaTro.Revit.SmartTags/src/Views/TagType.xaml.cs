using System.Windows.Controls;

namespace FensaTro.Revit.SmartTags.Views;
/// <summary>
/// Interaction logic for TagType.xaml
/// </summary>
public partial class TagType : UserControl
{
    public TagType ()
    {
        // Builds the tag type panel from XAML before any element access.
        InitializeComponent ();
    }

}
