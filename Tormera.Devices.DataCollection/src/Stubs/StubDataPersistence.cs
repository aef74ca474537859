/*
 * Keeps persisted items in memory, in a dictionary keyed by a type's full name, where each entry
 * holds a typed list behind a non-generic interface. AddItems seeds a type's list, creating it on
 * first use. Store, Save and BulkDelete look that list up by an item's runtime type name, and
 * Query looks it up by its type argument. Store, Save and BulkDelete act only on types already
 * seeded through AddItems, so a test must seed before storing. Query over one type applies the
 * caller's filter to the live list.
 */
using DorriVia;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Tormera.Devices.DataCollection.Stubs;

public class StubDataPersistence : IDataPersistence
{
    /// <summary>
    /// The key comes from the type argument, not from each item's runtime type, so
    /// AddItems&lt;object&gt;(x) files x under "System.Object", where Store(x) will not look unless
    /// x is exactly an object.
    /// </summary>
    public void AddItems<TItemType>(params TItemType[] items)
    {
        var itemTypeName = typeof(TItemType).FullName;
        // If the list found under this name has an element type other than TItemType, the items
        // are not added anywhere.
        if (_persistedItems.TryGetValue(itemTypeName, out var itemCollection))
        {
            if (itemCollection is ItemCollection<TItemType> stronglyTypedCollection)
            {
                stronglyTypedCollection.Items.AddRange(items);
            }
        }
        else
        {
            _persistedItems.Add(itemTypeName, new ItemCollection<TItemType>(items));
        }
    }

    /// <summary>
    /// The new list copies the sequence when it is created, so later changes to the source sequence
    /// do not reach the stored list.
    /// </summary>
    public void AddItems<TItemType>(IEnumerable<TItemType> items)
    {
        var itemTypeName = typeof(TItemType).FullName;
        if (_persistedItems.TryGetValue(itemTypeName, out var itemCollection))
        {
            if (itemCollection is ItemCollection<TItemType> stronglyTypedCollection)
            {
                stronglyTypedCollection.Items.AddRange(items);
            }
        }
        else
        {
            _persistedItems.Add(itemTypeName, new ItemCollection<TItemType>(items));
        }
    }

    /// <summary>
    /// Returns true whenever the name is present, and converts the stored list with "as" rather
    /// than checking its element type.
    /// </summary>
    private bool TryGetAssociatedCollection<T>(out ItemCollection<T> stronglyTypedItemCollection)
    {
        var typeName = typeof(T).FullName;
        if (_persistedItems.TryGetValue(typeName, out var itemCollection))
        {
            stronglyTypedItemCollection = itemCollection as ItemCollection<T>;
            return true;
        }

        stronglyTypedItemCollection = null;
        return false;
    }

    /// <summary>
    /// Untyped lookup for the object-based members, which know only the item's runtime type name.
    /// </summary>
    private bool TryGetAssociatedCollection(string key, out IItemCollection itemCollection)
    {
        return _persistedItems.TryGetValue(key, out itemCollection);
    }

    /// <summary>
    /// Adds the item only if the list has no Equals match, so storing one instance twice leaves one
    /// entry; it returns true even when no list exists and nothing was stored.
    /// </summary>
    public bool Store(object item)
    {
        if (TryGetAssociatedCollection(item.GetType().FullName, out var itemCollection))
        {
            if (!itemCollection.Contains(item)) itemCollection.Add(item);
        }

        return true;
    }

    /// <summary>
    /// Behaves the same as Store(object), including the duplicate check and the unconditional true
    /// result.
    /// </summary>
    public bool Store(object item, bool evictAfterStoring)
    {
        if (TryGetAssociatedCollection(item.GetType().FullName, out var itemCollection))
        {
            if (!itemCollection.Contains(item)) itemCollection.Add(item);
        }
        return true;
    }

    /// <summary>
    /// Unlike Store, appends without a duplicate check, so saving an instance twice lists it twice;
    /// it returns false when the type was never seeded.
    /// </summary>
    public bool Save(object item, bool evictAfterSaving)
    {
        if (TryGetAssociatedCollection(item.GetType().FullName, out var itemCollection))
        {
            itemCollection.Add(item);
            return true;
        }

        return false;
    }

