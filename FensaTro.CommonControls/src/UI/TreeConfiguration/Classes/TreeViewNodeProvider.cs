/*
 * Holds one node of a configuration tree: a display name, a tag, an optional image resource name
 * that stays null until assigned, and the node's tabs, whose collection also reports property
 * changes of the tabs themselves.
 */
using FensaTro.CommonControls.UI.TreeConfiguration.Classes.Interfaces;
using FensaTro.Wpf.Extensions.ObservableCollections;

namespace FensaTro.CommonControls.UI.TreeConfiguration.Classes;

/// <summary>
/// One node of the configuration tree with its tabs.
/// </summary>
public class TreeViewNodeProvider
{
    public TreeViewNodeProvider(string name, ObservableCollectionEx<ITreeViewTabProvider> tabsProvider, string tag)
    {
        Name = name;
        TabsProvider = tabsProvider;
        TAG = tag;
    }

    public string Name { get; set; }
    public string TAG { get; set; }
    public string ImageResourceName { get; set; }
    public ObservableCollectionEx<ITreeViewTabProvider> TabsProvider { get; }
}
