/*
 * One tile of a tile-zoom view: its info, content and rectangle. It also holds the owning cache
 * and the linked-list node that TileZoomTileCache sets for recency tracking. Touch marks the tile
 * as most recently used in that cache. A tile with no cache yet ignores Touch.
 */
using System.Collections.Generic;

namespace Infragistics.Controls.Charts
{
    public class TileZoomTile : ITileZoomTile
    {

        public ITileZoomTileInfo Info { get; set; }

        [System.Runtime.CompilerServices.WeakAttribute()]
        internal TileZoomTileCache OwningCache { get; set; }

        /// <summary>
        /// Set by the cache to this tile's current entry in its recency list, so the tile can be
        /// unlinked directly.
        /// </summary>
        public LinkedListNode<TileZoomTile> Node { get; set; }

        public void Touch()
        {
            if (OwningCache == null)
            {
                return;
            }

            OwningCache.Touch(this);
        }

        public object Content { get; set; }

        public double XPosition { get; set; }

        public double Width { get; set; }

        public double YPosition { get; set; }

        public double Height { get; set; }

        public int ID { get; set; }
    }
}
