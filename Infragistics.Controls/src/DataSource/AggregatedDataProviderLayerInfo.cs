/*
 * Holds the data gathered for one layer of aggregation: the grouping keys and values that define
 * the layer, the rows that belong to it, and a set of summary results kept as four parallel lists.
 * PushSummary appends to all four lists together, so position i in each list describes the same
 * summary.
 */
using System.Collections.Generic;
using Infragistics.Controls.DataSource.Transactions;

namespace Infragistics.Controls.DataSource
{
    internal class AggregatedDataProviderLayerInfo
    {
        /// <summary>
        /// Appends one entry to each summary list in the same order, which keeps the four lists
        /// equal in length. Duplicates are not checked, so a second call for the same property adds
        /// a second entry.
        /// </summary>
        public void PushSummary(string propertyName, string alias, DataSourceSummaryOperand operand, object value)
        {
            this.SummaryKeys.Add(propertyName);
            this.SummaryAlias.Add(alias);
            this.SummaryOperands.Add(operand);
            this.SummaryValues.Add(value);
        }
        /// <summary>
        /// True only when LayerKeys is non-null and holds exactly one key; an empty list or a list
        /// of two keys gives false.
        /// </summary>
        public bool FullLayer
        {
            get{
                return this.LayerKeys != null &&
                        this.LayerKeys.Count == 1;
            }
        }
        private List<string> _summaryKeys = new List<string>();
        private List<string> _summaryAlias = new List<string>();
        private List<object> _summaryValues = new List<object>();
        private List<DataSourceSummaryOperand> _summaryOperands = new List<DataSourceSummaryOperand>();

        private List<string> _layerKeys = new List<string>();
        private List<object> _layerValues = new List<object>();
        private List<object> _rows = new List<object>();

        public List<string> SummaryKeys { get { return this._summaryKeys; } }
        public List<string> SummaryAlias { get { return this._summaryAlias; } }
        public List<object> SummaryValues{ get { return this._summaryValues; } }
        public List<DataSourceSummaryOperand> SummaryOperands { get { return this._summaryOperands; } }

        public List<string> LayerKeys { get { return this._layerKeys; } set{ this._layerKeys = value; } }
        public List<object> LayerValues{ get { return this._layerValues; } set{ this._layerValues = value; } }
        public List<object> Rows{ get { return this._rows; } set{ this._rows = value; } }

    }
}
