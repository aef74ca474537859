/*
 * Carries a column's values from the chart to a summary handler and back: the chart builds it with
 * the per-group values and the member path, and a handler reads those and writes SummaryValue,
 * SummaryUnits and SummaryLabel for display. ColumnValues and ColumnMemberPath have private
 * setters, so after construction only the three summary members can change.
 */
using System;
using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Charts
{
    /// <summary>
    /// Event arguments used by the <see cref="XamDataChart.DataLegendSummaryCalculating"/> event.
    /// </summary>
    [XamWidget]
    [SwiftWidget]
    [DartWidget]
    [JAVAWidget]
    [UwpWidget]
    [WFWidget]
    public class DataLegendSummaryEventArgs : EventArgs
    {
        /// <summary>
        /// Constructor for new DataLegendSummaryEventArgs objects
        /// </summary>
        /// <param name="columnValues">An array of values calculated for a <see cref="DataLegendColumn"/>.</param>
        /// <param name="columnMemberPath">The column member path</param>
        public DataLegendSummaryEventArgs(double[] columnValues, string columnMemberPath)
        {
            // A null array is rejected at once, whereas a null columnMemberPath is accepted and
            // stored as is.
            if (columnValues == null)
                throw new ArgumentNullException("columnValues");
            
            // The caller's array is stored by reference, not copied, so later changes to its
            // elements show through ColumnValues.
            ColumnValues = columnValues;
            ColumnMemberPath = columnMemberPath;
            
            // no defaults for the return parameters - these have to be supplied in the event handler
            SummaryLabel = null;
            // SummaryValue is not assigned here, so it starts at 0 rather than NaN until a handler
            // sets it.
            SummaryUnits = null;
        }

        /// <summary>
        /// An array of values calculated by group for a <see cref="DataLegendColumn"/>.
        /// </summary>
        public double[] ColumnValues { get; private set; }

        /// <summary>
        /// The member path for a <see cref="DataLegendColumn"/> associated with the values calculated for the column.
        /// </summary>
        public string ColumnMemberPath { get; private set; }

        /// <summary>
        /// The result of the summary to be displayed on the component.
        /// </summary>
        public double SummaryValue { get; set; }

        /// <summary>
        /// Units for the summary displayed.
        /// </summary>
        public string SummaryUnits { get; set; }

        /// <summary>
        /// Text used for the aggregation if set overrides any default.
        /// </summary>
        public string SummaryLabel { get; set; }
    }
}
