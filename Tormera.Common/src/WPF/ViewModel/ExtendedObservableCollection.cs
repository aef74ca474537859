/*
 * Keeps the collection's items subscribed to PropertyChanged so each item property change reaches
 * OnItemChange. Every collection change drops all old subscriptions and subscribes each non-null
 * item now held, before CollectionChanged listeners hear of it.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.ComponentModel;

namespace Tormera.Common.WPF.ViewModel
{
    /// <summary>An observable collection that also tells (OnItemChange) when a property of one of its items changes.</summary>
    public class ExtendedObservableCollection<T> : ObservableCollection<T>
        where T : INotifyPropertyChanged
    {
        /// <summary>
        /// The items now subscribed to, so the next change unsubscribes exactly these, including
        /// any just removed.
        /// </summary>
        private readonly List<T> _watched = new List<T>();

        public ExtendedObservableCollection()
        {
        }

        public ExtendedObservableCollection(IEnumerable<T> items)
            : base(items)
        {
            // The base constructor copies the items without raising CollectionChanged, so this
            // Reset is what subscribes them.
            OnCollectionChanged(new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Reset));
        }

        protected override void OnCollectionChanged(NotifyCollectionChangedEventArgs e)
        {
            foreach (var item in _watched)
            {
                item.PropertyChanged -= ItemChanged;
            }

            _watched.Clear();
            // An item held twice is subscribed twice, so OnItemChange runs twice for each of its
            // changes.
            foreach (var item in this)
            {
                if (item != null)
                {
                    item.PropertyChanged += ItemChanged;
                    _watched.Add(item);
                }
            }

            base.OnCollectionChanged(e);
        }

        /// <summary>Called when a property of an item of the collection changes.</summary>
        protected virtual void OnItemChange(T item, string propertyName)
        {
        }

        private void ItemChanged(object sender, PropertyChangedEventArgs e)
        {
            OnItemChange((T)sender, e.PropertyName);
        }
    }
}
