/*
 * Builds a tab whose Add and Remove commands pass this tab to the given actions, so the owner can
 * insert a sibling or take this tab out of its collection. Each command is enabled only when its
 * action is not null and its optional check, if given, returns true; WPF asks again whenever
 * CommandManager suggests a requery. The tab also carries an outer-image visibility flag, a
 * group-box caption and a free Data payload.
 */
using System.Windows.Input;
using FensaTro.Wpf.Extensions.Base;
using FensaTro.Wpf.Extensions.EventsHandlers.WeakAction;

namespace FensaTro.CommonControls.UI.TreeConfiguration.Classes;

/// <summary>
/// A tab that can add another tab like it or remove itself: the commands run the given actions
/// with this tab, while the optional checks allow it.
/// </summary>
public class TreeViewTabProviderWithAddRemove : TreeViewTabProviderBase
{
    private bool _tabOutterImageVisible;
    private string _groupBoxDisplayName;
    private object _data;

    /// <summary>
    /// Passes no checks, so each command is enabled whenever its action is not null.
    /// </summary>
    public TreeViewTabProviderWithAddRemove(WeakAction<TreeViewTabProviderWithAddRemove> addTabAction, WeakAction<TreeViewTabProviderWithAddRemove> removeTabAction)
        : this(addTabAction, removeTabAction, null, null)
    {
    }

    public TreeViewTabProviderWithAddRemove(WeakAction<TreeViewTabProviderWithAddRemove> addTabAction, WeakAction<TreeViewTabProviderWithAddRemove> removeTabAction,
        WeakFunc<bool> canAddTab, WeakFunc<bool> canRemoveTab)
    {
        AddTabCommand = new RelayCommandWithRS(_ => addTabAction?.Execute(this), _ => addTabAction != null && (canAddTab?.Execute() ?? true));
        RemoveTabCommand = new RelayCommandWithRS(_ => removeTabAction?.Execute(this), _ => removeTabAction != null && (canRemoveTab?.Execute() ?? true));
    }

    public ICommand AddTabCommand { get; }
    public ICommand RemoveTabCommand { get; }

    public bool TabOutterImageVisible { get => _tabOutterImageVisible; set => Set(ref _tabOutterImageVisible, value); }
    public string GroupBoxDisplayName { get => _groupBoxDisplayName; set => Set(ref _groupBoxDisplayName, value); }
    public object Data { get => _data; set => Set(ref _data, value); }
}
