/*
 * Code-behind for a dialog that lets the user pick a connection layout from a list box and hands
 * it back through SelectedLayout when the dialog closes.
 */
using System.Windows;
using System.Windows.Controls;
using FensaTro.Revit.FramingDimensioning;
using FensaTro.Revit.FramingExtensions4D.Classes.Joins.CustomFramingJoins.Model;
using CustomConnectionBaseBase = FensaTro.Revit.FramingExtensions4D.Classes.Joins.CustomFramingJoins.Model.CustomConnectionBaseBase;

namespace FensaTro.Revit.FramingExtensions4D.Classes.Joins.CustomFramingJoins.View
{
    /// <summary>
    /// Логика взаимодействия для CopyLayout.xaml
    /// </summary>
    public partial class CopyLayout
    {
        /// <summary>
        /// Stays null if the dialog closes with no item selected, or with a selected item that is
        /// not a layout.
        /// </summary>
        public CustomConnectionBaseBase SelectedLayout { get; private set; }
        public CopyLayout()
        {
            InitializeComponent();
        }

        private void CloseWindow(object sender, RoutedEventArgs e)
        {
            if (ConfigurationsListBox.SelectedItem is CustomConnectionBaseBase clayout)
            {
                SelectedLayout = clayout;
            }

            // This is set to true even when nothing was chosen, so a true result alone does not
            // mean SelectedLayout is set.
            DialogResult = true;
            Close();
        }
    }
}
