/*
 * Holds one level of series grouping for the data legend: the series it contains, their per-series
 * details and the columns keyed by integer index, plus a key, a column count and an ordering
 * value. The constructor creates empty collections so callers can add to them at once; Key starts
 * null and SeriesOrder 0, and every property is internal.
 */
using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Charts
{
    /// <summary>
    /// A custom group of <see cref="DataLegendSeriesContext"/> - one level of grouping
    /// </summary>
    [Widget]
    [WidgetCreatableNonLeaf]
    public class DataLegendSeriesGroupInfo
    {
        /// <summary>
        /// Create an instance of the object that is used for the DataLegendSeriesGroups collection
        /// </summary>
        public DataLegendSeriesGroupInfo()
        {
            this.Series = new List<IDataLegendSeries>();
            
            Details = new List<DataLegendSeriesContext>();
            Columns = new Dictionary<int, DataLegendColumn>();
            MaxColumns = 0;
        }
        #region internal
        internal List<IDataLegendSeries> Series { get; set; }
        internal List<DataLegendSeriesContext> Details { get; set; }
        internal Dictionary<int, DataLegendColumn> Columns { get; set; }
        internal string Key { get; set; }
        internal int MaxColumns { get; set; }
        internal int SeriesOrder { get; set; }
        #endregion
    }
}
