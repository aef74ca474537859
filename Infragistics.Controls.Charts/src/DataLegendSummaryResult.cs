/*
 * Holds one aggregated value together with the column data and member path it came from;
 * calculators either build one from a summary or return the shared Empty instance. Value, Units
 * and Label can be changed from within the assembly, while ColumnMemberPath and ColumnValues are
 * fixed at construction.
 */
using System.Collections.Generic;

namespace Infragistics.Controls.Charts
{
    internal sealed class DataLegendSummaryResult
    {
        /// <summary>
        /// One instance is shared by every calculator that has nothing to report, so assigning its
        /// internally settable members changes it for all of them.
        /// </summary>
        internal static readonly DataLegendSummaryResult Empty = new DataLegendSummaryResult();

        public DataLegendSummaryResult()
        {
            // When no summary exists the value is NaN rather than 0.
            Value = double.NaN;
            ColumnValues = new List<double>().ToArray();
            ColumnMemberPath = "";
        }

        public DataLegendSummaryResult(double summary, double[] columnValues, string columnMemberPath)
        {
            Value = summary;
            // Label is never assigned in either constructor, so it starts null.
            Units = null;
            ColumnValues = columnValues;
            ColumnMemberPath = columnMemberPath;

        }

        /// <summary>
        /// The value of the aggregration
        /// </summary>
        public double Value
        {
            get;
            internal set;
        }

        /// <summary>
        /// The units for the aggregation, if any.
        /// </summary>
        public string Units
        {
            get;
            internal set;
        }

        /// <summary>
        /// The text used for the aggregation if set overrides any default.
        /// </summary>
        public string Label
        {
            get;
            internal set;
        }

        /// <summary>
        /// The member path for the column, which is associated with the data summary.
        /// </summary>
        public string ColumnMemberPath
        {
            get;
            private set;
        }

        /// <summary>
        /// The values of the column, which are associated with the data summary.
        /// </summary>
        public double[] ColumnValues
        {
            get;
            private set;
        }
    }
}
