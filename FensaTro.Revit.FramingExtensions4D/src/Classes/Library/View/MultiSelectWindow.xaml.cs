/*
 * Code-behind for the multi-select window; its constructor preloads shared WPF setup before
 * building the XAML content.
 */
namespace FensaTro.Revit.FramingExtensions4D.Classes.Library.View
{
    /// <summary>
    /// Логика взаимодействия для MultiSelectWindow.xaml
    /// </summary>
    public partial class MultiSelectWindow
    {
        public MultiSelectWindow()
        {
            // This runs before InitializeComponent, so whatever it loads is ready when the markup
            // is built.
            FensaTro.Wpf.Preload.Preloader.Load();

            InitializeComponent();
        }


    }
}
