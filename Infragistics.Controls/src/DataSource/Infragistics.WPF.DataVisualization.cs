using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Windows;

namespace Infragistics.Controls.DataSource
{
    /// <summary>
    /// An implementation of <see cref="IDataSourceLocalDataProvider"/> that performs a minimal amount of work to 
    /// use a raw .NET list of data objects as the source for a data source execution context.
    /// </summary>
    /// <remarks>
    /// <para class="body">
    /// This data provider is similar to the <see cref="DataSourceEnumerableDataProvider"/> with the following
    /// differences:
    /// 
    /// <ul>
    /// <li>Manipulation of the underlying .NET list will be responded to by sending notifications.</li>
    /// <li>If the underlying .NET list supports the <see cref="System.Collections.Specialized.INotifyCollectionChanged"/> 
    /// interface, this data provider will automatically hook into the collection change notifications and firing off
    /// notifications where appropriate.</li>
    /// <li>The <see cref="ReactToINPCNotifications"/> property controls whether this data provider will also hook into
    /// <see cref="System.ComponentModel.INotifyPropertyChanged"/> notifications on the contained elements and in turn
    /// notify the data source of these changes.</li>
    /// </ul>
    /// </para>
    /// </remarks>
    /// <seealso cref="IDataSourceLocalDataProvider"/>
    /// <seealso cref="DataSourceEnumerableDataProvider"/>
    public class DataSourceLocalDataProvider : DependencyObject,
        IDataSourceLocalDataProvider
    {
        #region Constructor

        /// <summary>
        /// Initializes a new instance of <see cref="DataSourceLocalDataProvider"/>
        /// </summary>
        public DataSourceLocalDataProvider()
        {
            _sortDescriptions = new SortDescriptionCollection();
            _groupDescriptions = new SortDescriptionCollection();
            _summaryDescriptions = new SummaryDescriptionCollection();
            _sortDescriptions.CollectionChanged += new System.Collections.Specialized.NotifyCollectionChangedEventHandler(SortDescriptions_CollectionChanged);
            _groupDescriptions.CollectionChanged += new System.Collections.Specialized.NotifyCollectionChangedEventHandler(GroupDescriptions_CollectionChanged);
            _filterExpressions = new FilterExpressionCollection();
        }

        #endregion Constructor

        #region Public properties

        #region ReactToINPCNotifications

        internal const string ReactToINPCNotificationsPropertyName = "ReactToINPCNotifications";

        private bool _reactToINPCNotifications;

        /// <summary>
        /// Get/sets whether this data provider will attempt to react to <see cref="System.ComponentModel.INotifyPropertyChanged"/>
        /// notifications on the underlying data objects
        /// </summary>
        public bool ReactToINPCNotifications
        {
            get { return _reactToINPCNotifications; }
            set
            {
                var oldValue = _reactToINPCNotifications;
                _reactToINPCNotifications = value;

                if (oldValue != _reactToINPCNotifications)
                {
                    OnPropertyChanged(ReactToINPCNotificationsPropertyName, oldValue, _reactToINPCNotifications);
                }
            }
        }

        #endregion ReactToINPCNotifications

        #region Description Collection Events

        private void GroupDescriptions_CollectionChanged(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            QueueAutoRefresh();
        }

        private void SortDescriptions_CollectionChanged(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            QueueAutoRefresh();
        }

        #endregion Description Collection Events

        #region SortDescriptions

        private SortDescriptionCollection _sortDescriptions;

        /// <summary>
        /// Get the collection of <see cref="SortDescription"/> objects which define the sort order for this data source
        /// </summary>
        public SortDescriptionCollection SortDescriptions
        {
            get { return _sortDescriptions; }
        }

        #endregion SortDescriptions

        #region GroupDescriptions

        private SortDescriptionCollection _groupDescriptions;

        /// <summary>
        /// Get the collection of <see cref="SortDescription"/> objects which define the group order for this data source
        /// </summary>
        public SortDescriptionCollection GroupDescriptions
        {
            get { return _groupDescriptions; }
        }

        #endregion GroupDescriptions

        #region SummaryDescriptions

        private SummaryDescriptionCollection _summaryDescriptions;

        /// <summary>
        /// Get the collection of <see cref="SummaryDescription"/> objects which define the summary output for this data source
        /// </summary>
        public SummaryDescriptionCollection SummaryDescriptions
        {
            get { return _summaryDescriptions; }
        }

        #endregion SummaryDescriptions

        #region SummaryScope

        private DataSourceSummaryScope _summaryScope;

        /// <summary>
        /// Get/sets what scope summaries should be calculated on
        /// </summary>
        public DataSourceSummaryScope SummaryScope
        {
            get { return _summaryScope; }
            set { _summaryScope = value; }
        }

        #endregion SummaryScope

        #region FilterExpressions

        private FilterExpressionCollection _filterExpressions;

        /// <summary>
        /// Get the collection of <see cref="IFilterExpression"/> objects which define the filters applied to this data
        /// source
        /// </summary>
        public FilterExpressionCollection FilterExpressions
        {
            get { return _filterExpressions; }
        }

        #endregion FilterExpressions

        #region ItemsSource

        internal const string ItemsSourcePropertyName = "ItemsSource";

        /// <summary>
        /// Identifies the ItemsSource dependency property.
        /// </summary>
        public static readonly DependencyProperty ItemsSourceProperty =
            DependencyProperty.Register("ItemsSource", typeof(System.Collections.IEnumerable), typeof(DataSourceLocalDataProvider), new PropertyMetadata(null, (sender, e) =>
            {
                ((DataSourceLocalDataProvider)sender).OnPropertyChanged("ItemsSource", e.OldValue, e.NewValue);
            }));

        private IDataSourceSchema _schema;
        private System.Collections.IList _list;
        private bool _isListDirectReference;
        private System.Collections.Specialized.INotifyCollectionChanged _observableCollection;
        private IDataSourceExecutionContext _executionContext;
        private IDataSourceDataProviderUpdateNotifier _updateNotifier;

        /// <summary>
        /// Get/sets the data source contents
        /// </summary>
        public System.Collections.IEnumerable ItemsSource
        {
            get { return (System.Collections.IEnumerable)GetValue(ItemsSourceProperty); }
            set { SetValue(ItemsSourceProperty, value); }
        }

        #endregion ItemsSource

        #region DeferAutoRefresh

        internal const string DeferAutoRefreshPropertyName = "DeferAutoRefresh";

        /// <summary>
        /// Identifies the DeferAutoRefresh dependency property.
        /// </summary>
        public static readonly DependencyProperty DeferAutoRefreshProperty =
            DependencyProperty.Register("DeferAutoRefresh", typeof(bool), typeof(DataSourceLocalDataProvider), new PropertyMetadata(false, (sender, e) =>
            {
                ((DataSourceLocalDataProvider)sender).OnPropertyChanged("DeferAutoRefresh", e.OldValue, e.NewValue);
            }));

        private string[] _propertiesRequested;
        internal bool _autoRefreshQueued;

        /// <summary>
        /// Gets/sets whether auto-refresh behavior is inhibited on this data provider.
        /// </summary>
        /// <remarks>
        /// <para class="body">
        /// The <see cref="DataSourceEnumerableDataProvider"/> and <see cref="DataSourceLocalDataProvider"/> automatically
        /// enqueue a refresh operation anytime they detect an action which may require a refresh. Unfortunately because
        /// of the order in which dependency properties are set sometimes this action can be delayed more than desired
        /// and in these cases setting this property to <b>true</b> can suppress the automatic behavior. You can then
        /// interact with the data provider as desired, re-enabling auto-refresh behavior by setting this property
        /// back to <b>false</b> in which case it will queue up a refresh operation _if_ some action was performed that
        /// would normally performed an auto-refresh operation.
        /// </para>
        /// </remarks>
        public bool DeferAutoRefresh
        {
            get { return (bool)GetValue(DeferAutoRefreshProperty); }
            set { SetValue(DeferAutoRefreshProperty, value); }
        }

        #endregion DeferAutoRefresh

        #region SchemaHints

        internal const string SchemaHintsPropertyName = "SchemaHints";
        private string _schemaHints;

        /// <summary>
        /// Get/sets a string which provides hints to this data provider when trying to resolve the schema for
        /// the underlying data.
        /// </summary>
        public string SchemaHints
        {
            get { return _schemaHints; }
            set
            {
                var oldValue = _schemaHints;
                _schemaHints = value;
                if (oldValue != _schemaHints)
                {
                    OnPropertyChanged(SchemaHintsPropertyName, oldValue, _schemaHints);
                }
            }
        }

        #endregion SchemaHints

        #region IsSortingSupported

        /// <inheritdoc/>
        public bool IsSortingSupported
        {
            get { return false; }
        }

        #endregion IsSortingSupported

        #region IsGroupingSupported

        /// <inheritdoc/>
        public bool IsGroupingSupported
        {
            get { return false; }
        }

        #endregion IsGroupingSupported

        #region IsFilteringSupported

        /// <inheritdoc/>
        public bool IsFilteringSupported
        {
            get { return false; }
        }

        #endregion IsFilteringSupported

        #region NotifyUsingSourceIndexes

        /// <inheritdoc/>
        public bool NotifyUsingSourceIndexes
        {
            get { return true; }
        }

        #endregion NotifyUsingSourceIndexes

        #region PropertiesRequested

        /// <inheritdoc/>
        public string[] PropertiesRequested
        {
            get { return _propertiesRequested; }
            set { _propertiesRequested = value; }
        }

        #endregion PropertiesRequested

        #region IsItemIndexLookupSupported

        /// <inheritdoc/>
        public bool IsItemIndexLookupSupported
        {
            get { return true; }
        }

        #endregion IsItemIndexLookupSupported

        #region IsKeyIndexLookupSupported

        /// <inheritdoc/>
        public bool IsKeyIndexLookupSupported
        {
            get { return false; }
        }

        #endregion IsKeyIndexLookupSupported

        #region ActualCount

        /// <inheritdoc/>
        public int ActualCount
        {
            get
            {
                if (_list == null)
                {
                    return 0;
                }

                return _list.Count;
            }
        }

        #endregion ActualCount

        #endregion Public Properties

        #region Public Methods

        #region GetItemAtIndex

        /// <inheritdoc/>
        public object GetItemAtIndex(int index)
        {
            if (_list == null)
            {
                return null;
            }

            return _list[index];
        }

        #endregion GetItemAtIndex

        #region GetItemValue

        /// <summary>
        /// Given a data item gets the value of a named property
        /// </summary>
        /// <param name="item">The item in question</param>
        /// <param name="valueName">The name of the property</param>
        /// <returns>The value for the named property on the given data item, or null if it isn't found.</returns>
        public virtual object GetItemValue(object item, string valueName)
        {
            EnsureSchema();

            Dictionary<string, FastReflectionHelper> helpers = _reflectionHelpers;
            FastReflectionHelper helper;
            helpers.TryGetValue(valueName, out helper);

            if (helper == null)
            {
                //check to see if this is an encapsulated property name that failed earlier
                if (!helpers.TryGetValue(String.Concat("[", valueName, "]"), out helper))
                {
                    helper = new FastReflectionHelper();
                    helper.PropertyName = valueName;
                    helpers.Add(valueName, helper);
                }
                else
                {
                    //make a note of this
                    helpers.Add(valueName, helper);
                }
            }

            var value = helper.GetPropertyValue(item);
            if (value == DBNull.Value)
                return null;

            return value;
        }

        #region SetItemValue

        /// <summary>
        /// Given a data item sets the value of a named property
        /// </summary>
        /// <param name="item">The item in question</param>
        /// <param name="valueName">The name of the property</param>
        /// <param name="value">The value to set for the item</param>
        /// <seealso cref="IDataSourceDataProvider.SetItemValue"/>
        public void SetItemValue(object item, string valueName, object value)
        {
            Dictionary<string, FastReflectionHelper> helpers = _reflectionHelpers;
            FastReflectionHelper helper;
            helpers.TryGetValue(valueName, out helper);

            if (helper == null)
            {
                helper = new FastReflectionHelper();
                helper.PropertyName = valueName;
                helpers.Add(valueName, helper);
            }

            helper.SetPropertyValue(item, value);
        }

        #endregion //SetItemValue

        #endregion GetItemValue

        #region RemoveItem

        /// <inheritdoc/>
        public void RemoveItem(object item)
        {
            if (_list != null
                && _isListDirectReference)
            {
                int index = _list.IndexOf(item);
                if (index < 0)
                {
                    return;
                }
                _list.RemoveAt(index);
                if (_observableCollection == null)
                {
                    NotifyRemoveItem(index, item);
                }
            }
        }

        #endregion RemoveItem

        #region AddItem

        /// <inheritdoc/>
        public void AddItem(object item)
        {
            if (_list != null
                && _isListDirectReference)
            {
                int index = _list.Count;
                _list.Insert(index, item);
                if (_observableCollection == null)
                {
                    NotifyInsertItem(index, item);
                }
            }
        }

        #endregion AddItem

        #region SchemaChanged

        /// <inheritdoc/>
        public event DataSourceDataProviderSchemaChangedHandler SchemaChanged;

        private void EnsureSchema()
        {
            if (_schema == null)
            {
                _schema = this.ActualSchema;

                if (this.SchemaChanged != null)
                {
                    this.SchemaChanged(this, new DataSourceDataProviderSchemaChangedEventArgs(_schema, this.ActualCount));
                }
            }
        }

        #endregion SchemaChanged

        #region ActualSchema

        /// <inheritdoc/>
        public IDataSourceSchema ActualSchema
        {
            get
            {
                if (_schema == null)
                {
                    if (_list == null)
                    {
                        _schema = new DefaultDataSourceSchema(new string[] { }, new DataSourceSchemaPropertyType[] { }, null, null, new IDataSourceSchema[] { });
                    }
                    else
                    {
                        _schema = ResolveSchema();
                    }
                }

                return _schema;
            }
        }

        //used to remember a set of property helpers for the schema we create. This way 
        //we don't create a new local property helper for each row in the results.
        private Dictionary<string, FastReflectionHelper> _reflectionHelpers = new Dictionary<string, FastReflectionHelper>();

        int MaxDepth = 5;

        private IDataSourceSchema BuildSchemaFromItem(object schemaItem, string prefix, int depth)
        {
            if (depth >= this.MaxDepth)
            {
                return null;
            }

            if (schemaItem == null)
            {
                return null;
            }

            Type schemaItemType = schemaItem.GetType();
            List<string> finalPropertyNames = new List<string>();
            HashSet<string> finalPropertyNameSet = new HashSet<string>();
            List<DataSourceSchemaPropertyType> finalTypes = new List<DataSourceSchemaPropertyType>();
            List<List<string>> finalDataIntents = new List<List<string>>();
            List<IDataSourceSchema> finalSubschemas = new List<IDataSourceSchema>();

            if (schemaItem is System.Collections.IDictionary)
            {
                System.Collections.IDictionary dictionaryItem = (System.Collections.IDictionary)schemaItem;

                foreach (var key in dictionaryItem.Keys)
                {
                    if (key == null)
                        continue;

                    var columnName = "[" + key.ToString() + "]";

                    string fullname = prefix == null ? columnName : prefix + "." + columnName;

                    finalPropertyNames.Add(columnName);
                    finalPropertyNameSet.Add(columnName);
                    object value = dictionaryItem[key];
                    _reflectionHelpers.Add(fullname, new FastReflectionHelper(false, fullname));
                    if (value != null)
                    {
                        var valueType = ResolveSchemaType(value.GetType());
                        finalTypes.Add(valueType);
                        if (valueType == DataSourceSchemaPropertyType.ObjectValue)
                        {
                            finalSubschemas.Add(this.BuildSchemaFromItem(value, fullname, depth + 1));
                        }
                        else
                        {
                            finalSubschemas.Add(null);
                        }
                    }
                    else
                    {
                        finalTypes.Add(DataSourceSchemaPropertyType.ObjectValue);
                        finalSubschemas.Add(null);
                    }
                    finalDataIntents.Add(new List<string>());
                }
            }

            var properties = schemaItemType.GetProperties()
                .Where(p => p.GetGetMethod() != null && p.GetGetMethod().IsPublic && !p.GetGetMethod().IsStatic).ToList();

            if (schemaItem is System.Collections.IDictionary)
            {
                FilterOutDictionaryProperties(properties);
            }

            if (schemaItem is System.Collections.ICollection)
            {
                FilterOutCollectionProperties(properties);
            }

            if (schemaItem is System.Collections.IList)
            {
                FilterOutListProperties(properties);
            }

            if (schemaItem is System.Windows.DependencyObject)
            {
                FilterOutDependencyObjectProperties(properties);
            }

            if (schemaItem is System.Windows.Threading.DispatcherObject)
            {
                FilterOutDispatcherObjectProperties(properties);
            }

            bool complex = false;

            if (schemaItemType.FullName == "System.Data.DataRowView")
            {
                object dataView = schemaItemType.GetProperty("DataView").GetValue(schemaItem, null);

                if (dataView != null)
                {
                    object table = dataView.GetType().GetProperty("Table").GetValue(dataView, null);

                    if (table != null)
                    {
                        var columns = (ICollection)table.GetType().GetProperty("Columns").GetValue(table, null);

                        if (columns != null)
                        {
                            foreach (object column in columns)
                            {
                                string columnName = (string)column.GetType().GetProperty("ColumnName").GetValue(column, null);
                                Type columnType = (Type)column.GetType().GetProperty("DataType").GetValue(column, null);

                                var encapsulatedColumnName = "[" + columnName + "]";

                                finalPropertyNames.Add(encapsulatedColumnName);
                                finalPropertyNameSet.Add(encapsulatedColumnName);
                                _reflectionHelpers.Add(encapsulatedColumnName, new FastReflectionHelper(false, encapsulatedColumnName));

                                finalTypes.Add(ResolveSchemaType(columnType));
                                finalDataIntents.Add(new List<string>());
                                finalSubschemas.Add(null);
                            }
                        }
                    }
                }

                //note that we don't REALLY know that this is a complex type.  
                //It's kind of a shot in the dark.  
                //However, let's just say that the viz data should only go on the 
                //[] indexer path, rather than that and the properties mixed together.
                complex = true;
            }
                
            if (!complex)
            {
                var fields = schemaItemType.GetFields().Where(f => f.IsPublic && !f.IsStatic);

                foreach (var property in properties)
                {
                    if (finalPropertyNameSet.Contains(property.Name))
                        continue;

                    if (property.GetGetMethod().GetParameters().Count() > 0)
                        continue;

                    string name = property.Name;
                    string fullname = prefix == null ? name : prefix + "." + name;

                    finalPropertyNames.Add(name);
                    finalPropertyNameSet.Add(name);
                    _reflectionHelpers.Add(fullname, new FastReflectionHelper(false, fullname));

                    finalTypes.Add(this.ResolveSchemaType(property.PropertyType));
                    finalDataIntents.Add(this.ResolveDataIntents(property));

                    if (finalTypes[finalTypes.Count - 1] == DataSourceSchemaPropertyType.ObjectValue)
                    {
                        object p = property.GetValue(schemaItem, null);
                        finalSubschemas.Add(this.BuildSchemaFromItem(p, fullname, depth + 1));
                    }
                    else
                    {
                        finalSubschemas.Add(null);
                    }
                }
                
                foreach (var field in fields)
                {
                    if (finalPropertyNameSet.Contains(field.Name))
                        continue;

                    string name = field.Name;
                    string fullname = prefix == null ? name : prefix + "." + name;
                    finalPropertyNames.Add(name);
                    finalPropertyNameSet.Add(name);
                    _reflectionHelpers.Add(fullname, new FastReflectionHelper(false, fullname));

                    finalTypes.Add(this.ResolveSchemaType(field.FieldType));
                    finalDataIntents.Add(this.ResolveDataIntents(field));

                    if (finalTypes[finalTypes.Count - 1] == DataSourceSchemaPropertyType.ObjectValue)
                    {
                        object f = field.GetValue(schemaItem);
                        finalSubschemas.Add(this.BuildSchemaFromItem(f, fullname, depth + 1));
                    }
                    else
                    {
                        finalSubschemas.Add(null);
                    }
                }
            }

            string[][] finalDataIntentsArray = new string[finalDataIntents.Count][];
            
            for (int i = 0; i < finalDataIntents.Count; i++)
            {
                finalDataIntentsArray[i] = finalDataIntents[i].ToArray();
            }

            return new DefaultDataSourceSchema(finalPropertyNames.ToArray(), finalTypes.ToArray(), null, finalDataIntentsArray, finalSubschemas.ToArray());
        }

        private IDataSourceSchema ResolveSchema()
        {
            object schemaItem = FindSchemaItem();

            if (schemaItem == null)
            {
                return new DefaultDataSourceSchema(new string[] { }, new DataSourceSchemaPropertyType[] { }, null, null, new IDataSourceSchema[] { });
            }

            this._reflectionHelpers.Clear();

            return this.BuildSchemaFromItem(schemaItem, null, 0);
        }

        private List<string> ResolveDataIntents(System.Reflection.PropertyInfo property)
        {
            List<string> retVal = new List<string>();
            foreach (var attribute in property.GetCustomAttributes(true))
            {
                if (attribute is IDataIntentAttribute)
                {
                    retVal.Add(((IDataIntentAttribute)attribute).Intent);
                }
            }
            return retVal;
        }

        private List<string> ResolveDataIntents(System.Reflection.FieldInfo field)
        {
            List<string> retVal = new List<string>();
            foreach (var attribute in field.GetCustomAttributes(true))
            {
                if (attribute is IDataIntentAttribute)
                {
                    retVal.Add(((IDataIntentAttribute)attribute).Intent);
                }
            }
            return retVal;
        }

        private void FilterOutDictionaryProperties(List<PropertyInfo> properties)
        {
            for (int i = properties.Count - 1; i >= 0; i--)
            {
                PropertyInfo property = properties[i];

                if (property.Name == "Item" && property.GetGetMethod() != null && property.GetGetMethod().GetParameters().Length == 1)
                {
                    properties.RemoveAt(i);
                }
                if (property.Name == "Keys" && property.GetGetMethod() != null && property.GetGetMethod().GetParameters().Length == 0)
                {
                    properties.RemoveAt(i);
                }
                if (property.Name == "Values" && property.GetGetMethod() != null && property.GetGetMethod().GetParameters().Length == 0)
                {
                    properties.RemoveAt(i);
                }
                if (property.Name == "Count" && property.GetGetMethod() != null && property.GetGetMethod().GetParameters().Length == 0)
                {
                    properties.RemoveAt(i);
                }
                if (property.Name == "Comparer" && property.GetGetMethod() != null && property.GetGetMethod().GetParameters().Length == 0)
                {
                    properties.RemoveAt(i);
                }
            }
        }

        private void FilterOutCollectionProperties(List<PropertyInfo> properties)
        {
            for (int i = properties.Count - 1; i >= 0; i--)
            {
                PropertyInfo property = properties[i];

                if (property.Name == "Count" && property.GetGetMethod() != null && property.GetGetMethod().GetParameters().Length == 0)
                {
                    properties.RemoveAt(i);
                }
                if (property.Name == "IsSynchronized" && property.GetGetMethod() != null && property.GetGetMethod().GetParameters().Length == 0)
                {
                    properties.RemoveAt(i);
                }
                if (property.Name == "SyncRoot" && property.GetGetMethod() != null && property.GetGetMethod().GetParameters().Length == 0)
                {
                    properties.RemoveAt(i);
                }
                if (property.Name == "Capacity" && property.GetGetMethod() != null && property.GetGetMethod().GetParameters().Length == 0)
                {
                    properties.RemoveAt(i);
                }
            }
        }

        private void FilterOutListProperties(List<PropertyInfo> properties)
        {
            for (int i = properties.Count - 1; i >= 0; i--)
            {
                PropertyInfo property = properties[i];

                if (property.Name == "Item" && property.GetGetMethod() != null && property.GetGetMethod().GetParameters().Length == 1)
                {
                    properties.RemoveAt(i);
                }
                if (property.Name == "IsReadOnly" && property.GetGetMethod() != null && property.GetGetMethod().GetParameters().Length == 0)
                {
                    properties.RemoveAt(i);
                }
                if (property.Name == "IsFixedSize" && property.GetGetMethod() != null && property.GetGetMethod().GetParameters().Length == 0)
                {
                    properties.RemoveAt(i);
                }
                if (property.Name == "Capacity" && property.GetGetMethod() != null && property.GetGetMethod().GetParameters().Length == 0)
                {
                    properties.RemoveAt(i);
                }
            }
        }

        private void FilterOutDependencyObjectProperties(List<PropertyInfo> properties)
        {
            for (int i = properties.Count - 1; i >= 0; i--)
            {
                if (properties[i].DeclaringType == typeof(DependencyObject))
                {
                    properties.RemoveAt(i);
                }
            }
        }

        private void FilterOutDispatcherObjectProperties(List<PropertyInfo> properties)
        {
            for (int i = properties.Count - 1; i >= 0; i--)
            {
                if (properties[i].DeclaringType == typeof(System.Windows.Threading.DispatcherObject))
                {
                    properties.RemoveAt(i);
                }
            }
        }

        private DataSourceSchemaPropertyType ResolveSchemaType(Type type)
        {
            if (type == typeof(bool))
            {
                return DataSourceSchemaPropertyType.BooleanValue;
            }
            if (type == typeof(double))
            {
                return DataSourceSchemaPropertyType.DoubleValue;
            }
            if (type == typeof(decimal))
            {
                return DataSourceSchemaPropertyType.DecimalValue;
            }
            if (type == typeof(string))
            {
                return DataSourceSchemaPropertyType.StringValue;
            }
            if (type == typeof(float))
            {
                return DataSourceSchemaPropertyType.SingleValue;
            }
            if (type == typeof(DateTime))
            {
                return DataSourceSchemaPropertyType.DateTimeValue;
            }
            if (type == typeof(DateTimeOffset))
            {
                return DataSourceSchemaPropertyType.DateTimeOffsetValue;
            }
            if (type == typeof(int))
            {
                return DataSourceSchemaPropertyType.IntValue;
            }
            if (type == typeof(short))
            {
                return DataSourceSchemaPropertyType.ShortValue;
            }
            if (type == typeof(long))
            {
                return DataSourceSchemaPropertyType.LongValue;
            }

            return DataSourceSchemaPropertyType.ObjectValue;
        }

        private object FindSchemaItem()
        {
            for (int i = 0; i < _list.Count; i++)
            {
                if (_list[i] != null)
                {
                    if (_list[i] is System.Collections.IDictionary)
                    {//if we have a shot at finding an IDictionary with a non-null value with the non-null keys let's use that.  
                     //Otherwise, let's just use one here since at least the one casing column will appear
                        return this.FindMapSchemaItem() ?? _list[i];
                    }

                    return _list[i];
                }
            }
            return null;
        }
        /// <summary>
        /// Helper function which finds the ideal item to use as an SchemaItem for maps.
        /// </summary>
        /// <returns>The first dictionary item whose values are all non-null, or null if there is none</returns>
        private object FindMapSchemaItem()
        {
            if (_list == null || _list.Count < 1)
            {
                return null;
            }

            for (int i = 0; i < _list.Count; i++)
            {
                if(_list[i] != null && _list[i] is System.Collections.IDictionary)
                {
                    bool isCandidate = true;
                    foreach (object key in ((System.Collections.IDictionary)_list[i]).Keys)
                    {
                        if (((System.Collections.IDictionary)_list[i])[key] == null)
                        {
                            isCandidate = false;
                        }
                    }

                    if (isCandidate)
                        return _list[i];
                }
            }
            return null;
        }

        #endregion ActualSchema

        //raises PropertyChanged and lets derived classes react to the change of one of this provider's properties
        protected void OnPropertyChanged(string propertyName, object oldValue, object newValue)
        {
            if (this.PropertyChanged != null)
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }

            this.PropertyUpdatedOverride(propertyName, oldValue, newValue);
        }

