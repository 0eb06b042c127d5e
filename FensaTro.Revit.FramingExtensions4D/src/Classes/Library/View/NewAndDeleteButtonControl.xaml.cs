namespace FensaTro.Revit.FramingExtensions4D.Classes.Library.View
{
    /// <summary>
    /// Логика взаимодействия для NewAndDeleteButtonControl.xaml
    /// </summary>
    public partial class NewAndDeleteButtonControl
    {
        /// <summary>
        /// Only builds the horizontal new/delete buttons; behaviour lives in markup bindings.
        /// </summary>
        public NewAndDeleteButtonControl()
        {
            InitializeComponent();
        }
    }
}
