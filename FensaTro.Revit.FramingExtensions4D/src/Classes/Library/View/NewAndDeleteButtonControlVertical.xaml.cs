/*
 * Code-behind for the vertical new/delete button control; it only builds its XAML-defined content.
 */
namespace FensaTro.Revit.FramingExtensions4D.Classes.Library.View
{
    /// <summary>
    /// Логика взаимодействия для NewAndDeleteButtonControlVertical.xaml
    /// </summary>
    public partial class NewAndDeleteButtonControlVertical
    {
        public NewAndDeleteButtonControlVertical()
        {
            // No preload step runs before this, unlike in MultiSelectWindow.
            InitializeComponent();
        }
    }
}
