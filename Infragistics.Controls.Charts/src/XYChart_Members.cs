/*
 * Declares the two abstract accessors that give derived charts control over which X and Y axes
 * this chart uses. It also holds a static helper that builds a category label template from data
 * series hints.
 */
using Infragistics.Controls.Charts.DataAdapters;
using System.Collections.Generic;
using System.Windows;

namespace Infragistics.Controls.Charts
{
    internal abstract partial class XYChart : DomainChart
    {
        #region Methods

        #region Public

        #region GetXAxis
        /// <summary>
        /// Returns the XAxis instance that is used by this chart.
        /// </summary>
        protected abstract Axis GetXAxis();
        #endregion // GetXAxis

        #region GetXAxisLabel
        /// <summary>
        /// Returns a braced template built from the path of the first category hint found across
        /// the data series, in enumeration order. For example, a hint path of "Month" gives
        /// "{Month}". The xAxis argument is not read.
        /// </summary>
        internal static string GetXAxisLabel(CategoryAxisBase xAxis, IEnumerable<DataSeries> dataSeries)
        {
            foreach (DataSeries dataSeriesInstance in dataSeries)
            {
                // Only the first series with a category hint decides the result. Later series are
                // not examined.
                var hint = dataSeriesInstance.FindMatchingHint(DataSeriesIntent.Category);

                if (hint != null)
                {
                    string category = hint.Path;
                    category = "{" + category + "}";

                    return category;
                }
            }
            // An empty sequence, or one with no category hint, gives null.
            return null;
        }
        #endregion // GetXAxisLabel

        #region GetYAxis
        /// <summary>
        /// Returns the YAxis instance that is used by this chart.
        /// </summary>
        protected abstract Axis GetYAxis();
        #endregion // GetYAxis

        #endregion // Public
        #endregion // Methods
    }
}
