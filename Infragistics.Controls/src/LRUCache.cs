/*
 * Keeps up to a set number of key-value pairs and, once that number is exceeded, drops the pairs
 * that were read or written longest ago. Each entry is stored twice: as an LRUCacheItem in a keyed
 * dictionary for lookup, and as a node in a linked list ordered from most to least recently used.
 * The item holds a pointer back to its own node. Reads and writes through the indexer move an
 * entry's node to the front. Eviction always takes the key at the tail and passes it to Remove,
 * which unlinks the node and deletes the dictionary entry together.
 */
using System;
using System.Collections.Generic;

/// <summary>
/// Represents a cache using Least Recently Used (LRU) eviction policy.
/// </summary>
/// <typeparam name="TKey">Type of the keys in the cache.</typeparam>
/// <typeparam name="TValue">Type of the values in the cache.</typeparam>
public class LRUCache<TKey, TValue>
{
    /// <summary>
    /// The maximum number of items to keep in the cache.
    /// </summary>
    private int _maxItems;

    /// <summary>
    /// A linked list that maintains the order of usage. The order is from most recently used to least recently used.
    /// </summary>
    private LinkedList<LRUCacheItem<TKey, TValue>> _usedOrder;

    /// <summary>
    /// The dictionary that holds the cached items.
    /// </summary>
    private Infragistics.FastIterationDictionary<TKey, LRUCacheItem<TKey, TValue>> _cache;

    /// <summary>
    /// Creates a new LRUCache with a specified capacity.
    /// </summary>
    /// <param name="maxItems">Maximum number of items to hold in the cache.</param>
    public LRUCache(int maxItems) : this(maxItems, null)
    {
    }

    /// <summary>
    /// Creates a new LRUCache with a specified capacity and key comparer.
    /// </summary>
    /// <param name="maxItems">Maximum number of items to hold in the cache.</param>
    /// <param name="comparer">
    /// An equality comparer object for the key type used in the cache. This is mostly used when performing direct operations
    /// on the inner cache (e.g. Enumerating the cache). If operations are performed on the cache directly (such as Contains or the Indexer) 
    /// then this comparer is not used and the key type's default comparer should be implemented instead.
    /// </param>
    public LRUCache(int maxItems, IEqualityComparer<TKey> comparer)
    {
        this._usedOrder = new LinkedList<LRUCacheItem<TKey, TValue>>();
        // Only the dictionary receives the comparer, so it alone decides when two keys are equal;
        // the linked list is always changed through node references, never searched by key.
        this._cache = new Infragistics.FastIterationDictionary<TKey, LRUCacheItem<TKey, TValue>>(comparer);
        // The capacity is stored as given. With a capacity of 0, every write adds its item and the
        // eviction loop removes it again at once, so the cache stays empty.
        this._maxItems = maxItems;
    }

    /// <summary>
    /// Maximum number of items that are held in the cache.
    /// If the capacity is decreased and the cache currently has more
    /// items than the new capacity, then items will be removed from the cache in the defined LRU order.
    /// </summary>
    public int MaxItems
    {
        get
        {
            return this._maxItems;
        }
        set
        {
            // The new capacity is stored before trimming so the loop below compares against it.
            // For example, five entries and a new value of 3 evict the two at the tail, leaving
            // the three most recently used.
            this._maxItems = value;

            // remove items if we currently have too many in the cache.
            while (this._cache.Count > this._maxItems)
            {
                // remove the least recent
                this.Remove(this._usedOrder.Last.Value.Key);
            }
        }
    }

    /// <summary>
    /// The dictionary that holds the cached items. This can be used to iterate over all of the items, however
    /// it is recommended that if any operations are performed to conserve memory or performance, that the LRUCache be
    /// notified about those opertions by calling methods provided directly on the LRUCache instead of calling directly
    /// on the cache itself.
    /// </summary>
    public Infragistics.FastIterationDictionary<TKey, LRUCacheItem<TKey, TValue>> InnerCache
    {
        get
        {
            // Entries added or removed straight through this dictionary bypass _usedOrder. Every
            // eviction relies on each dictionary entry having exactly one node in that list, and
            // on the tail node naming a key that is still present.
            return this._cache;
        }
    }

    /// <summary>
    /// Determines wheter the key is contained in the cache. Unlike getting
    /// an item in the cache, this action does NOT track the LRU nature of that key. If you
    /// want to have the key's LRU order tracked, use get[] instead.
    /// </summary>
    /// <param name="key">A key value to be searched for in the cache.</param>
    /// <returns>True if the key is contained in the cache, otherwise false.</returns>
    public bool ContainsKey(TKey key)
    {
        return this._cache.ContainsKey(key);
    }

