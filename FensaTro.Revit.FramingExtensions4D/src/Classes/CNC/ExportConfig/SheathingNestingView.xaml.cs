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
            // An exception from loading the XAML is passed on to the caller.
            try
            {
                InitializeComponent();    
            }
            catch (Exception)
            {
                throw;
            }
        }
    }
}
