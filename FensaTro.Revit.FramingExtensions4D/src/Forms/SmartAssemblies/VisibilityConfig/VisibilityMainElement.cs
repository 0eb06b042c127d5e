using System.ComponentModel;
using FensaTro.Revit.FramingExtensions4D.Forms.SmartAssemblies.DimensioningConfig;

namespace FensaTro.Revit.FramingExtensions4D.Forms.SmartAssemblies.VisibilityConfig
{
    /// <summary>
    /// Whether the main element is shown in the assembly's views.
    /// </summary>
    public class VisibilityMainElement : SettingsBase
    {
        private readonly SmartAssembliesSettingsVM _owner;
        private bool _isVisible = true;

        public VisibilityMainElement(SmartAssembliesSettingsVM owner)
        {
            _owner = owner;
        }

        public bool IsVisible { get => _isVisible; set => Set(ref _isVisible, value); }

        /// <summary>
        /// Passes a change of this part on to the settings it belongs to.
        /// </summary>
        public void SettingsChangeed(object sender, PropertyChangedEventArgs e) => _owner.RaisePropertyChanged(nameof(SmartAssembliesSettingsVM.VisibilityMainElement));
    }
}
