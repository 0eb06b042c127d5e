namespace FensaTro.Revit.FramingExtensions4D.Classes.Library.View
{
    /// <summary>
    /// Логика взаимодействия для MultiSelectWithNewDelete.xaml
    /// </summary>
    public partial class MultiSelectWithNewDelete
    {
        /// <summary>
        /// Code-behind only builds the XAML tree; buttons and selection are wired in markup.
        /// </summary>
        public MultiSelectWithNewDelete()
        {
            InitializeComponent();
        }
    }
}
