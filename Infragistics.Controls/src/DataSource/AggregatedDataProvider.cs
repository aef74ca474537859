using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using Infragistics.Controls.DataSource.Implementation;

namespace Infragistics.Controls.DataSource
{
    /// <summary>Class that builds flat data appropriate for charting from a hierarchical data source.
    /// </summary>
    /// 
    /// <remarks>
    /// 
    /// <para>
    /// In some applications it is necessary to represent hierarchical data using a series of charts. Preparing the data for use by a chart can be difficult and requires substantial user code. The AggregatedDataProvider class can be used to process hierarchical data in an application.
    /// </para>
    /// 
    /// <para/>
    /// 
    /// <b>Overview</b>
    /// 
    /// <para>
    /// The AggregatedDataProvider takes as input a hierarchical data source. It has grouping and summaries applied to it. And it produces as output, flat data, which represents the levels of the hierarchy in the data source.
    /// </para>
    /// 
    /// <para/>
    /// 
    /// <b>Remarks</b>
    /// 
    /// <para>
    /// Note that currently the AggregatedDataProvider does not handle different kinds of summaries for different hierarchy levels. For example summary count only applies to the leaf grid items.
    /// </para>
    /// 
    /// </remarks>
    public class AggregatedDataProvider : DependencyObject, IDataSourceLocalDataProvider, INotifyPropertyChanged
    {
        internal const string TargetDataSourcePropertyName = "TargetDataSource";
        private IDataSource _targetDataSource;

        public AggregatedDataProvider()
        {
            _internalProvider.SchemaChanged += _internalProvider_SchemaChanged;
        }

        /// <summary>Gets or sets the data source on which the aggregated data provider will perform operations.
        /// </summary>
        /// 
        /// <remarks>
        /// 
        /// <para>
        /// To perform the processing the AggregatedDataProvider requires a data source.
        /// </para>
        /// 
        /// </remarks>
        public IDataSource TargetDataSource
        {
            get
            {
                return _targetDataSource;
            }
            set
            {
                IDataSource oldValue = _targetDataSource;
                _targetDataSource = value;

                if (oldValue != _targetDataSource)
                {
                    OnPropertyChanged(TargetDataSourcePropertyName, oldValue, _targetDataSource);
                }
            }
        }

        private string _schemaHints;
        internal const string SchemaHintsPropertyName = "SchemaHints";

        /// <summary>Gets or sets hints that can be parsed to determine the schema of the output.
        /// </summary>
        /// 
        /// <remarks>
        /// 
        /// <para>
        /// Typically, the schema can be directly inferred from either the input data source or the metadata of the
        /// processing being performed on the data source. This still may not be sufficient to produce a data source's
        /// schema, so if it is absent the <see cref="IDataSource.ActualSchema">ActualSchema</see> property will be equal to a predefined schema type of <see
        /// cref="DataSourceSchemaType.Unknown">Unknown</see>. This can however be determined very quickly, though it 
        /// may forestall attempts to handle the contents of the provider bound to a generic visualization control 
        /// (such as a chart).
        /// </para>
        /// 
        /// <para/>
        /// <para>
        /// The specific cases where hints are currently used include:
        /// <ol>
        /// <li><b>Schema only</b>. It may be desirable to access the schema in the same fashion as is producible with a proper data source, without actually
        ///         enumerating the contents of the data source. This is useful to be able to avoid up-front costs of generating the data and
        ///         all the intermediates for it. The schema hints are in this situation used in the same capacity as schema hints in providers that
        ///         generate Linq schemas, meaning that the entire schema should be enumerated in a nonambiguous fashion using the convention of
        ///         property=Type|property2=Type2.
        /// </li>
        /// <li><b>Empty aggregations</b>. All the data sources are capable of performing type inference on their input, and so must have access
        ///         to a non empty sample of the input. When the sample is empty, the aggregation itself is unable to infer the type information that
        ///         would be required to produce a schema. In this case the schema hints are used to perform type resolution.
        /// </li>
        /// </ol>
        /// </para>
        /// 
        /// </remarks>
        public string SchemaHints
        {
            get
            {
                return _schemaHints;
            }
            set
            {
                string oldValue = _schemaHints;
                _schemaHints = value;

                if (oldValue != _schemaHints)
                {
                    OnPropertyChanged(SchemaHintsPropertyName, oldValue, _schemaHints);
                }
            }
        }