    /// <summary>
    /// Indexer for the LRU Cache.
    /// </summary>
    /// <param name="key">The key to look up the value with.</param>
    public TValue this[TKey key]
    {
        get
        {
            // check to see if we have the key first
            if (!this._cache.ContainsKey(key))
            {
                // A missing key yields default(TValue) and creates no entry, so a miss cannot be
                // told apart from a stored default value without calling ContainsKey first.
                return default(TValue);
            }

            // retrieve the item in the cache by the key
            LRUCacheItem<TKey, TValue> item = this._cache[key];

            // record this use

            // 1. remove this item's node from the list
            LinkedListNode<LRUCacheItem<TKey, TValue>> node = item.Node;
            // Because the item already holds its node, LinkedList.Remove unlinks it in constant
            // time without searching the list.
            this._usedOrder.Remove(node);

            // 2. add the node to the front
            this._usedOrder.AddFirst(node.Value);
            // AddFirst(node.Value) creates a fresh node rather than reusing the detached one, so
            // the item's Node must be repointed here. Left on the old node, a later Remove would
            // hand LinkedList a node it no longer owns, and LinkedList throws.
            item.Node = this._usedOrder.First;

            // return the value
            return item.Value;
        }

        set
        {
            // A new key is linked at the front and then added to the dictionary. An existing key
            // is first read through the getter, which moves it to the front, and then has its
            // value replaced. Either way the trim loop runs afterwards: with capacity 2 holding B,
            // A (front first), setting C gives C, B, A and evicts A.
            if (!this._cache.ContainsKey(key))
            {
                // if we don't have this value, create and add a new item
                LRUCacheItem<TKey, TValue> item = new LRUCacheItem<TKey, TValue>();
                item.Value = value;
                // The key is kept on the item because eviction only sees the tail node and needs
                // the key to delete the matching dictionary entry.
                item.Key = key;

                // the item is the most recently used so add it to the front of the list
                this._usedOrder.AddFirst(item);

                // set the node field to point at it's position in the linked list
                item.Node = this._usedOrder.First;

                // finally, add it to the cache by key
                this._cache.Add(key, item);
            }
            else
            {
                // Call get to move the item to the most recently used/front of linked list
                _ = this[key];

                // we have this value, update it
                this._cache[key].Value = value;
            }

            // Remove least recent items if we currently have too many in the cache.
            while (this._cache.Count > this._maxItems)
            {
                // remove the least recent
                this.Remove(this._usedOrder.Last.Value.Key);
            }
        }
    }

    /// <summary>
    /// Removes the given key from the cache
    /// </summary>
    /// <param name="key">The key of the item to remove</param>
    public void Remove(TKey key)
    {
        // if we mantain this key
        if (!this._cache.ContainsKey(key))
        {
            // Removing a key that is not cached does nothing. Otherwise the node is unlinked
            // through its stored reference and the dictionary entry is deleted by the item's own
            // key.
            return;
        }

        // get the item to remove
        LRUCacheItem<TKey, TValue> itemToRemove = this._cache[key];

        // remove the item from the linked list
        this._usedOrder.Remove(itemToRemove.Node);

        // remove the item from the cache
        this._cache.Remove(itemToRemove.Key);
    }

    /// <summary>
    /// Clears the cache of all items.
    /// </summary>
    public void Clear()
    {
        this._cache.Clear();
        // A new list replaces the old one after the dictionary is cleared, so both structures
        // start empty together. Nodes still referenced by discarded items belong to a list that
        // nothing uses any more.
        this._usedOrder = new LinkedList<LRUCacheItem<TKey, TValue>>();
    }

    /// <summary>
    /// The number of items currently in the cache.
    /// </summary>
    public int Count
    { 
        get
        {
            // The count comes from the dictionary; the linked list is expected to hold the same
            // number of nodes.
            return this._cache.Count;
        }
    }
}


/// <summary>
/// Represents an item in the LRU Cache. This is an internal type and end users should never 
/// see this type.
/// </summary>
public class LRUCacheItem<TKey, TValue>
{
    /// <summary>
    /// The Key of the item.
    /// </summary>
    public TKey Key { get; set; }

    /// <summary>
    /// The Value stored in the item.
    /// </summary>
    public TValue Value { get; set; }

    /// <summary>
    /// The node in the doubly linked list that corresponds to this item. This is used by the LRUCache to implement the LRU cache.
    /// </summary>
    public LinkedListNode<LRUCacheItem<TKey, TValue>> Node { get; set; }
}
