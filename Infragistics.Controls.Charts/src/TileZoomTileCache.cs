/*
 * Least-recently-used cache of tiles, keyed by Info.ToString(). The dictionary gives lookup, and
 * the linked list orders tiles from least recent (first) to most recent (last). Each tile's Node
 * points at its own list entry, so moving or removing a tile needs no search. AddTile evicts from
 * the front until the count fits _maxTiles and passes each evicted tile to the owner's
 * DestroyTile. A GetTile hit refreshes the tile's recency.
 */
using System.Collections.Generic;

namespace Infragistics.Controls.Charts
{
    public class TileZoomTileCache
    {
        /// <summary>
        /// Keyed by the info's string form, so infos with equal strings share one entry.
        /// Dictionary.Add throws on a duplicate key.
        /// </summary>
        Dictionary<string, TileZoomTile> _cache = new Dictionary<string, TileZoomTile>();
        LinkedList<TileZoomTile> _mru = new LinkedList<TileZoomTile>();
        private int _maxTiles;

        [System.Runtime.CompilerServices.WeakAttribute()]
        private TileZoomManager _owner;

        public TileZoomTileCache(int maxTiles, TileZoomManager owner)
        {
            _maxTiles = maxTiles;
            _owner = owner;
        }

        public void Clear()
        {
            _cache.Clear();
            _mru = new LinkedList<TileZoomTile>();
        }

        public void Touch(TileZoomTile tileZoomTile)
        {
            _mru.Remove(tileZoomTile.Node);
            // AddLast(value) creates a new node, so Node is reassigned to keep it pointing at the
            // live entry.
            _mru.AddLast(tileZoomTile);
            tileZoomTile.Node = _mru.Last;
        }

        public void AddTile(TileZoomTile tileZoomTile)
        {
            _mru.AddLast(tileZoomTile);
            _cache.Add(tileZoomTile.Info.ToString(), tileZoomTile);
            tileZoomTile.OwningCache = this;
            tileZoomTile.Node = _mru.Last;
            // Example: with _maxTiles 3, adding A, B, C, D gives count 4, so A (first) is evicted,
            // leaving B, C, D. With _maxTiles 0, the new tile is evicted at once.
            while (_cache.Count > _maxTiles)
            {
                RemoveTile(_mru.First.Value);
            }
        }

        private void RemoveTile(TileZoomTile tileZoomTile)
        {
            _mru.Remove(tileZoomTile.Node);
            _cache.Remove(tileZoomTile.Info.ToString());
            // Called after unlinking, so the owner destroys a tile the cache no longer holds.
            _owner.DestroyTile(tileZoomTile);
        }

        public TileZoomTile GetTile(TileZoomTileInfo info)
        {
            if (_cache.ContainsKey(info.ToString()))
            {
                var tileZoomTile = _cache[info.ToString()];
                // A hit moves the tile to the most-recent end, which delays its eviction.
                tileZoomTile.Touch();
                return tileZoomTile;
            }
            return null;
        }
    }
}