        private bool _includeParentSummary;
        internal const string IncludeParentSummaryPropertyName = "IncludeParentSummary";

        /// <summary>Gets or sets a value indicating whether section-level summaries are shown oputside of the repeated rows.
        /// </summary>
        /// 
        /// <remarks>
        /// 
        /// <para>
        /// This property controls the final aggregation that happens after processing by the <see
        /// cref="AggregatedDataProvider"/>. This aggregation controls the final shape of the processed data, and is treated
        /// as a final sibling of the groups, rather than a child of individual groups. When this property has a value
        /// of <see langword="true">true</see>, the aggregation also generates rows returned from the <see
        /// cref="TargetDataSource"/> that are identified via the <see
        /// cref="IDataSource.GetRowType">IDataSource.GetRowType</see> method as having the row type <see
        /// cref="DataSourceRowType.SummaryRowSection">SummaryRowSection</see>. When this property has a
        /// value of <see langword="false">false</see> these rows are omitted.
        /// </para>
        /// 
        /// <para/>
        /// 
        /// <b>Remarks</b>
        /// 
        /// <para>
        /// Defaults to false.
        /// </para>
        /// 
        /// </remarks>
        public bool IncludeParentSummary
        {
            get
            {
                return _includeParentSummary;
            }
            set
            {
                bool oldValue = _includeParentSummary;
                _includeParentSummary = value;

                if (oldValue != _includeParentSummary)
                {
                    OnPropertyChanged(IncludeParentSummaryPropertyName, oldValue, _includeParentSummary);
                }
            }
        }

        private IDataSourceLocalDataProvider _internalProvider = new DataSourceLocalDataProvider();

        /// <summary>Gets the actual schema of the data source.
        /// </summary>
        /// 
        /// <remarks>
        /// 
        /// <para>
        /// This will return a dynamic schema that corresponds to the flattened input data. It is exactly the consistent
        /// set of dynamic properties that yield the same set of entries as the data returned from <see
        /// cref="AggregatedDataProvider.ItemsSource"/>.
        /// </para>
        /// 
        /// <para/>
        /// 
        /// See Also: <see cref="IDataSourceLocalDataProvider.ItemsSource">ItemsSource</see>
        /// 
        /// </remarks>
        public IDataSourceSchema ActualSchema
        {
            get
            {
                return _internalProvider.ActualSchema;
            }
        }

        /// <summary>Gets or sets the IDataSourceExecutionContext through which the data source will perform execution.
        /// </summary>
        public IDataSourceExecutionContext ExecutionContext
        {
            get
            {
                return _internalProvider.ExecutionContext;
            }
            set
            {
                _internalProvider.ExecutionContext = value;
            }
        }

        /// <summary>Gets or sets an object that implements the IDataSourceDataProviderUpdateNotifier interface.
        /// </summary>
        public IDataSourceDataProviderUpdateNotifier UpdateNotifier
        {
            get
            {
                return _internalProvider.UpdateNotifier;
            }
            set
            {
                _internalProvider.UpdateNotifier = value;
            }
        }

        public static readonly DependencyProperty ItemsSourceProperty = DependencyProperty.Register("ItemsSource", typeof(IEnumerable), typeof(AggregatedDataProvider), new PropertyMetadata(default(IEnumerable), (sender, e) =>
        {
            ((AggregatedDataProvider)sender).OnPropertyChanged(ItemsSourcePropertyName, e.OldValue, e.NewValue);
        }
        ));
        internal const string ItemsSourcePropertyName = "ItemsSource";

