using System;
using System.Windows.Controls;

namespace FensaTro.Revit.FramingExtensions4D.Classes.CNC.ExportConfig
{
    /// <summary>
    /// Interaction logic for SheathingNestingView.xaml
    /// </summary>
    public partial class SheathingNestingView : UserControl
    {
        public SheathingNestingView()
        {
            // Any exception from loading the XAML is discarded, so construction always completes,
            // possibly with named controls still null.
            try
            {
                InitializeComponent();    
            }
            catch (Exception)
            {

            }
        }
    }
}