        /// <summary>
        /// Gets the internal List this data provider has created to deal with data sources
        /// that don't inherit from IList when I other things must be notified of when items
        /// are added to the list. Can be null if the list isn't created yet.
        /// </summary>
        protected System.Collections.IList List 
        { 
            get { return _list; } 
        }

        /// <summary>
        /// Fires when a property is changed on this data provider.
        /// </summary>
        /// <param name="propertyName">Name of the parameter that changed.</param>
        /// <param name="oldValue">The old value of the property.</param>
        /// <param name="newValue">The new value of the property.</param>
        protected virtual void PropertyUpdatedOverride(string propertyName, object oldValue, object newValue)
        {
            switch (propertyName)
            {
                case ReactToINPCNotificationsPropertyName:
                    {
                        if (this.ReactToINPCNotifications)
                        {
                            if (this.ItemsSource != null 
                                && this.ItemsSource != null)
                            {
                                foreach (object item in this.ItemsSource)
                                {
                                    if (item is System.ComponentModel.INotifyPropertyChanged)
                                    {
                                        ((System.ComponentModel.INotifyPropertyChanged)item).PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(OnItemPropertyChanged);
                                    }
                                }
                            }
                        }
                        else
                        {
                            if (this.ItemsSource != null
                                  && this.ItemsSource != null)
                            {
                                foreach (object item in this.ItemsSource)
                                {
                                    if (item is System.ComponentModel.INotifyPropertyChanged)
                                    {
                                        ((System.ComponentModel.INotifyPropertyChanged)item).PropertyChanged -= new System.ComponentModel.PropertyChangedEventHandler(OnItemPropertyChanged);
                                    }
                                }
                            }
                        }

                        return;
                    }

                case ItemsSourcePropertyName:
                    {
                        //clear the schema
                        _schema = null;

                        //validate if we were hooked, are hooked, or elements contributed
                        if (this.ReactToINPCNotifications && oldValue != null && oldValue is System.Collections.IEnumerable)
                        {
                            foreach (object item in (System.Collections.IEnumerable)oldValue)
                            {
                                if (item is System.ComponentModel.INotifyPropertyChanged)
                                {
                                    ((System.ComponentModel.INotifyPropertyChanged)item).PropertyChanged -= new System.ComponentModel.PropertyChangedEventHandler(OnItemPropertyChanged);
                                }
                            }
                        }

                        if (this.ItemsSource != null)
                        {
                            _list = this.ItemsSource as System.Collections.IList;

                            _isListDirectReference = true;

                            if (_observableCollection != null)
                            {
                                _observableCollection.CollectionChanged -= new System.Collections.Specialized.NotifyCollectionChangedEventHandler(ObservableCollection_CollectionChanged);
                                _observableCollection = null;
                            }

                            if (_list == null)
                            {
                                _isListDirectReference = false;
                                _list = new List<object>(this.ItemsSource.OfType<object>());
                            }

                            if (this.ItemsSource is System.Collections.Specialized.INotifyCollectionChanged)
                            {
                                _observableCollection = this.ItemsSource as System.Collections.Specialized.INotifyCollectionChanged;

                                _observableCollection.CollectionChanged += new System.Collections.Specialized.NotifyCollectionChangedEventHandler(ObservableCollection_CollectionChanged);
                            }

                            if (this.ReactToINPCNotifications)
                            {
                                foreach (object item in this.ItemsSource)
                                {
                                    if (item is System.ComponentModel.INotifyPropertyChanged)
                                    {
                                        ((System.ComponentModel.INotifyPropertyChanged)item).PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(OnItemPropertyChanged);
                                    }
                                }
                            }
                        }
                        else
                        {
                            if (_observableCollection != null)
                            {
                                _observableCollection.CollectionChanged -= new System.Collections.Specialized.NotifyCollectionChangedEventHandler(ObservableCollection_CollectionChanged);
                                _observableCollection = null;
                            }
                            _list = null;
                        }

                        //make sure we have a schema now that we have a list
                        EnsureSchema();

                        return;
                    }
                case ("DeferAutoRefresh"):
                    //we need to fall through to the refresh request if this changed and needs a refresh queued
                    if (!(bool)newValue)
                        this.QueueAutoRefresh();
                    break;

            }
        }

