/*
 * Enumerates a generic ordered dictionary's entries in index order: an integer position advances,
 * the key at that position is looked up, and then its value is fetched by key. Also declares an
 * untyped abstract lookup base with length, key-at-index and value-from-key members, and an
 * abstract holder for a count and four Y bucket values.
 */
using Infragistics;
using System;
using System.Collections;
using System.Collections.Generic;

namespace Infragistics.Controls.Charts
{
    // Custom ordered dictionary we can use on the worker thread
    internal class OrderedDictionaryEnumerator<TKey, TValue> : IEnumerator<KeyValuePair<TKey, TValue>>
    {
        private int Index { get; set; }
        private OrderedDictionary<TKey, TValue> Dictionary { get; set; }

        public OrderedDictionaryEnumerator(OrderedDictionary<TKey, TValue> dictionary)
        {
            // Starts before the first entry, so MoveNext must run before Current is read.
            this.Index = -1;
            this.Dictionary = dictionary;
        }
        
        object
 IEnumerator.Current
        {
            get
            {
                return this.Current;
            }
        }


        public KeyValuePair<TKey, TValue> Current
        {
            get
            {
                // The int indexer returns the key at this position, and the key indexer then
                // returns its value.
                TKey key = this.Dictionary[this.Index];
                return new KeyValuePair<TKey, TValue>(key, this.Dictionary[key]);
            }
        }

        public bool MoveNext()
        {
            this.Index += 1;
            // With an empty dictionary, the first call moves to 0 and returns false.
            return this.Index < this.Dictionary.Count;
        }

        public void Reset()
        {
            this.Index = -1;
        }

        public void Dispose()
        {
        }
    }

    internal abstract class OrderedDictionary
    {
        internal abstract int Length { get; }

        public abstract Object KeyAtIndex(int index);

        public abstract Object ValueFromKey(Object key);
    }

    internal abstract class ValuesHolder 
    {
        //Y Bucketing related properties
        public double BucketY0 { get; set; }
        public double BucketY1 { get; set; }
        public double TempY0 { get; set; }
        public double TempY1 { get; set; }

        public abstract int Count { get; }
    }
}
