/*
 * Places a series' markers on screen: RasterizeMarkers walks the marker locations and has
 * PositionMarker measure each marker and centre it on its point through a translate transform. The
 * size cache lives in static fields shared by every call. It is reset before and after each pass,
 * so with a known template the first marker measured supplies the size for the rest of that pass.
 * MarkerManagerBucket keeps two lazily created index lists and hands out priority indexes before
 * ordinary ones, each taken from the end of its list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Media;
using System.Windows;

namespace Infragistics.Controls.Charts
{
    /// @exclude
    internal static class CategoryMarkerManager
    {
        /// <summary>
        /// True only during a pass, after a marker has been measured; the width and height below
        /// hold that marker's desired size.
        /// </summary>
        internal static bool _cachedSize = false;
        internal static double _cachedWidth = 0;
        internal static double _cachedHeight = 0;

        internal static void RasterizeMarkers(MarkerSeries series, List<Point> markerLocations, Pool<Marker> markers, bool lightweight)
        {
            bool showMarkers = series.ShouldDisplayMarkers();

            // Without a pool nothing is placed and no count is changed.
            if (markers == null)
                return;

            // When markers are hidden, the pool count is not touched here.
            if (showMarkers)
            {
                bool isKnownTemplate = false;
                // A template counts as known only for non-lightweight markers whose actual
                // template is in the viewer's known set; only then does one measured size stand
                // for all markers.
                isKnownTemplate = series != null && !series.UseLightweightMarkers && series.SeriesViewer != null && series.SeriesViewer.KnownMarkerTemplates != null && series.SeriesViewer.KnownMarkerTemplates.Contains(series.ActualMarkerTemplate);

                // Cleared so the first marker of this pass is measured afresh instead of reusing a
                // size from an earlier pass or another series.
                _cachedSize = false;
                for (int i = 0; i < markerLocations.Count; i++)
                {
                    PositionMarker(markers, i, markerLocations, lightweight, isKnownTemplate);
                }
                _cachedSize = false;

                markers.Count = markerLocations.Count;
            }
        }

        private static void PositionMarker(Pool<Marker> markers, int i, List<Point> markerLocations, bool lightweight, bool isKnownTemplate)
        {
            double PositionX = 0;
            double PositionY = 0;
            double ItemPosX = 0;
            double ItemPosY = 0;
            ItemPosX = markerLocations[i].X;
            ItemPosY = markerLocations[i].Y;
            if (!lightweight)
            {
                // Each marker is still measured once while it has no size, but centring uses the
                // cached size, so all markers of the template are offset alike.
                if (isKnownTemplate && _cachedSize == true)
                {
                    if (markers[i].DesiredSize.Width == 0 ||
                        markers[i].DesiredSize.Height == 0)
                    {
                        markers[i].Measure(new Size(double.PositiveInfinity, double.PositiveInfinity));
                    }
                    PositionX = ItemPosX - 0.5 * _cachedWidth;
                    PositionY = ItemPosY - 0.5 * _cachedHeight;
                }
                else
                {
                    // Measuring with unbounded space gives the marker's natural size, which is
                    // stored for later markers in the pass.
                    markers[i].Measure(new Size(double.PositiveInfinity, double.PositiveInfinity));
                    _cachedSize = true;
                    _cachedWidth = markers[i].DesiredSize.Width;
                    _cachedHeight = markers[i].DesiredSize.Height;

                    // For example, a point at (100, 50) with a 10 by 6 marker gives a position of
                    // (95, 47), centring the marker on the point.
                    PositionX = ItemPosX - 0.5 * markers[i].DesiredSize.Width;
                    PositionY = ItemPosY - 0.5 * markers[i].DesiredSize.Height;
                }
            }
            else
            {
                // Lightweight markers are placed at the point itself, with no measuring.
                PositionX = ItemPosX;
                PositionY = ItemPosY;
            }

            // Exact comparison skips building a new transform when the marker has not moved.
            if (markers[i].PositionX != PositionX || markers[i].PositionY != PositionY)
            {
                markers[i].PositionX = PositionX;
                markers[i].PositionY = PositionY;
                markers[i].RenderTransform = new TranslateTransform() { X = PositionX, Y = PositionY };
            }
        }
    }

    /// <summary>
    /// Defines the individual bucket of the marker map. It is used by the MarkerManager class.
    /// </summary>
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    [System.ComponentModel.Browsable(false)]
    public class MarkerManagerBucket
    {
        List<int> _items;
        List<int> _priorityItems;
        /// <summary>
        /// Gets the items.
        /// </summary>
        /// <value>The items.</value>
        public List<int> Items
        {
            get
            {
                // Created on first read, so Items never returns null.
                if (_items == null)
                {
                    _items = new List<int>();
                }

                return _items;
            }
        }

        /// <summary>
        /// Gets the priority items.
        /// </summary>
        /// <value>The priority items.</value>
        public List<int> PriorityItems
        {
            get
            {
                if (_priorityItems == null)
                {
                    _priorityItems = new List<int>();
                }

                return _priorityItems;
            }
        }

        /// <summary>
        /// Gets marker's index.
        /// </summary>
        /// <param name="wasPriority">Indicates that this is the priority item.</param>
        /// <returns></returns>
        public int GetItem(out bool wasPriority)
        {
            // Priority indexes are always served first, newest first, since both lists are used
            // from the end.
            if (PriorityItems.Count > 0)
            {
                int result = this.PriorityItems[this.PriorityItems.Count - 1];
                this.PriorityItems.RemoveAt(this.PriorityItems.Count - 1);
                wasPriority = true;
                return result;
            }
            else
            {
                // Callers must check IsEmpty first: with both lists empty, index -1 throws
                // ArgumentOutOfRangeException.
                int result = this.Items[this.Items.Count - 1];
                this.Items.RemoveAt(this.Items.Count - 1);
                wasPriority = false;
                return result;
            }
        }

        /// <summary>
        /// Gets a value indicating whether this instance is empty.
        /// </summary>
        /// <value>
        /// 	<c>true</c> if this instance is empty; otherwise, <c>false</c>.
        /// </value>
        public bool IsEmpty
        {
            get
            {
                // Reading through the properties creates both lists if they do not exist yet.
                return this.Items.Count == 0 && this.PriorityItems.Count == 0;
            }
        }
    }
}
