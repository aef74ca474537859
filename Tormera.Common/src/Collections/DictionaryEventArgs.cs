/*
 * The key and value an entry of a DictionaryWithNotification was added, removed or changed with.
 */
using System;

namespace Tormera.Common.Collections
{
    public class DictionaryEventArgs<TKey, TValue> : EventArgs
    {
        public DictionaryEventArgs(TKey key, TValue value)
        {
            Key = key;
            Value = value;
        }

        public TKey Key { get; }

        public TValue Value { get; }
    }
}
