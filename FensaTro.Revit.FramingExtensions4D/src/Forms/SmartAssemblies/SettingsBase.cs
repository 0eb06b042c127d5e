/*
 * Gives the Smart Assemblies settings classes one way to raise PropertyChanged, and defines two of
 * them: splitting dimensions on equal values and placing note underlines. All their flags start
 * false.
 */
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace FensaTro.Revit.FramingExtensions4D.Forms.SmartAssemblies
{
    /// <summary>
    /// A part of the Smart Assemblies settings that raises PropertyChanged on every change.
    /// </summary>
    public class SettingsBase : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Stores first and then notifies, so a handler reading the property sees the new value;
        /// there is no equality check, so every assignment notifies.
        /// </summary>
        protected void Set<T>(ref T field, T value, [CallerMemberName] string propertyName = null)
        {
            field = value;
            RaisePropertyChanged(propertyName);
        }

        /// <summary>
        /// Internal so other classes of this assembly can raise a change on this object; with no
        /// subscriber nothing happens.
        /// </summary>
        internal void RaisePropertyChanged(string propertyName) => PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
    }

    public class MainElementSplitOnEquality : SettingsBase
    {
        private bool _splitDimensionsOnEquality;
        public bool SplitDimensionsOnEquality { get => _splitDimensionsOnEquality; set => Set(ref _splitDimensionsOnEquality, value); }
    }

    public class NotePositioningSettings : SettingsBase
    {
        private bool _putNoteUnderlines, _noteUnderlineTop, _noteUnderlineBottom, _noteUnderlineLeft, _noteUnderlineRight, _joinDimensionCorners;
        public bool PutNoteUnderlines { get => _putNoteUnderlines; set => Set(ref _putNoteUnderlines, value); }
        public bool NoteUnderlineTop { get => _noteUnderlineTop; set => Set(ref _noteUnderlineTop, value); }
        public bool NoteUnderlineBottom { get => _noteUnderlineBottom; set => Set(ref _noteUnderlineBottom, value); }
        public bool NoteUnderlineLeft { get => _noteUnderlineLeft; set => Set(ref _noteUnderlineLeft, value); }
        public bool NoteUnderlineRight { get => _noteUnderlineRight; set => Set(ref _noteUnderlineRight, value); }
        public bool JoinDimensionCorners { get => _joinDimensionCorners; set => Set(ref _joinDimensionCorners, value); }
    }
}
