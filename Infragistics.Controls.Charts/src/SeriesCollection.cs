/*
 * Holds charts, or the series of a chart, as observable collections that announce an impending
 * clear and can find items by name. Each raises CollectionResetting before the base clear, so
 * handlers still see every item, and its string indexer scans in order for the first item whose
 * Name matches.
 */
using System;
using System.Collections.ObjectModel;

namespace Infragistics.Controls.Charts
{
    /// <summary>
    /// A collection of SeriesViewer objects.
    /// </summary>
    [DesignerHide]
    public class ChartCollection : ObservableCollection<SeriesViewer>
    {
        /// <summary>
        /// Creates a new collection of SeriesViewer objects.
        /// </summary>
        public ChartCollection() : base() { }

        /// <summary>
        /// Raised when the ChartCollection is about to reset.
        /// </summary>
        public event EventHandler<EventArgs> CollectionResetting;

        /// <summary>
        /// Clear the contents of the collection.
        /// </summary>
        protected override void ClearItems()
        {
            // Subscribers are told before anything is removed, and they get null event data.
            if (this.CollectionResetting != null)
            {
                this.CollectionResetting(this, null);
            }

            // The base clear empties the list and then raises the usual Reset notification.
            base.ClearItems();
        }

        /// <summary>
        /// Gets a chart with the specified name.
        /// </summary>
        public SeriesViewer this[string chartName]
        {
            get
            {
                // Scans in collection order: with duplicate names the first one wins, and no
                // match, including an empty collection, returns null.
                foreach (var chart in this)
                {
                    if (chartName == chart.Name)
                    {
                        return chart;
                    }
                }

                return null;
            }
        }
    }
    /// <summary>
    /// Defines a base collection for series.
    /// </summary>
    [WidgetModule("SyncableModel")]
    [TypeDependency("SeriesViewer")]
    public class SeriesCollection : ObservableCollection<Series>
    {
        /// <summary>
        /// Creates a new SeriesCollection instance.
        /// </summary>
        public SeriesCollection() : base() { }


        /// <summary>
        /// Raised when the SeriesCollection is about to reset.
        /// </summary>
        public event EventHandler<EventArgs> CollectionResetting;

        /// <summary>
        /// Clear the contents of the collection.
        /// </summary>
        protected override void ClearItems()
        {
            if (this.CollectionResetting != null)
            {
                this.CollectionResetting(this, null);
            }
            
            base.ClearItems();
        }

        /// <summary>
        /// Gets a series with the specified name.
        /// </summary>
        public Series this[string seriesName]
        {
            get
            {
                // Same lookup as the chart indexer: the first series with an equal Name, otherwise
                // null.
                foreach (Series series in this)
                {
					if (seriesName == series.Name)
					{
						return series;
					}
                }

                return null;
            }
        }
    }
}
