/*
 * Code-behind for a WPF user control; its constructor only calls InitializeComponent, which loads
 * the control's XAML-defined layout.
 */
using FensaTro.Revit.FramingExtensions4D.Classes.CNC.ExportConfig;
using System.Windows;
using System.Windows.Controls;

namespace FensaTro.Revit.FramingExtensions4D.Classes.CNC.ExportConfig
{
    /// <summary>
    /// Interaction logic for SheathingBlockedAreaView.xaml
    /// </summary>
    public partial class SheathingBlockedAreaView : UserControl
    {
        public SheathingBlockedAreaView()
        {
            InitializeComponent();
        }
    }
}
