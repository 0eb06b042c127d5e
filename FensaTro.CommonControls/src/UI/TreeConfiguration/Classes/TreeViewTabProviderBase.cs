/*
 * Base for the tabs of a configuration-tree node, keeping a tag, a display name and two image
 * paths; every setter goes through Set, so any bound view hears of each change.
 */
using System.ComponentModel;
using System.Runtime.CompilerServices;
using FensaTro.CommonControls.UI.TreeConfiguration.Classes.Interfaces;

namespace FensaTro.CommonControls.UI.TreeConfiguration.Classes;

/// <summary>
/// Base of the tabs; every change is raised through PropertyChanged so the window follows it.
/// </summary>
public class TreeViewTabProviderBase : ITreeViewTabProvider
{
    private string _tag;
    private string _displayName;
    private string _tabOutterImage;
    private string _tabInnerImage;

    public event PropertyChangedEventHandler PropertyChanged;

    public string TAG { get => _tag; set => Set(ref _tag, value); }
    public string DisplayName { get => _displayName; set => Set(ref _displayName, value); }
    public string TabOutterImage { get => _tabOutterImage; set => Set(ref _tabOutterImage, value); }
    public string TabInnerImage { get => _tabInnerImage; set => Set(ref _tabInnerImage, value); }

    /// <summary>
    /// Stores first and then raises PropertyChanged with the caller's property name; old and new
    /// values are not compared, so assigning the same value still notifies.
    /// </summary>
    protected void Set<T>(ref T field, T value, [CallerMemberName] string propertyName = null)
    {
        field = value;
        PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
    }
}