        /// <summary>Gets or sets an object that implements the IList enumerable interface that will serve as the source of data for the data source.
        /// </summary>
        public IEnumerable ItemsSource
        {
            get
            {
                return (IEnumerable)this.GetValue(AggregatedDataProvider.ItemsSourceProperty);
            }
            set
            {
                this.SetValue(AggregatedDataProvider.ItemsSourceProperty, value);
            }
        }

        public static readonly DependencyProperty DeferAutoRefreshProperty = DependencyProperty.Register("DeferAutoRefresh", typeof(bool), typeof(AggregatedDataProvider), new PropertyMetadata(false, (sender, e) =>
        {
            ((AggregatedDataProvider)sender).OnPropertyChanged(DeferAutoRefreshPropertyName, e.OldValue, e.NewValue);
        }
        ));
        internal const string DeferAutoRefreshPropertyName = "DeferAutoRefresh";

        internal bool _autoRefreshQueued;

        /// <summary>Gets or sets a value indicating whether the data source should be evaluated against the DataSource metatdata/or data immediately.
        /// </summary>
        public bool DeferAutoRefresh
        {
            get
            {
                return (bool)this.GetValue(AggregatedDataProvider.DeferAutoRefreshProperty);
            }
            set
            {
                this.SetValue(AggregatedDataProvider.DeferAutoRefreshProperty, value);
            }
        }

        /// <summary>Gets a value indicating whether this IDataSourceDataProvider implementation internally can translate and support generically specifying sorting on the data source via the top level SortDescriptions collection. (Primarily Used Internally).
        /// </summary>
        public bool IsSortingSupported { get { return _internalProvider.IsSortingSupported; } }

        /// <summary>Gets a value indicating whether this IDataSourceDataProvider implementation internally can translate and support generically specifying group bys on the data source via the top level GroupDescriptions collection. (Primarily Used Internally).
        /// </summary>
        public bool IsGroupingSupported { get { return _internalProvider.IsGroupingSupported; } }

        /// <summary>Gets a value indicating whether this IDataSourceDataProvider implementation internally can translate and support generically specifying filters on the data source via the top level FilterExpressions collection. (Primarily Used Internally).
        /// </summary>
        public bool IsFilteringSupported { get { return _internalProvider.IsFilteringSupported; } }

        /// <summary>Gets a collection of SortDescription objects that describe how the data in the data source should be sorted.
        /// </summary>
        public SortDescriptionCollection SortDescriptions { get { return _internalProvider.SortDescriptions; } }

        /// <summary>Gets a collection of SortDescription objects that describe how the data in the data source should be sectioned.
        /// </summary>
        public SortDescriptionCollection GroupDescriptions { get { return _internalProvider.GroupDescriptions; } }

        /// <summary>Gets a collection of SummaryDescription objects that describe the metadata of the values that should be computed when the data source is asked to compute its metadata.
        /// </summary>
        public SummaryDescriptionCollection SummaryDescriptions { get { return _internalProvider.SummaryDescriptions; } }

        /// <summary>Gets or sets the <see cref="Infragistics.Controls.DataSource.DataSourceSummaryScope"/> indicating the scope of summaries for this data source.
        /// </summary>
        public DataSourceSummaryScope SummaryScope
        {
            get
            {
                return _internalProvider.SummaryScope;
            }
            set
            {
                _internalProvider.SummaryScope = value;
            }
        }

        public FilterExpressionCollection FilterExpressions { get { return _internalProvider.FilterExpressions; } }

        public string[] PropertiesRequested
        {
            get
            {
                return _internalProvider.PropertiesRequested;
            }
            set
            {
                _internalProvider.PropertiesRequested = value;
            }
        }

        /// <summary>Gets a value indicating whether the notifications should be subscribed to using ItemsSource indexes or using Actual (flat) indexes.
        /// </summary>
        /// <value>A boolean value indicating if the notifications should use Source (hierarchical) indexes or Actual (flat) indexes.</value>
        /// <remarks>
        /// <para>
        /// The value of this property is always <see langword="true"/>, so notifications are raised using Source (hierarchical) indexes.
        /// </para>
        /// </remarks>
        public bool NotifyUsingSourceIndexes { get { return true; } }

