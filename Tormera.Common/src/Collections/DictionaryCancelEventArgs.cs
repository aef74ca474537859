/*
 * Raised before an entry is added or removed; setting Cancel stops the change.
 */
namespace Tormera.Common.Collections
{
    public class DictionaryCancelEventArgs<TKey, TValue> : DictionaryEventArgs<TKey, TValue>
    {
        public DictionaryCancelEventArgs(TKey key, TValue value) : base(key, value)
        {
        }

        public bool Cancel { get; set; }
    }
}
