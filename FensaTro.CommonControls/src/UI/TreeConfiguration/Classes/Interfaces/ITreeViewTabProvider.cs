using System.ComponentModel;

namespace FensaTro.CommonControls.UI.TreeConfiguration.Classes.Interfaces;

/// <summary>
/// One tab of a tree-configuration window: its tag, caption and two pictures.
/// </summary>
public interface ITreeViewTabProvider : INotifyPropertyChanged
{
    string TAG { get; set; }
    string DisplayName { get; set; }
    string TabOutterImage { get; set; }
    string TabInnerImage { get; set; }
}
