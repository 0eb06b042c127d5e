/*
 * A WPF window that holds a FrameEndType value, which XAML can bind to through EndType. Setting
 * EndType raises PropertyChanged.
 */
using FensaTro.Revit.FramingExtensions4D.FramingJoins;
using System.Windows;
using System.Windows.Controls;

namespace FensaTro.Revit.FramingExtensions4D.Forms
{
    /// <summary>
    /// Логика взаимодействия для UserControl1.xaml
    /// </summary>
    public partial class UserControl1 : System.Windows.Window, System.ComponentModel.INotifyPropertyChanged
    {
        public FrameEndType EndType
        {
            get { return _endType; }
            // PropertyChanged is raised on every set, even when the new value equals the old one.
            set { _endType = value; RaisePropertyChanged(nameof(EndType)); }
        }
        private FrameEndType _endType = FrameEndType._0Y2X;


        public UserControl1()
        {          

            InitializeComponent();
        }

        #region PropertyChanged

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            // The handler is copied to a local variable first, so an unsubscribe between the null
            // check and the call cannot cause a null call.
            System.ComponentModel.PropertyChangedEventHandler handler = this.PropertyChanged;
            if ((handler != null))
            {
                handler(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }

        #endregion

    }
}