        #region INPC Events

        void OnItemPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            //we only support this if the user has opted into it so we have an
            //extra verify step here since it's trivial to do so.
            if (!this.ReactToINPCNotifications)
                return;

            foreach (var desc in this.SummaryDescriptions)
            {
                //if the summary description references this property
                if (desc.PropertyName == e.PropertyName)
                {
                    //since we can't tell the UI which of our summary values are being changed
                    //let's just tell it that the whole item was changed since it is stuff in
                    //the item that is changing
                    this.NotifySetItem(this.IndexOfItem(sender), sender, sender);
                    //NOTE: I'm only firing once per item here since I know the notifiers will just blow away the 
                    //entire thing anyway if they are handling the notification at all. If we wanted or needed
                    //to change this then I'd need to do so at those other points as well.
                    return;
                }
            }

            foreach (var desc in this.GroupDescriptions)
            {
                //if the group or sort description references this property it is going to effect order
                if (desc.PropertyName == e.PropertyName)
                {
                    //so we need to blow the whole thing away and reset it.
                    //this is going to be expensive.
                    this.NotifySetItem(this.IndexOfItem(sender), sender, sender);
                    //NOTE: I'm only firing once per item here since I know the notifiers will just blow away the 
                    //entire thing anyway if they are handling the notification at all. If we wanted or needed
                    //to change this then I'd need to do so at those other points as well.
                    return;
                }
            }

