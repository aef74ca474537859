/*
 * Groups layer records by the value of their first section key into top layers, keeping the order
 * in which each value first appeared. Each top layer then flattens into one dictionary row that
 * holds its key and value, its own summaries with matching drill-down row arrays, and the
 * summaries of its non-full sub-layers under names built from the sub-key values. PushInfo must
 * run for a value before GetInfo can find that top layer and before its summaries are pushed.
 * Flatten is called last, and it adds the sub-layer property names it emits to a list supplied by
 * the caller.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Infragistics.Controls.DataSource
{
    internal class AggregatedDataProviderLayerMap
    {

        public AggregatedDataProviderLayerMap()
        {
        }

        /// <summary>
        /// Lookup by first-key value; the parallel list keeps output order, since Dictionary
        /// enumeration order is not guaranteed.
        /// </summary>
        private Dictionary<object, AggregatedDataProviderTopLayer> _topLevel = new Dictionary<object, AggregatedDataProviderTopLayer>();
        private List<AggregatedDataProviderTopLayer> _topLevelInOrder = new List<AggregatedDataProviderTopLayer>();

        /// <summary>
        /// Dictionary keys cannot be null, so a null first-key value is replaced by this shared
        /// sentinel; all null-valued groups merge into one top layer whose Value is the sentinel.
        /// </summary>
        private static object _nullObj = new object();

        /// <summary>
        /// Produces one row per top layer in push order; uniqueProps collects sub-layer property
        /// names across all rows so rows lacking a name can be filled afterwards.
        /// </summary>
        public object[] Flatten(List<string> uniqueProps)
        {
            List<object> result = new List<object>();
            for (int i = 0; i < this._topLevelInOrder.Count; i++)
            {
                object item = this._topLevelInOrder[i].Flatten(uniqueProps);
                result.Add(item);
            }
            return result.ToArray();
        }

        /// <summary>
        /// Applies the same null-to-sentinel mapping as PushInfo; returns null if no info with this
        /// value was pushed yet.
        /// </summary>
        public AggregatedDataProviderTopLayer GetInfo(object value)
        {
            object target = value == null ? _nullObj : value;
            if (_topLevel.ContainsKey(target))
            {
                return _topLevel[target];
            }
            return null;

        }

        /// <summary>
        /// Requires LayerValues and LayerKeys to have at least one entry. The first info with a new
        /// value creates the top layer and fixes its Key from that info's first key name; later
        /// infos with the same value are only appended to Layers.
        /// </summary>
        public void PushInfo(AggregatedDataProviderLayerInfo info)
        {
            object targetValue = info.LayerValues[0] == null ? _nullObj : info.LayerValues[0];
            if (!_topLevel.ContainsKey(targetValue))
            {
                AggregatedDataProviderTopLayer tempLayer = new AggregatedDataProviderTopLayer();
                _topLevelInOrder.Add(tempLayer);
                tempLayer.Key = info.LayerKeys[0];
                tempLayer.Value = targetValue;
                _topLevel.Add(tempLayer.Value, tempLayer);
                tempLayer.Layers.Add(info);
            }
            else
            {
                AggregatedDataProviderTopLayer currL = _topLevel[targetValue];
                currL.Layers.Add(info);
            }
        }
    }

    internal class AggregatedDataProviderTopLayer
    {
        private string _key = "";

        public string Key
        {
            get { return _key; }
            set { _key = value; }
        }
        private object _value = "";

        public object Value
        {
            get { return _value; }
            set { _value = value; }
        }

        private List<AggregatedDataProviderLayerInfo> _layers = new List<AggregatedDataProviderLayerInfo>();

        public List<AggregatedDataProviderLayerInfo> Layers
        {
            get { return _layers; }
        }

        public object CreateDynamicItem()
        {
            return new Dictionary<string, object>();
        }
        public void SetDynamicItemProperty(object item, string propertyName, object propertyValue)
        {
            ((Dictionary<string, object>)item)[propertyName] = propertyValue;
        }

        /// <summary>
        /// Builds the row as a dictionary: Key maps to Value, then one entry per own summary plus a
        /// "_Drill" entry, then the summaries of non-full layers. A repeated name overwrites the
        /// earlier entry.
        /// </summary>
        public object Flatten(List<string> uniqueProps)
        {
            object item = CreateDynamicItem();
            SetDynamicItemProperty(item, Key, Value);
            // Computed once, so every top-level "_Drill" property refers to the same array.
            object[] drillItems = GetDrillItems();
            for (int i = 0; i < this.SummaryKeys.Count; i++)
            {
                string keyName = GetKeyName(i);
                SetDynamicItemProperty(item, keyName, this.SummaryValues[i]);
                string drillKeyName = GetDrillKeyName(i);
                SetDynamicItemProperty(item, drillKeyName, drillItems);
            }
            for (int i = 0; i < this.Layers.Count; i++)
            {
                AggregatedDataProviderLayerInfo currLayer = this.Layers[i];
                if (!currLayer.FullLayer)
                {
                    if (currLayer.SummaryKeys != null && currLayer.SummaryKeys.Count > 0)
                    {
                        for (int m = 0; m < currLayer.SummaryKeys.Count; m++)
                        {
                            string key = currLayer.SummaryKeys[m];
                            DataSourceSummaryOperand op = currLayer.SummaryOperands[m];
                            object val = currLayer.SummaryValues[m];
                            string keyName = GetLayerKeyName(currLayer, key, op, m);
                            SetDynamicItemProperty(item, keyName, val);
                            string drillKeyName = GetLayerDrillKeyName(currLayer, key, op, m);
                            SetDynamicItemProperty(item, drillKeyName, GetLayerDrillItems(currLayer));
                            // Only sub-layer names are recorded, because other top layers may not
                            // produce the same sub-key combinations.
                            if (!uniqueProps.Contains(keyName)) uniqueProps.Add(keyName);
                        }
                    }
                }
            }
            return item;
        }

        private string GetLayerDrillKeyName(AggregatedDataProviderLayerInfo currLayer, string key, DataSourceSummaryOperand op, int i)
        {
            return GetLayerKeyName(currLayer, key, op, i) + "_Drill";
        }

        /// <summary>
        /// Prefixes the name with the ToString of each layer value after index 0, skipping nulls;
        /// index 0 is the top value shared by the whole row. Example: values ["East", "Q1"],
        /// property "Sales", operand Sum, no alias gives "Q1SalesSum"; an alias "Total" gives
        /// "Q1Total".
        /// </summary>
        private string GetLayerKeyName(AggregatedDataProviderLayerInfo layer, string key, DataSourceSummaryOperand op, int i)
        {
            string layerVals = "";
            for (int j = 1; j < layer.LayerValues.Count; j++)
            {
                object value = layer.LayerValues[j];
                if (value != null) layerVals += value.ToString();
            }
            if (layer.SummaryAlias[i] != null) return layerVals + layer.SummaryAlias[i];
            string propName = key;
            string opName = GetOpName(op);

            return layerVals + propName + opName;
        }

        private string GetDrillKeyName(int i)
        {
            return GetKeyName(i) + "_Drill";
        }

        /// <summary>
        /// Any operand not listed yields an empty string, so the name is then just the property
        /// name.
        /// </summary>
        private string GetOpName(DataSourceSummaryOperand op)
        {
            string opName = "";
            switch (op)
            {
                case DataSourceSummaryOperand.Average:
                    opName = "Average";
                    break;
                case DataSourceSummaryOperand.Count:
                    opName = "Count";
                    break;
                case DataSourceSummaryOperand.Custom:
                    opName = "Custom";
                    break;
                case DataSourceSummaryOperand.Max:
                    opName = "Max";
                    break;
                case DataSourceSummaryOperand.Min:
                    opName = "Min";
                    break;
                case DataSourceSummaryOperand.Sum:
                    opName = "Sum";
                    break;
                default:
                    break;

            }
            return opName;
        }

        /// <summary>
        /// An alias takes precedence; otherwise property plus operand text, e.g. "Sales" with Count
        /// gives "SalesCount". Indexes SummaryAlias, SummaryKeys and SummaryOperands with the same
        /// i, so those lists must stay aligned.
        /// </summary>
        private string GetKeyName(int i)
        {
            if (SummaryAlias[i] != null) return SummaryAlias[i];
            string propName = SummaryKeys[i];
            string opName = GetOpName(SummaryOperands[i]);

            return propName + opName;
        }

        private void GenerateCountSummary()
        {
            int count = GetDrillItems().Length;
            SummaryKeys.Add(Key);
            SummaryOperands.Add(DataSourceSummaryOperand.Count);
            SummaryValues.Add(count);
        }

        /// <summary>
        /// Concatenates the rows of layers flagged FullLayer in layer order; non-full layers
        /// contribute nothing here.
        /// </summary>
        private object[] GetDrillItems()
        {
            List<object> result = new List<object>();
            for (int i = 0; i < Layers.Count; i++)
            {
                if (Layers[i].FullLayer)
                {
                    for (int j = 0; j < Layers[i].Rows.Count; j++)
                    {
                        result.Add(Layers[i].Rows[j]);
                    }
                }
            }
            return result.ToArray();
        }

        /// <summary>
        /// Builds a new array on every call, so each sub-layer drill property gets its own array.
        /// </summary>
        private object[] GetLayerDrillItems(AggregatedDataProviderLayerInfo layer)
        {
            List<object> result = new List<object>();
            for (int j = 0; j < layer.Rows.Count; j++)
            {
                result.Add(layer.Rows[j]);
            }
            return result.ToArray();
        }

        /// <summary>
        /// Appends to all four lists together so that one index refers to one summary across keys,
        /// aliases, operands and values.
        /// </summary>
        public void PushSummary(string propertyName, string alias, DataSourceSummaryOperand operand, object value)
        {
            SummaryKeys.Add(propertyName);
            SummaryAlias.Add(alias);
            SummaryOperands.Add(operand);
            SummaryValues.Add(value);
        }

        private List<string> _summaryKeys = new List<string>();
        public List<string> SummaryKeys
        {
            get
            {
                return _summaryKeys;
            }
        }
        private List<string> _summaryAlias = new List<string>();
        public List<string> SummaryAlias
        {
            get
            {
                return _summaryAlias;
            }
        }

        private List<object> _summaryValues = new List<object>();
        public List<object> SummaryValues
        {
            get
            {
                return _summaryValues;
            }
        }
        private List<DataSourceSummaryOperand> _summaryOperands = new List<DataSourceSummaryOperand>();
        public List<DataSourceSummaryOperand> SummaryOperands
        {
            get
            {
                return _summaryOperands;
            }
        }

    }
}
