/*
 * Gives every summary calculator one shared filter that strips NaN and infinite entries before any
 * aggregation runs.
 */
using System.Collections.Generic;

namespace Infragistics.Controls.Charts
{
    internal abstract class DataLegendSummaryCalculationBase
    {
        /// <summary>
        /// Keeps the input order, so {1, +Inf, 3} yields {1, 3}. An empty input yields an empty
        /// array, and a null input throws when the foreach enumerates it.
        /// </summary>
        internal double[] GetValidNumbers(double[] columnValues)
        {
            List<double> retValue = new List<double>();
            foreach (double item in columnValues)
            {
                if (!double.IsNaN(item) && !double.IsInfinity(item))
                {
                    retValue.Add(item);
                }
            }
            return retValue.ToArray();
        }
    }
}