            foreach (var desc in this.SortDescriptions)
            {
                //if the group or sort description references this property it is going to effect order
                if (desc.PropertyName == e.PropertyName)
                {
                    //so we need to blow the whole thing away and reset it.
                    //this is going to be expensive.
                    this.NotifySetItem(this.IndexOfItem(sender), sender, sender);
                    //NOTE: I'm only firing once per item here since I know the notifiers will just blow away the 
                    //entire thing anyway if they are handling the notification at all. If we wanted or needed
                    //to change this then I'd need to do so at those other points as well.
                    return;
                }
            }

            foreach (var desc in this.FilterExpressions)
            {
                //if the filter expression references this property it is going to effect which items are visible
                ContainsPropertyDataSourceFilterExpressionVisitor visitor = new ContainsPropertyDataSourceFilterExpressionVisitor(e.PropertyName);
                visitor.Visit(desc);
                if(visitor.Contains)
                {
                    //so we need to blow the whole thing away and reset it.
                    //this is going to be expensive.
                    this.NotifySetItem(this.IndexOfItem(sender), sender, sender);
                    //NOTE: I'm only firing once per item here since I know the notifiers will just blow away the 
                    //entire thing anyway if they are handling the notification at all. If we wanted or needed
                    //to change this then I'd need to do so at those other points as well.
                    return;
                }
            }
        }

        #endregion INPC Events

        #region ObservableCollection Events

        void ObservableCollection_CollectionChanged(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            //only single item changes are supported
            this.CheckForSingularChange(e);

            switch (e.Action)
            {
                case System.Collections.Specialized.NotifyCollectionChangedAction.Add:
                    if (e.NewItems != null)
                    {
                        this.NotifyInsertItem(e.NewStartingIndex, e.NewItems[0]);
                    }
                    return;

                case System.Collections.Specialized.NotifyCollectionChangedAction.Move:
                    if (e.OldItems != null)
                    {
                        this.NotifyRemoveItem(e.OldStartingIndex, e.OldItems[0]);
                    }
                    if (e.NewItems != null)
                    {
                        this.NotifyInsertItem(e.NewStartingIndex, e.NewItems[0]);
                    }
                    return;

                case System.Collections.Specialized.NotifyCollectionChangedAction.Remove:
                    if (e.OldItems != null)
                    {
                        this.NotifyRemoveItem(e.OldStartingIndex, e.OldItems[0]);
                    }
                    return;

                case System.Collections.Specialized.NotifyCollectionChangedAction.Replace:
                    if (e.NewItems != null)
                    {
                        this.NotifySetItem(e.NewStartingIndex, e.OldItems[0], e.NewItems[0]);
                    }
                    return;

                case System.Collections.Specialized.NotifyCollectionChangedAction.Reset:
                    this.NotifyClearItems();
                    return;
            }
        }

        #endregion ObservableCollection Events

        #region CheckForSingularChanges

        private void CheckForSingularChange(System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            switch (e.Action)
            {
                case System.Collections.Specialized.NotifyCollectionChangedAction.Add:
                    if (e.NewItems != null && e.NewItems.Count > 1)
                    {
                        var str = new Infragistics.SRProvider().RangeModificationsNotSupported;
                        throw new NotSupportedException(str);
                    }
                    break;

                case System.Collections.Specialized.NotifyCollectionChangedAction.Remove:
                    if (e.OldItems != null && e.OldItems.Count > 1)
                    {
                        var str = new Infragistics.SRProvider().RangeModificationsNotSupported;
                        throw new NotSupportedException(str);
                    }
                    break;

                case System.Collections.Specialized.NotifyCollectionChangedAction.Replace:
                    if ((e.OldItems != null && e.OldItems.Count > 1)
                        || (e.NewItems != null && e.NewItems.Count > 1))
                    {
                        var str = new Infragistics.SRProvider().RangeModificationsNotSupported;
                        throw new NotSupportedException(str);
                    }
                    break;
            }
        }

        #endregion Checking for singular changes

        #region IDataSourceDataProvider.PropertyChanged

        /// <inheritdoc/>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        #endregion IDataSourceDataProvider.PropertyChanged

        #region ExecutionContext

        /// <inheritdoc/>
        public IDataSourceExecutionContext ExecutionContext
        {
            get { return _executionContext; }
            set { _executionContext = value; }
        }

        #endregion ExecutionContext

        #region MustSyncListWithChanges

        /// <summary>
        /// Gets a boolean indicating if internally managed list objects must also updated when changes come in
        /// </summary>
        protected bool MustSyncListWithChanges
        {
            get
            {
                return !_isListDirectReference && _list != null;
            }
        }

        #endregion MustSyncListWithChanges

        #region NotificationDelegation

        /// <inheritdoc/>
        public void NotifySetItem(int index, object oldItem, object newItem)
        {
            //handle INPC notifications if the customer wants us to (default off)
            if (this.ReactToINPCNotifications)
            {
                if (oldItem != null && oldItem is System.ComponentModel.INotifyPropertyChanged)
                {
                    ((System.ComponentModel.INotifyPropertyChanged)oldItem).PropertyChanged -= new System.ComponentModel.PropertyChangedEventHandler(OnItemPropertyChanged);
                }
                if (newItem != null && newItem is System.ComponentModel.INotifyPropertyChanged)
                {
                    ((System.ComponentModel.INotifyPropertyChanged)newItem).PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(OnItemPropertyChanged);
                }
            }

            if (this.MustSyncListWithChanges)
            {
                _list[index] = newItem;
            }

            if (_updateNotifier != null)
            {
                _updateNotifier.NotifySetItem(index, oldItem, newItem);
            }
        }

        /// <inheritdoc/>
        public void NotifyClearItems()
        {
            if (this.MustSyncListWithChanges)
            {
                _list.Clear();
            }

            if (_updateNotifier != null)
            {
                _updateNotifier.NotifyClearItems();
            }
        }

        /// <inheritdoc/>
        public void NotifyInsertItem(int index, object newItem)
        {
            if (ReactToINPCNotifications && newItem != null && newItem is System.ComponentModel.INotifyPropertyChanged)
            {
                ((System.ComponentModel.INotifyPropertyChanged)newItem).PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(OnItemPropertyChanged);
            }

            if (MustSyncListWithChanges)
            {
                _list.Insert(index, newItem);
            }

            if (_list != null && _list.Count == 1)
            {
                if (ActualSchema == null || ActualSchema.PropertyNames.Length == 0)
                {
                    _schema = null;
                    EnsureSchema();
                }
            }

            if (_updateNotifier != null)
            {
                _updateNotifier.NotifyInsertItem(index, newItem);
            }
        }

        /// <inheritdoc/>
        public void NotifyRemoveItem(int index, object oldItem)
        {
            if (ReactToINPCNotifications && oldItem != null && oldItem is System.ComponentModel.INotifyPropertyChanged)
            {
                ((System.ComponentModel.INotifyPropertyChanged)oldItem).PropertyChanged -= new System.ComponentModel.PropertyChangedEventHandler(OnItemPropertyChanged);
            }
            if (MustSyncListWithChanges)
            {
                _list.RemoveAt(index);
            }

            if (_updateNotifier != null)
            {
                _updateNotifier.NotifyRemoveItem(index, oldItem);
            }
        }

        #endregion NotificationDelegation

        #region UpdateNotifier

        /// <inheritdoc/>
        public IDataSourceDataProviderUpdateNotifier UpdateNotifier
        {
            get { return _updateNotifier; }
            set { _updateNotifier = value; }
        }

        #endregion Notification Delegation

        #region Query Operations

        #region QueueAutoRefresh

        /// <inheritdoc/>
        public void QueueAutoRefresh()
        {
            if (this.DeferAutoRefresh)
            {
                return;
            }

            if (_autoRefreshQueued)
            {
                return;
            }

            if (this.ExecutionContext != null)
            {
                _autoRefreshQueued = true;
                this.ExecutionContext.EnqueueAction(this.DoRefreshInternal);
            }
        }

        #endregion QueueAutoRefresh

        internal void DoRefreshInternal()
        {
            if (this.DeferAutoRefresh)
            {
                //setting deferred the flag stays in its queued state but we
                //clear the actual request for the refresh (in case it was
                //actually deferred)
                _autoRefreshQueued = false;
                return;
            }

            if (!_autoRefreshQueued)
            {
                return;
            }

            _autoRefreshQueued = false;

            this.RefreshInternal();
        }

        internal void RefreshInternal()
        {
            this.RefreshInternalOverride();
        }

        /// <summary>
        /// Virtual method to do the actual refresh in classes which dervie from the base.
        /// </summary>
        protected virtual void RefreshInternalOverride()
        {
        }

        #region FlushAutoRefresh

        /// <inheritdoc/>
        public void FlushAutoRefresh()
        {
            this.DoRefreshInternal();
        }

        #endregion FlushAutoRefresh

        #region Refresh

        /// <inheritdoc/>
        public void Refresh()
        {
            this.RefreshInternal();
        }

        #endregion Refresh

        #region IndexOfItem

        /// <inheritdoc/>
        public int IndexOfItem(object item)
        {
            if (_list == null)
            {
                return -1;
            }

            return _list.IndexOf(item);
        }

        #endregion IndexOfItem

        #region IndexOfKey

        /// <inheritdoc/>
        public int IndexOfKey(object[] key)
        {
            return -1;
        }

        #endregion IndexOfKey

        #endregion Query Operations

        #region ResolveSchemaPropertyType

        /// <inheritdoc/>
        public virtual DataSourceSchemaPropertyType ResolveSchemaPropertyType(string propertyPath)
        {
            string[] parts = propertyPath.Split('.');

            if (parts.Length == 1)
            {
                for (int i = 0; i < this.ActualSchema.PropertyNames.Length; i++)
                {
                    if (this.ActualSchema.PropertyNames[i] == parts[0])
                    {
                        return this.ActualSchema.PropertyTypes[i];
                    }
                }

                return DataSourceSchemaPropertyType.ObjectValue;
            }

            if (_list == null)
                return DataSourceSchemaPropertyType.ObjectValue;

            var dataItem = this.FindSchemaItem();
            var child = this.GetItemValue(dataItem, propertyPath);
            if (child == null)
                return DataSourceSchemaPropertyType.ObjectValue;

            return this.ResolveSchemaType(child.GetType());
        }

        #endregion ResolveSchemaPropertyType

        #region SetSchema

        /// <inheritdoc/>
        public void SetSchema(IDataSourceSchema schema)
        {
            _schema = schema;

            if (this.SchemaChanged != null)
            {
                this.SchemaChanged(this, new DataSourceDataProviderSchemaChangedEventArgs(_schema, this.ActualCount));
            }
        }

        #endregion SetSchema

        #region Clone

        /// <inheritdoc/>
        public virtual IDataSourceDataProvider Clone()
        {
            DataSourceLocalDataProvider clone = new DataSourceLocalDataProvider();

            clone.DeferAutoRefresh = this.DeferAutoRefresh;
            clone.ExecutionContext = this.ExecutionContext;
            clone.ReactToINPCNotifications = this.ReactToINPCNotifications;
            clone.ItemsSource = this.ItemsSource;
            clone.PropertiesRequested = this.PropertiesRequested;
            clone.SchemaHints = this.SchemaHints;
            clone.SummaryScope = this.SummaryScope;

            for (int i = 0; i < this.GroupDescriptions.All.Count; i++)
            {
                clone.GroupDescriptions.Add(this.GroupDescriptions.All[i]);
            }

            for (int i = 0; i < this.SortDescriptions.All.Count; i++)
            {
                clone.SortDescriptions.Add(this.SortDescriptions.All[i]);
            }

            for (int i = 0; i < this.FilterExpressions.All.Count; i++)
            {
                clone.FilterExpressions.Add(this.FilterExpressions.All[i]);
            }

            for (int i = 0; i < this.SummaryDescriptions.All.Count; i++)
            {
                clone.SummaryDescriptions.Add(this.SummaryDescriptions.All[i]);
            }

            return clone;
        }

        #endregion Clone

        #endregion Public Methods
    }
}
