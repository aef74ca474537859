/*
 * A list whose entries the user selects: AvailableItems wraps each item in its selectable entry,
 * SelectedItems follows the entries' Selected flags, and ItemSelectionChanged tells of each change.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Linq;

namespace Tormera.Common.Gui.ViewModel
{
    /// <summary>
    /// Keeps SelectedItems in step with the Selected flags of AvailableItems; all wiring runs
    /// through the collection's change event, so entries added to AvailableItems directly are
    /// hooked too.
    /// </summary>
    public class ListSelectionViewModel<T, TSelectable> : NotifyPropertyChangedBase
        where TSelectable : SelectableItem<T>
    {
        /// <summary>
        /// Called once per Add, so adding the same item twice gives two separate entries.
        /// </summary>
        private readonly Func<T, TSelectable> _entryFactory;

        public ListSelectionViewModel(Func<T, TSelectable> entryFactory, IEnumerable<T> items = null)
        {
            _entryFactory = entryFactory;
            // Subscribed before AddRange so that the constructor's initial entries are hooked and
            // any already ticked land in SelectedItems.
            AvailableItems.CollectionChanged += AvailableItemsChanged;
            if (items != null)
            {
                AddRange(items);
            }
        }

        public event EventHandler<ISelectableItem> ItemSelectionChanged;

        public ObservableCollection<TSelectable> AvailableItems { get; } = new ObservableCollection<TSelectable>();

        public ObservableCollection<T> SelectedItems { get; } = new ObservableCollection<T>();

        public void Add(T item)
        {
            AvailableItems.Add(_entryFactory(item));
        }

        public void AddRange(IEnumerable<T> items)
        {
            foreach (var item in items)
            {
                Add(item);
            }
        }

        public void Remove(T item)
        {
            // ToList copies the matches first, because removing from AvailableItems while
            // enumerating it would throw; every entry with an equal item is removed.
            foreach (var entry in AvailableItems.Where(e => EqualityComparer<T>.Default.Equals(e.Item, item)).ToList())
            {
                AvailableItems.Remove(entry);
            }
        }

        public void Clear()
        {
            // ObservableCollection.Clear raises a Reset with no OldItems, so AvailableItemsChanged
            // cannot unhook these entries or drop their items; both steps are done by hand here.
            foreach (var entry in AvailableItems)
            {
                entry.PropertyChanged -= EntryChanged;
            }

            AvailableItems.Clear();
            SelectedItems.Clear();
        }

        private void AvailableItemsChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            foreach (TSelectable entry in e.OldItems ?? Array.Empty<TSelectable>())
            {
                entry.PropertyChanged -= EntryChanged;
                // Remove drops only the first equal item, so with duplicate items one copy goes
                // per removed entry.
                SelectedItems.Remove(entry.Item);
            }

            foreach (TSelectable entry in e.NewItems ?? Array.Empty<TSelectable>())
            {
                entry.PropertyChanged += EntryChanged;
                // An entry that arrives already ticked counts as selected without raising
                // ItemSelectionChanged.
                if (entry.Selected)
                {
                    SelectedItems.Add(entry.Item);
                }
            }
        }

        private void EntryChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName != nameof(SelectableItem<T>.Selected))
            {
                return;
            }

            var entry = (TSelectable)sender;
            // The Contains check stops a repeated Selected=true notice from adding the item twice.
            if (entry.Selected && !SelectedItems.Contains(entry.Item))
            {
                SelectedItems.Add(entry.Item);
            }
            else if (!entry.Selected)
            {
                SelectedItems.Remove(entry.Item);
            }

            // Raised for every Selected notice, even when SelectedItems did not change.
            ItemSelectionChanged?.Invoke(this, entry);
        }
    }
}
