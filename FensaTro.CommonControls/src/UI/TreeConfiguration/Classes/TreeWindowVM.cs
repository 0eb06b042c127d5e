using System.Collections.ObjectModel;

namespace FensaTro.CommonControls.UI.TreeConfiguration.Classes;

/// <summary>
/// View-model of a tree-configuration window: the settings it edits and the nodes of its tree.
/// </summary>
public class TreeWindowVM
{
    public TreeWindowVM(object settings)
    {
        Settings = settings;
    }

    public object Settings { get; }

    public ObservableCollection<object> TreeNodes { get; } = new();
}