        /// <summary>Gets a value indicating whether an double index can be looked up from the key.
        /// </summary>
        public bool IsItemIndexLookupSupported { get { return _internalProvider.IsItemIndexLookupSupported; } }

        /// <summary>Gets a value indicating whether both the item index can be looked up from the key and the item key can be looked up from the index.
        /// </summary>
        public bool IsKeyIndexLookupSupported { get { return _internalProvider.IsKeyIndexLookupSupported; } }

        /// <summary>Gets the total number of rows represented in the <see cref="Infragistics.Controls.DataSource.IDataSource"/> by the final output of processing.
        /// </summary>
        public int ActualCount { get { return _internalProvider.ActualCount; } }

        /// <summary>Raised when the schema of the aggregated data information changes.
        /// </summary>
        public event DataSourceDataProviderSchemaChangedHandler SchemaChanged;

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raises the PropertyChanged notification.
        /// </summary>
        protected void OnPropertyChanged(string propertyName, object oldValue, object newValue)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }

            PropertyUpdatedOverride(propertyName, oldValue, newValue);
        }

        private void _internalProvider_SchemaChanged(object sender, DataSourceDataProviderSchemaChangedEventArgs args)
        {
            if (SchemaChanged != null) SchemaChanged(this, args);
        }

        /// <summary>Used internally to notify IDataSource instances. (Primarily Used Internally).
        /// </summary>
        protected virtual void PropertyUpdatedOverride(string propertyName, object oldValue, object newValue)
        {
            if (propertyName == ItemsSourcePropertyName)
            {
                _internalProvider.ItemsSource = (IEnumerable)newValue;
            }
            else if (propertyName == DeferAutoRefreshPropertyName)
            {
                if (!((bool)newValue))
                {
                    QueueAutoRefresh();
                }
            }
            else if (propertyName == TargetDataSourcePropertyName)
            {
                if (oldValue != null)
                {
                    IDataSource oldDs = (IDataSource)oldValue;
                    if (oldDs.UpdateNotifier != null && oldDs.UpdateNotifier is AggregatedDataProviderTargetDataSourceNotifier)
                    {
                        oldDs.UpdateNotifier = ((AggregatedDataProviderTargetDataSourceNotifier)oldDs.UpdateNotifier).Target;
                    }
                    oldDs.SchemaChanged -= NewDS_SchemaChanged;
                }
                if (newValue != null)
                {
                    IDataSource newDS = (IDataSource)newValue;
                    _internalProvider.ExecutionContext = newDS.ExecutionContext;
                    AggregatedDataProviderTargetDataSourceNotifier notifier = new AggregatedDataProviderTargetDataSourceNotifier(this, newDS.UpdateNotifier);
                    newDS.UpdateNotifier = notifier;
                    newDS.SchemaChanged += NewDS_SchemaChanged;
                }
                _requiresDataRefresh = true;
                QueueAutoRefresh();
            }
        }

        private void NewDS_SchemaChanged(object sender, DataSourceSchemaChangedEventArgs args)
        {
            _requiresDataRefresh = true;
            QueueAutoRefresh();
        }

        /// <summary>Adds an item to the ItemsSource.
        /// </summary>
        /// <param name="item">The item to add.</param>
        public void AddItem(object item)
        {
            _internalProvider.AddItem(item);
        }

        public virtual IDataSourceDataProvider Clone()
        {
            AggregatedDataProvider newProv = new AggregatedDataProvider();

            newProv.DeferAutoRefresh = this.DeferAutoRefresh;
            newProv.ExecutionContext = this.ExecutionContext;
            newProv.ItemsSource = this.ItemsSource;
            newProv.PropertiesRequested = this.PropertiesRequested;

            newProv.SchemaHints = this.SchemaHints;
            newProv.SummaryScope = this.SummaryScope;
            newProv.IncludeParentSummary = this.IncludeParentSummary;
            if (this.TargetDataSource != null)
            {
                newProv.TargetDataSource = this.TargetDataSource.Clone();
            }
            for (int i = 0; i < this.GroupDescriptions.All.Count; i++)
            {
                newProv.GroupDescriptions.Add(this.GroupDescriptions.All[i]);
            }
            for (int i = 0; i < this.SortDescriptions.All.Count; i++)
            {
                newProv.SortDescriptions.Add(this.SortDescriptions.All[i]);
            }
            for (int i = 0; i < this.FilterExpressions.All.Count; i++)
            {
                newProv.FilterExpressions.Add(this.FilterExpressions.All[i]);
            }
            for (int i = 0; i < this.SummaryDescriptions.All.Count; i++)
            {
                newProv.SummaryDescriptions.Add(this.SummaryDescriptions.All[i]);
            }
            return newProv;
        }

        public void QueueAutoRefresh()
        {
            if (this.DeferAutoRefresh)
            {
                return;
            }
            if (this._autoRefreshQueued)
            {
                return;
            }
            if (ExecutionContext != null)
            {
                this._autoRefreshQueued = true;
                ExecutionContext.EnqueueAction(DoRefreshInternal);
            }
        }

        internal void DoRefreshInternal()
        {
            if (this.DeferAutoRefresh)
            {
                this._autoRefreshQueued = false;
                return;
            }
            if (!this._autoRefreshQueued)
            {
                return;
            }
            this._autoRefreshQueued = false;
            this.RefreshInternal();
        }

        internal void RefreshInternal()
        {
            this.RefreshInternalOverride();
        }

        private bool _requiresDataRefresh = true;
        List<string> _uniqueProperties = new List<string>();

        protected virtual void RefreshInternalOverride()
        {
            if (_targetDataSource == null)
            {
                return;
            }

            if (!_requiresDataRefresh)
            {
                return;
            }
            _requiresDataRefresh = false;

            IDataSource good = _targetDataSource.Clone();
            IDataSource top = _targetDataSource.Clone();
            good = PrepClone(good);
            top = PrepTopClone(top);
            good.FlushAutoRefresh();
            top.FlushAutoRefresh();

            _uniqueProperties.Clear();
            object[] newItemsSource = FlattenData(top, good, 0,0);

            FillProperties(newItemsSource, _uniqueProperties);

            ItemsSource = newItemsSource;

            return;
        }

        private string FillProperties(object[] data, List<string> uniqueProps)
        {
            if (uniqueProps.Count == 0) return null;
            foreach (Dictionary<string, object> item in data)
            {
                foreach (string key in uniqueProps)
                {
                    if (!item.ContainsKey(key))
                    {
                        item[key] = double.NaN;
                    }
                }
            }
            return null;
        }

        private IDataSource PrepClone(IDataSource ds)
        {

            ds.ShouldEmitSummaryRows = false;
            ds.IncludeSummaryRowsInSection = false;
            ds.SummaryScope = DataSourceSummaryScope.Groups;
            ds.IsSectionSummaryRowsAtBottom = true;
            ds.SectionHeaderDisplayMode = DataSourceSectionHeaderDisplayMode.Combined;

            if (ds.SummaryDescriptions.All.Count == 0)
            {
                for (int i = 1; i < ds.GroupDescriptions.All.Count; i++)
                {
                    ds.SummaryDescriptions.All.Add(new SummaryDescription(ds.GroupDescriptions.All[i].PropertyName, DataSourceSummaryOperand.Count));
                }
            }

            return ds;
        }
        private IDataSource PrepTopClone(IDataSource ds)
        {
            ds.ShouldEmitSummaryRows = false;
            ds.IncludeSummaryRowsInSection = false;
            ds.SummaryScope = DataSourceSummaryScope.Groups;
            ds.IsSectionSummaryRowsAtBottom = true;
            ds.SectionHeaderDisplayMode = DataSourceSectionHeaderDisplayMode.Combined;

            while (ds.GroupDescriptions.All.Count > 1)
            {
                ds.GroupDescriptions.RemoveAt(ds.GroupDescriptions.All.Count - 1);
            }

            if (ds.SummaryDescriptions.All.Count == 0)
            {
                for (int i = 0; i < ds.GroupDescriptions.All.Count; i++)
                {
                    ds.SummaryDescriptions.All.Add(new SummaryDescription(ds.GroupDescriptions.All[i].PropertyName, DataSourceSummaryOperand.Count));
                }
            }
            return ds;
        }

        /// <summary>Forces any operations that were queued up for auto-refresh to run.
        /// </summary>
        public void FlushAutoRefresh()
        {
            DoRefreshInternal();
        }

        /// <summary>Forces all of the computations to be refreshed, independent of the AutoRefresh state.
        /// </summary>
        public void Refresh()
        {
            RefreshInternal();
        }

        /// <summary>Returns the item at a given actual (flat) index.
        /// </summary>
        public object GetItemAtIndex(int index)
        {
            return _internalProvider.GetItemAtIndex(index);
        }

        /// <summary>Returns the value of the given item for the given key.
        /// </summary>
        public object GetItemValue(object item, string valueName)
        {
            return _internalProvider.GetItemValue(item, valueName);
        }

        /// <summary>Returns the actual (flat) index of the given item.
        /// </summary>
        public int IndexOfItem(object item)
        {
            return _internalProvider.IndexOfItem(item);
        }

        /// <summary>Returns the actual (flat) index of the given given item key.
        /// </summary>
        public int IndexOfKey(object[] key)
        {
            return _internalProvider.IndexOfKey(key);
        }

        /// <summary>Removes an item from the ItemsSource.
        /// </summary>
        /// <param name="item">The item to remove.</param>
        public void RemoveItem(object item)
        {
            _internalProvider.RemoveItem(item);
        }

        /// <summary>Resolve the schema property type for the given property path. Valid property paths are the same as what can be seen in the Key fields, e.g. SummaryPropertyDesc.PropertyName, GroupKeys, etc.
        /// </summary>
        public Infragistics.Controls.DataSource.DataSourceSchemaPropertyType ResolveSchemaPropertyType(string propertyPath)
        {
            return _internalProvider.ResolveSchemaPropertyType(propertyPath);
        }

        /// <summary>Sets a value on the given item for a certain key.
        /// </summary>
        public void SetItemValue(object item, string valueName, object value)
        {
            _internalProvider.SetItemValue(item, valueName, value);
        }

        /// <summary>Used internally to notify IDataSource instances. (Primarily Used Internally).
        /// </summary>
        public void NotifyClearItems()
        {
            if (this.TargetDataSource != null) this.TargetDataSource.NotifyClearItems();
        }

        /// <summary>Used internally to notify IDataSource instances. (Primarily Used Internally).
        /// </summary>
        public void NotifyInsertItem(int index, object newItem)
        {
            if (this.TargetDataSource != null) this.TargetDataSource.NotifyInsertItem(index, newItem);
        }

        /// <summary>Used internally to notify IDataSource instances. (Primarily Used Internally).
        /// </summary>
        public void NotifyRemoveItem(int index, object oldItem)
        {
            if (this.TargetDataSource != null) this.TargetDataSource.NotifyRemoveItem(index, oldItem);
        }

        /// <summary>Used internally to notify IDataSource instances. (Primarily Used Internally).
        /// </summary>
        public void NotifySetItem(int index, object oldItem, object newItem)
        {
            if (this.TargetDataSource != null) this.TargetDataSource.NotifySetItem(index, oldItem, newItem);
        }

        private int GroupMaxDepth(IDataSource ds)
        {
            return ds.GroupDescriptions.All.Count;
        }

        private object[] FlattenData(IDataSource topDS, IDataSource ds, int startIndex, int layerDepth)
        {
            if (layerDepth == GroupMaxDepth(ds))
            {
                return RawFlatten(ds, startIndex, layerDepth).Item2;
            }
            if (layerDepth == 0)
            {
                AggregatedDataProviderLayerMap layerMap = new AggregatedDataProviderLayerMap();

                TopFlatten(layerMap, topDS, startIndex, layerDepth);
                return TopFlatten(layerMap, ds, startIndex, layerDepth).Item2;
            }
            return new object[0];
        }

        private Tuple<int, object[]> TopFlatten(AggregatedDataProviderLayerMap layerMap, IDataSource ds, int startIndex, int layerDepth)
        {
            bool GroupSatisfied = false;

            AggregatedDataProviderLayerInfo currLayer = null;

            for (int i = startIndex; i < ds.ActualCount; i++)
            {
                DataSourceRowType rowType = ds.GetRowType(i);
                if (rowType == DataSourceRowType.ShiftedRow ||
                    rowType == DataSourceRowType.Custom
                    )
                {
                    continue;
                }
                if (!GroupSatisfied)
                {
                    if (rowType == DataSourceRowType.Record) GroupSatisfied = true;
                    else if (rowType == DataSourceRowType.SectionHeader)
                    {
                        GroupSatisfied = true;
                        currLayer = GatherLayerInfo(layerMap, ds, i, layerDepth);
                        GatherSummaryInfo(layerMap, ds, currLayer, i, layerDepth);
                        continue;
                    }
                }
                object currItem = ds.GetItemAtIndex(i);

                if (currLayer != null)
                {
                    if (rowType == DataSourceRowType.Record)
                    {
                        currLayer.Rows.Add(currItem);
                    }
                    if (EndsLayer(ds, currItem, i))
                    {
                        if (ds.GetRowType(i) == DataSourceRowType.SectionHeader)
                        {
                            //we need to pass along the section header so we can check for the next one
                            i--;
                        }
                        GroupSatisfied = false;
                        currLayer = null;
                    }
                }
            }
            return new Tuple<int, object[]>(ds.ActualCount, layerMap.Flatten(this._uniqueProperties));
        }

        private void GatherSummaryInfo(AggregatedDataProviderLayerMap layerMap, IDataSource ds, AggregatedDataProviderLayerInfo layerInfo, int i, int layerDepth)
        {
            if (ds.GetRowType(i) == DataSourceRowType.SectionHeader)
            {
                DataSourceSpecialRow specialRow = (DataSourceSpecialRow)ds.GetItemAtIndex(i);
                if (layerInfo.LayerKeys.Count == 1)
                {
                    CollectSummaryInfoTopLevel(layerMap, ds, specialRow, layerInfo);
                }
                else
                {
                    CollectSummaryInfo(ds, specialRow, layerInfo);
                }
            }
           
        }

        private void FinishLayer(AggregatedDataProviderLayerMap layerMap, IDataSource ds, AggregatedDataProviderLayerInfo layerInfo, int i, int layerDepth)
        {

            if (ds.GetRowType(i) == DataSourceRowType.SummaryRowSection)
            {
                DataSourceSpecialRow specialRow = (DataSourceSpecialRow)ds.GetItemAtIndex(i);
                if (MatchLayer(specialRow, layerInfo))
                {
                    if (layerInfo.LayerKeys.Count == 1)
                    {
                        CollectSummaryInfoTopLevel(layerMap, ds, specialRow, layerInfo);
                    }
                    else
                    {
                        CollectSummaryInfo(ds, specialRow, layerInfo);
                    }
                }
            }
            
            for (int k = 1; i + k < ds.ActualCount; k++)
            {
                if (ds.GetRowType(i + k) == DataSourceRowType.SummaryRowSection)
                {
                    DataSourceSpecialRow specialRow = (DataSourceSpecialRow)ds.GetItemAtIndex(i + k);
                    if (layerInfo.LayerKeys.Count == 1)
                    {
                        CollectSummaryInfoTopLevel(layerMap, ds, specialRow, layerInfo);
                    }
                    else
                    {
                        CollectSummaryInfo(ds, specialRow, layerInfo);
                    }
                }
                else
                {
                    break;
                }
            }
        }

        private void CollectSummaryInfoTopLevel(AggregatedDataProviderLayerMap layerMap, IDataSource ds, DataSourceSpecialRow specialRow, AggregatedDataProviderLayerInfo layerInfo)
        {
            AggregatedDataProviderTopLayer modLayer = layerMap.GetInfo(layerInfo.LayerValues[0]);
            ISummaryResult[] results = specialRow.SummaryResults;
            if (modLayer != null)
            {
                for (int j = 0; j < results.Length; j++)
                {
                    ISummaryResult res = results[j];
                    modLayer.PushSummary(res.PropertyName, ds.SummaryDescriptions.All[j].Alias, res.Operand, res.Value);
                }
            }
        }

        private void CollectSummaryInfo(IDataSource ds, DataSourceSpecialRow specialRow, AggregatedDataProviderLayerInfo layerInfo)
        {
            ISummaryResult[] results = specialRow.SummaryResults;
            for (int j = 0; j < results.Length; j++)
            {
                ISummaryResult res = results[j];
                layerInfo.PushSummary(res.PropertyName, ds.SummaryDescriptions.All[j].Alias, res.Operand, res.Value);
            }
        }

        private bool MatchLayer(DataSourceSpecialRow specialRow, AggregatedDataProviderLayerInfo layerInfo)
        {
            return specialRow.Level == 1;
        }

        private AggregatedDataProviderLayerInfo GatherLayerInfo(AggregatedDataProviderLayerMap layerMap, IDataSource ds, int i, int layerDepth)
        {
            DataSourceSpecialRow dsSpecial = (DataSourceSpecialRow)ds.GetItemAtIndex(i);
            string[] allKeys = dsSpecial.GetSectionKeys();
            List<string> layerKeys = new List<string>();
            for (int j = 0; j < allKeys.Length; j++)
            {
                layerKeys.Add(allKeys[j]);
            }
            List<object> keyValues = new List<object>();
            for (int j = 0; j < layerKeys.Count; j++)
            {
                keyValues.Add(dsSpecial.GetSectionValue(layerKeys[j]));
            }
            AggregatedDataProviderLayerInfo layerInfo = new AggregatedDataProviderLayerInfo();
            layerInfo.LayerKeys = layerKeys;
            layerInfo.LayerValues = keyValues;
            layerMap.PushInfo(layerInfo);
            return layerInfo;
        }

        private Tuple<int, object[]> RawFlatten(IDataSource ds, int startIndex, int layerDepth)
        {
            List<object> result = new List<object>();
            bool GroupSatisfied = false;
            for (int i = startIndex; i < ds.ActualCount; i++)
            {
                DataSourceRowType rowType = ds.GetRowType(i);
                if (rowType == DataSourceRowType.ShiftedRow ||
                    rowType == DataSourceRowType.Custom
                    )
                {
                    continue;
                }
                if (!GroupSatisfied)
                {
                    if (rowType == DataSourceRowType.Record) GroupSatisfied = true;
                    else if (rowType == DataSourceRowType.SectionHeader)
                    {
                        GroupSatisfied = true;
                        continue;
                    }
                }
                object currItem = ds.GetItemAtIndex(i);
                result.Add(currItem);
                if (EndsLayer(ds, currItem, i))
                {
                    return new Tuple<int, object[]>(i, result.ToArray());
                }

            }
            return new Tuple<int, object[]>(ds.ActualCount, result.ToArray());
        }

        private bool EndsLayer(IDataSource ds, object rowItem, int index)
        {
            if (ds.GetRowType(index) != DataSourceRowType.Record)
            {
                return true;
            }
            return false;
        }

        internal void OnTargetNotifyClearItems()
        {
            _requiresDataRefresh = true;
            QueueAutoRefresh();
        }

        internal void OnTargetNotifyInsertItem(int index, object newItem)
        {
            _requiresDataRefresh = true;
            QueueAutoRefresh();
        }

        internal void OnTargetNotifyRemoveItem(int index, object oldItem)
        {
            _requiresDataRefresh = true;
            QueueAutoRefresh();
        }

        internal void OnTargetNotifySetItem(int index, object oldItem, object newItem)
        {
            _requiresDataRefresh = true;
            QueueAutoRefresh();
        }

        internal void OnTargetRangeActualized(int startIndex, int endIndex)
        {
            _requiresDataRefresh = true;
            QueueAutoRefresh();
        }
    }
}