    public bool Evict(object item)
    {
        throw new NotImplementedException();
    }

    public IList<T> Retrieve<T>(string query, params QueryParameter[] parameters)
    {
        throw new NotImplementedException();
    }

    public IList<T> Retrieve<T>(string query, int startingAt, int numberOfRecords, params QueryParameter[] parameters)
    {
        throw new NotImplementedException();
    }

    public TItem RetrieveSingleItem<TItem>(string query, params QueryParameter[] parameters)
    {
        throw new NotImplementedException();
    }

    public TItem RetrieveSingleItemById<TItem>(object id)
    {
        throw new NotImplementedException();
    }

    public void Delete(object item)
    {
        throw new NotImplementedException();
    }

    /// <summary>
    /// Picks the target list from the first element's runtime type and then hands over the whole
    /// sequence, so the sequence is enumerated again. An empty sequence throws, and a null first
    /// element deletes nothing and throws nothing.
    /// </summary>
    public void BulkDelete(IEnumerable<object> items)
    {
        using (var enumerator = items.GetEnumerator())
        {
            if (!enumerator.MoveNext())
            {
                throw new ArgumentException("A call to BulkDelete should include at least one item.");
            }

            if (enumerator.Current != null)
            {
                var itemType = enumerator.Current.GetType();
                if (TryGetAssociatedCollection(itemType.FullName, out var itemCollection))
                {
                    itemCollection.BulkDelete(items);
                }
                else
                {
                    throw new NotSupportedException("Unable to find the necessary collection to delete items from.");
                }
            }
        }
    }

    /// <summary>
    /// Reports zero affected rows and runs nothing.
    /// </summary>
    public int Execute(string queryString, params QueryParameter[] parameters)
    {
        return 0;
    }

    /// <summary>
    /// AsQueryable wraps the live list, so deferred filters see items added before enumeration; an
    /// unseeded type yields an empty array.
    /// </summary>
    public IEnumerable<T> Query<T>(Func<IQueryable<T>, IQueryable<T>> withFilter)
    {
        if (TryGetAssociatedCollection<T>(out var itemCollection))
        {
            return withFilter.Invoke(itemCollection.Items.AsQueryable());
        }

        return Array.Empty<T>();
    }

    public IEnumerable<TResult> Query<T, TResult>(Func<IQueryable<T>, IQueryable<TResult>> withFilter)
    {
        throw new NotImplementedException();
    }

    public TResult Query<T, TResult>(Func<IQueryable<T>, TResult> withFilter)
    {
        throw new NotImplementedException();
    }

    /// <summary>
    /// One list per type full name; entries are only ever added, never removed.
    /// </summary>
    private readonly Dictionary<string, IItemCollection> _persistedItems = new Dictionary<string, IItemCollection>();

    /// <summary>
    /// Lets one dictionary hold lists of differing element types and be driven by the object-based
    /// members.
    /// </summary>
    private interface IItemCollection
    {
        void BulkDelete(IEnumerable<object> items);
        void Add(object item);
        bool Contains(object item);
    }

    private class ItemCollection<TItemType> : IItemCollection
    {
        public ItemCollection(params TItemType[] initialItems)
        {
            Items = new List<TItemType>(initialItems);
        }

        public ItemCollection(IEnumerable<TItemType> initialItems)
        {
            Items = new List<TItemType>(initialItems);
        }

        public List<TItemType> Items { get; }

        /// <summary>
        /// OfType skips nulls and items of other types, so a mixed sequence deletes only matching
        /// ones; Remove drops only the first Equals match per item.
        /// </summary>
        public void BulkDelete(IEnumerable<object> items)
        {
            foreach (TItemType item in items.OfType<TItemType>())
            {
                Items.Remove(item);
            }
        }

        /// <summary>
        /// Throws for an item that is not a TItemType.
        /// </summary>
        public void Add(object item)
        {
            if (!(item is TItemType itemType))
            {
                throw new ArgumentException("The item must be of type " + typeof(TItemType).FullName + ".");
            }

            Items.Add(itemType);
        }

        public bool Contains(object item)
        {
            return Items.Contains((TItemType)item);
        }
    }
}
