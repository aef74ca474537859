using System;
using System.Collections;
using System.Collections.Generic;

namespace Tormera.Common.Collections
{
    /// <summary>
    /// A dictionary of items that carry their own key: <see cref="Add"/> files an item under the key the
    /// selector reads off it, so a collection initializer lists items only.
    /// </summary>
    public class KeyedItemDictionary<TKey, TValue> : IEnumerable<TValue>
    {
        private readonly Dictionary<TKey, TValue> _items = new Dictionary<TKey, TValue>();
        private readonly Func<TValue, TKey> _keyOf;

        public KeyedItemDictionary(Func<TValue, TKey> keyOf)
        {
            _keyOf = keyOf ?? throw new ArgumentNullException(nameof(keyOf));
        }

        public void Add(TValue item) => _items.Add(_keyOf(item), item);

        /// <summary>The item filed under <paramref name="key"/>, else the one <paramref name="defaultValue"/> makes.</summary>
        public TValue GetValueOrDefault(TKey key, Func<TValue> defaultValue) =>
            _items.TryGetValue(key, out var item) ? item : defaultValue();

        public IEnumerator<TValue> GetEnumerator() => _items.Values.GetEnumerator();

        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }
}
