/*
 * A dictionary that tells listeners about its changes: BeforeAdd and BeforeRemove may cancel,
 * Added and Removed follow, and Changed is raised when a key is given a new value (and, with
 * PropagateChangeNotificationFromContents set, when a value raises PropertyChanged).
 * SetWithoutNotification stores a value silently. Clear removes the entries one by one, each with
 * its Removed event.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

namespace Tormera.Common.Collections
{
    public class DictionaryWithNotification<TKey, TValue> : IDictionary<TKey, TValue>
    {
        private readonly Dictionary<TKey, TValue> _items = new Dictionary<TKey, TValue>();
        /// <summary>
        /// This flag decides whether values are watched; Watch subscribes only while it is true.
        /// </summary>
        private bool _propagate;

        public event EventHandler<DictionaryCancelEventArgs<TKey, TValue>> BeforeAdd;
        public event EventHandler<DictionaryEventArgs<TKey, TValue>> Added;
        public event EventHandler<DictionaryCancelEventArgs<TKey, TValue>> BeforeRemove;
        public event EventHandler<DictionaryEventArgs<TKey, TValue>> Removed;
        public event EventHandler<DictionaryEventArgs<TKey, TValue>> Changed;

        public bool PropagateChangeNotificationFromContents
        {
            get => _propagate;
            set
            {
                if (_propagate == value) return;
                // Values are unsubscribed under the old setting and resubscribed under the new
                // one. Turning propagation off leaves nothing subscribed, and turning it on
                // subscribes every current value.
                foreach (var each in _items.Values) Unwatch(each);
                _propagate = value;
                foreach (var each in _items.Values) Watch(each);
            }
        }

        public void SetWithoutNotification(TKey key, TValue value)
        {
            // No BeforeAdd, Added or Changed event is raised here, even for a new key, but the
            // PropertyChanged subscription still moves from the old value to the new one.
            if (_items.TryGetValue(key, out var old)) Unwatch(old);
            _items[key] = value;
            Watch(value);
        }

        public TValue this[TKey key]
        {
            get => _items[key];
            set
            {
                if (_items.TryGetValue(key, out var old))
                {
                    Unwatch(old);
                    _items[key] = value;
                    Watch(value);
                    // Only an existing key raises Changed, and a replacement cannot be cancelled.
                    Changed?.Invoke(this, new DictionaryEventArgs<TKey, TValue>(key, value));
                }
                else
                {
                    // A new key goes through Add, so BeforeAdd may cancel it and the indexer then
                    // stores nothing, without any error.
                    Add(key, value);
                }
            }
        }

        public void Add(TKey key, TValue value)
        {
            var before = new DictionaryCancelEventArgs<TKey, TValue>(key, value);
            BeforeAdd?.Invoke(this, before);
            // A cancelled add returns silently. A duplicate key that is not cancelled throws from
            // the inner dictionary after BeforeAdd has already run.
            if (before.Cancel) return;

            _items.Add(key, value);
            Watch(value);
            Added?.Invoke(this, new DictionaryEventArgs<TKey, TValue>(key, value));
        }

        public bool Remove(TKey key)
        {
            if (!_items.TryGetValue(key, out var value)) return false;

            var before = new DictionaryCancelEventArgs<TKey, TValue>(key, value);
            BeforeRemove?.Invoke(this, before);
            // A cancelled removal reports false, just as a missing key does.
            if (before.Cancel) return false;

            _items.Remove(key);
            Unwatch(value);
            Removed?.Invoke(this, new DictionaryEventArgs<TKey, TValue>(key, value));
            return true;
        }

        public void Clear()
        {
            // The keys are copied first because Remove changes the dictionary inside the loop. An
            // entry whose BeforeRemove cancels stays, so Clear can leave entries behind.
            foreach (var key in _items.Keys.ToList())
            {
                Remove(key);
            }
        }

        public bool ContainsKey(TKey key) => _items.ContainsKey(key);

        public bool TryGetValue(TKey key, out TValue value) => _items.TryGetValue(key, out value);

        public ICollection<TKey> Keys => _items.Keys;

        public ICollection<TValue> Values => _items.Values;

        public int Count => _items.Count;

        public bool IsReadOnly => false;

        public void Add(KeyValuePair<TKey, TValue> item) => Add(item.Key, item.Value);

        public bool Contains(KeyValuePair<TKey, TValue> item) => ((ICollection<KeyValuePair<TKey, TValue>>)_items).Contains(item);

        public void CopyTo(KeyValuePair<TKey, TValue>[] array, int arrayIndex) => ((ICollection<KeyValuePair<TKey, TValue>>)_items).CopyTo(array, arrayIndex);

        /// <summary>
        /// An entry is removed only when both the key and the value match the stored pair.
        /// </summary>
        public bool Remove(KeyValuePair<TKey, TValue> item) => Contains(item) && Remove(item.Key);

        public IEnumerator<KeyValuePair<TKey, TValue>> GetEnumerator() => _items.GetEnumerator();

        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();

        private void Watch(TValue value)
        {
            // Values that don't implement INotifyPropertyChanged are stored but never raise
            // Changed by themselves.
            if (_propagate && value is INotifyPropertyChanged notifying) notifying.PropertyChanged += ContentChanged;
        }

        private void Unwatch(TValue value)
        {
            // This unsubscribes whatever the flag says; removing a handler that was never added
            // does nothing.
            if (value is INotifyPropertyChanged notifying) notifying.PropertyChanged -= ContentChanged;
        }

        private void ContentChanged(object sender, PropertyChangedEventArgs e)
        {
            // A value stored under several keys raises Changed once per key. The list copy lets a
            // handler change the dictionary while the loop runs.
            foreach (var pair in _items.Where(p => ReferenceEquals(p.Value, sender)).ToList())
            {
                Changed?.Invoke(this, new DictionaryEventArgs<TKey, TValue>(pair.Key, pair.Value));
            }
        }
    }
}
