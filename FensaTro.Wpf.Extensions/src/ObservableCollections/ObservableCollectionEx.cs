/*
 * Extends ObservableCollection so that whoever watches the collection also hears property changes
 * of its items. Each insert or replace subscribes to the new item's PropertyChanged, each remove,
 * replace or clear unsubscribes from the old one, and item events are passed on unchanged.
 */
using System.Collections.ObjectModel;
using System.ComponentModel;

namespace FensaTro.Wpf.Extensions.ObservableCollections;

/// <summary>
/// An observable collection that also raises ItemPropertyChanged, with the item as sender, when a
/// property of one of its items changes.
/// </summary>
public class ObservableCollectionEx<T> : ObservableCollection<T>
{
    public event PropertyChangedEventHandler ItemPropertyChanged;

    protected override void InsertItem(int index, T item)
    {
        base.InsertItem(index, item);
        Watch(item, true);
    }

    protected override void SetItem(int index, T item)
    {
        // Done before the replace, since afterwards this[index] is the new item.
        Watch(this[index], false);
        base.SetItem(index, item);
        Watch(item, true);
    }

    protected override void RemoveItem(int index)
    {
        Watch(this[index], false);
        base.RemoveItem(index);
    }

    protected override void ClearItems()
    {
        foreach (var item in this)
            Watch(item, false);
        base.ClearItems();
    }

    private void Watch(T item, bool on)
    {
        if (item is INotifyPropertyChanged notifying)
        {
            // Removing first keeps one subscription when an item is added twice; items without
            // INotifyPropertyChanged are skipped.
            notifying.PropertyChanged -= OnItemPropertyChanged;
            if (on)
                notifying.PropertyChanged += OnItemPropertyChanged;
        }
    }

    private void OnItemPropertyChanged(object sender, PropertyChangedEventArgs e) => ItemPropertyChanged?.Invoke(sender, e);
}
