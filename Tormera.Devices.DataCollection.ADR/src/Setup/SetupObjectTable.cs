namespace Tormera.Devices.DataCollection.ADR.Setup
{
    using System.Collections.Generic;
    using System.Linq;

    /// <summary>
    /// A setup collection of like entries (arrays, studies, headings) numbered from 1. It
    /// enumerates its entries in number order, alone or with their numbers.
    /// </summary>
    public abstract class SetupObjectTable<T> : SetupObjectCollection<int>, IEnumerable<T>, IEnumerable<KeyValuePair<int, T>>
        where T : class, IAdrObjectBlock, new()
    {
        protected SetupObjectTable(T[] entries)
        {
            for (var i = 0; i < entries.Length; i++)
            {
                Add(i + 1, entries[i]);
            }
        }

        /// <summary>What one entry of the table is called, e.g. "Array".</summary>
        protected internal virtual string TableEntryName => typeof(T).Name;

        protected override string NameOf(int key) => TableEntryName + " " + key;

        public new T this[int index]
        {
            get => base[index] as T;
            set => base[index] = value;
        }

        /// <summary>The entries in number order.</summary>
        public IEnumerable<T> Values => Keys.OrderBy(k => k).Select(k => this[k]).ToList();

        public IEnumerable<T> Entries => Values;

        public void Add(int index, T entry)
        {
            base[index] = entry;
        }

        /// <summary>Removes the entry and numbers the entries after it one lower.</summary>
        public void Remove(T entry)
        {
            var index = Keys.FirstOrDefault(k => ReferenceEquals(base[k], entry));
            if (index == 0)
            {
                return;
            }

            var last = Keys.Max();
            for (var i = index; i < last; i++)
            {
                base[i] = base[i + 1];
            }

            base.Remove(last);
        }

        protected internal override IAdrObjectBlock GetSetupObject(int blockId) => new T();

        public new IEnumerator<T> GetEnumerator() => Keys.Select(k => this[k]).ToList().GetEnumerator();

        IEnumerator<T> IEnumerable<T>.GetEnumerator() => GetEnumerator();

        IEnumerator<KeyValuePair<int, T>> IEnumerable<KeyValuePair<int, T>>.GetEnumerator()
            => Keys.Select(k => new KeyValuePair<int, T>(k, this[k])).ToList().GetEnumerator();
    }
}
