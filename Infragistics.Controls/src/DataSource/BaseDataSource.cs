using System;
using System.ComponentModel;
using System.Windows;
using Infragistics.Controls.DataSource.Implementation;

namespace Infragistics.Controls.DataSource
{
	/// <summary>
	/// Implements basic functionality for classes deriving from <see cref="IDataSource"/>, including synchronization with
	/// the UI Thread via the DependencyObject base, and also sharing properties that are common to classes
	/// deriving from <see cref="IDataSource"/>
	/// </summary>
	public class BaseDataSource : DependencyObject,
		IDataSource,
		ISupportsDataChangeNotifications,
		IDataSourceSupportsIndexedAccess,
		IDataSourceSupportsCount,
		IExternalDataSource,
		IEditableDataSource
	{
		internal BaseDataSource(Infragistics.Controls.DataSource.Implementation.BaseDataSource BaseDataSourceImpl)
		{
			_BaseDataSourceImplementation = BaseDataSourceImpl;
			if (_BaseDataSourceImplementation != null)
			{
				_BaseDataSourceImplementation.PropertyChanged += _BaseDataSourceImplementation_PropertyChanged;
			}
			OnCreateBaseDataSource();
		}
		Infragistics.Controls.DataSource.Implementation.BaseDataSource _BaseDataSourceImplementation;
		internal Infragistics.Controls.DataSource.Implementation.BaseDataSource Implementation
		{
			get
			{
				return _BaseDataSourceImplementation;
			}

		}

		internal String BaseDataSourceCurrentlyWritingPropertyName { get; set; }

		private void OnCreateBaseDataSource()
		{// this hook is for internal use
			this.Implementation.ExternalObject = this;
			this.Implementation.ExternalDataSource = this;
			if (this.Implementation.ExecutionContext == null)
			{
				this.Implementation.ExecutionContext = new XamlDispatcherDataSourceExecutionContext(
								this.Dispatcher);
			}
			this.Implementation.PropertyChanged += Implementation_PropertyChanged;
		}

		/// <summary>
		/// by default, the ActualSchema property is bound to the Schema property
		/// </summary>
		public static readonly DependencyProperty ActualSchemaProperty = DependencyProperty.Register(
				"ActualSchema", typeof(IDataSourceSchema), typeof(BaseDataSource),
				new PropertyMetadata(null, (sender, e) =>
				{
					var val = (IDataSourceSchema)e.NewValue;
					var tmp1 = (BaseDataSource)sender;
					tmp1.BaseDataSourceCurrentlyWritingPropertyName = "ActualSchema";
					tmp1._BaseDataSourceImplementation.ActualSchema = val;
					tmp1.BaseDataSourceCurrentlyWritingPropertyName = null;
				})
			);
		/// <summary>
		/// gets or sets the <see cref="IDataSourceSchema"/> that describes this <see cref="IDataSource"/>
		/// </summary>
		public IDataSourceSchema ActualSchema
		{
			get
			{
				return (IDataSourceSchema)this.GetValue(ActualSchemaProperty);
			}
			internal set
			{
				this.SetValue(ActualSchemaProperty, value);
			}
		}
		/// <summary>
		/// by default, the ActualCount property is bound to the Count property
		/// </summary>
		public static readonly DependencyProperty ActualCountProperty = DependencyProperty.Register(
				"ActualCount", typeof(int), typeof(BaseDataSource),
				new PropertyMetadata(0, (sender, e) =>
				{
					var val = (int)e.NewValue;
					var tmp1 = (BaseDataSource)sender;
					tmp1.BaseDataSourceCurrentlyWritingPropertyName = "ActualCount";
					tmp1._BaseDataSourceImplementation.ActualCount = val;
					tmp1.BaseDataSourceCurrentlyWritingPropertyName = null;
				})
			);
		/// <summary>
		/// gets or sets the number of Items currently visible in the <see cref="IDataSource"/>
		/// </summary>
		public int ActualCount
		{
			get
			{
				return (int)this.GetValue(ActualCountProperty);
			}
			internal set
			{
				this.SetValue(ActualCountProperty, value);
			}
		}
		/// <summary>
		/// by default, the FirstVisibleIndexRequested property is bound to the FirstVisibleIndexRequested property
		/// </summary>
		public static readonly DependencyProperty FirstVisibleIndexRequestedProperty = DependencyProperty.Register(
				"FirstVisibleIndexRequested", typeof(int), typeof(BaseDataSource),
				new PropertyMetadata(0, (sender, e) =>
				{
					var val = (int)e.NewValue;
					var tmp1 = (BaseDataSource)sender;
					tmp1.BaseDataSourceCurrentlyWritingPropertyName = "FirstVisibleIndexRequested";
					tmp1._BaseDataSourceImplementation.FirstVisibleIndexRequested = val;
					tmp1.BaseDataSourceCurrentlyWritingPropertyName = null;
				})
			);
		/// <summary>
		/// gets or sets the index of the first <see cref="IDataSourceItem"/> visible in the <see cref="IDataSource"/>.
		/// </summary>
		public int FirstVisibleIndexRequested
		{
			get
			{
				return (int)this.GetValue(FirstVisibleIndexRequestedProperty);
			}
			set
			{
				this.SetValue(FirstVisibleIndexRequestedProperty, value);
			}
		}
		/// <summary>
		/// by default, the LastVisibleIndexRequested property is bound to the LastVisibleIndexRequested property
		/// </summary>
		public static readonly DependencyProperty LastVisibleIndexRequestedProperty = DependencyProperty.Register(
				"LastVisibleIndexRequested", typeof(int), typeof(BaseDataSource),
				new PropertyMetadata(0, (sender, e) =>
				{
					var val = (int)e.NewValue;
					var tmp1 = (BaseDataSource)sender;
					tmp1.BaseDataSourceCurrentlyWritingPropertyName = "LastVisibleIndexRequested";
					tmp1._BaseDataSourceImplementation.LastVisibleIndexRequested = val;
					tmp1.BaseDataSourceCurrentlyWritingPropertyName = null;
				})
			);
		/// <summary>
		/// gets or sets the index of the last <see cref="IDataSourceItem"/> visible in the <see cref="IDataSource"/>.
		/// </summary>
		public int LastVisibleIndexRequested
		{
			get
			{
				return (int)this.GetValue(LastVisibleIndexRequestedProperty);
			}
			set
			{
				this.SetValue(LastVisibleIndexRequestedProperty, value);
			}
		}
		/// <summary>
		/// by default, the UpdateNotifier property is bound to the UpdateNotifier property
		/// </summary>
		public static readonly DependencyProperty UpdateNotifierProperty = DependencyProperty.Register(
				"UpdateNotifier", typeof(IDataSourceUpdateNotifier), typeof(BaseDataSource),
				new PropertyMetadata(null, (sender, e) =>
				{
					var val = (IDataSourceUpdateNotifier)e.NewValue;
					var tmp1 = (BaseDataSource)sender;
					tmp1.BaseDataSourceCurrentlyWritingPropertyName = "UpdateNotifier";
					tmp1._BaseDataSourceImplementation.UpdateNotifier = val;
					tmp1.BaseDataSourceCurrentlyWritingPropertyName = null;
				})
			);
		/// <summary>
		/// gets or sets the <see cref="IDataSourceUpdateNotifier"/> where 
		/// data change notifications for this <see cref="IDataSource"/> will be marshalled.
		/// </summary>
		public IDataSourceUpdateNotifier UpdateNotifier
		{
			get
			{
				return (IDataSourceUpdateNotifier)this.GetValue(UpdateNotifierProperty);
			}
			set
			{
				this.SetValue(UpdateNotifierProperty, value);
			}
		}
		/// <summary>
		/// by default, the ExecutionContext property is bound to the ExecutionContext property
		/// </summary>
		public static readonly DependencyProperty ExecutionContextProperty = DependencyProperty.Register(
				"ExecutionContext", typeof(IDataSourceExecutionContext), typeof(BaseDataSource),
				new PropertyMetadata(null, (sender, e) =>
				{
					var val = (IDataSourceExecutionContext)e.NewValue;
					var tmp1 = (BaseDataSource)sender;
					tmp1.BaseDataSourceCurrentlyWritingPropertyName = "ExecutionContext";
					tmp1._BaseDataSourceImplementation.ExecutionContext = val;
					tmp1.BaseDataSourceCurrentlyWritingPropertyName = null;
				})
			);
		/// <summary>
		/// gets or sets the <see cref="IDataSourceExecutionContext"/> under which all Execution Items and Callbacks 
		/// associated with this <see cref="IDataSource"/> will be executed.
		/// </summary>
		public IDataSourceExecutionContext ExecutionContext
		{
			get
			{
				return (IDataSourceExecutionContext)this.GetValue(ExecutionContextProperty);
			}
			set
			{
				this.SetValue(ExecutionContextProperty, value);
			}
		}
		/// <summary>
		/// by default, the DeferAutoRefresh property is bound to the DeferAutoRefresh property
		/// </summary>
		public static readonly DependencyProperty DeferAutoRefreshProperty = DependencyProperty.Register(
				"DeferAutoRefresh", typeof(bool), typeof(BaseDataSource),
				new PropertyMetadata(false, (sender, e) =>
				{
					var val = (bool)e.NewValue;
					var tmp1 = (BaseDataSource)sender;
					tmp1.BaseDataSourceCurrentlyWritingPropertyName = "DeferAutoRefresh";
					tmp1._BaseDataSourceImplementation.DeferAutoRefresh = val;
					tmp1.BaseDataSourceCurrentlyWritingPropertyName = null;
				})
			);
		/// <summary>
		/// gets or sets whether this <see cref="IDataSource"/> should automatically perform refresh operations when 
		/// key properties are changed.  When set to <b>true</b>, each modification to properties such as
		/// <see cref="IDataSource.PrimaryKey"/>, <see cref="IDataSource.PropertiesRequested"/>  will not be applied until 
		/// <see cref="FlushAutoRefresh"/> is called.  This is important to prevent multiple rebinding in
		/// a batch setting of bindable properties.
		/// </summary>
		public bool DeferAutoRefresh
		{
			get
			{
				return (bool)this.GetValue(DeferAutoRefreshProperty);
			}
			set
			{
				this.SetValue(DeferAutoRefreshProperty, value);
			}
		}
		/// <summary>
		/// by default, the PrimaryKey property is bound to the PrimaryKey property
		/// </summary>
		public static readonly DependencyProperty PrimaryKeyProperty = DependencyProperty.Register(
				"PrimaryKey", typeof(String[]), typeof(BaseDataSource),
				new PropertyMetadata(null, (sender, e) =>
				{
					var val = (String[])e.NewValue;
					var tmp1 = (BaseDataSource)sender;
					tmp1.BaseDataSourceCurrentlyWritingPropertyName = "PrimaryKey";
					tmp1._BaseDataSourceImplementation.PrimaryKey = val;
					tmp1.BaseDataSourceCurrentlyWritingPropertyName = null;
				})
			);
		/// <summary>
		/// gets or sets an array of paths that describe a unique composite key to use with this
		/// <see cref="IDataSource"/>. 
		/// </summary>
		public string[] PrimaryKey
		{
			get
			{
				return (string[])this.GetValue(PrimaryKeyProperty);
			}
			set
			{
				this.SetValue(PrimaryKeyProperty, value);
			}
		}
		/// <summary>
		/// by default, the PropertiesRequested property is bound to the PropertiesRequested property
		/// </summary>
		public static readonly DependencyProperty PropertiesRequestedProperty = DependencyProperty.Register(
				"PropertiesRequested", typeof(String[]), typeof(BaseDataSource),
				new PropertyMetadata(null, (sender, e) =>
				{
					var val = (String[])e.NewValue;
					var tmp1 = (BaseDataSource)sender;
					tmp1.BaseDataSourceCurrentlyWritingPropertyName = "PropertiesRequested";
					tmp1._BaseDataSourceImplementation.PropertiesRequested = val;
					tmp1.BaseDataSourceCurrentlyWritingPropertyName = null;
				})
			);
		/// <summary>
		/// gets or sets an array of paths for properties that must be read from the underlying data rows in this
		/// <see cref="IDataSource"/>
		/// </summary>
		public string[] PropertiesRequested
		{
			get
			{
				return (string[])this.GetValue(PropertiesRequestedProperty);
			}
			set
			{
				this.SetValue(PropertiesRequestedProperty, value);
			}
		}

		void _BaseDataSourceImplementation_PropertyChanged(object sender, PropertyChangedEventArgs args)
		{
			String s = args.PropertyName;
			if (s == BaseDataSourceCurrentlyWritingPropertyName)
			{
				return;
			}
			switch (s)
			{
				case "ActualSchema":
					this.ActualSchema = _BaseDataSourceImplementation.ActualSchema;
					break;
				case "ActualCount":
					this.ActualCount = _BaseDataSourceImplementation.ActualCount;
					break;
				case "FirstVisibleIndexRequested":
					this.FirstVisibleIndexRequested = _BaseDataSourceImplementation.FirstVisibleIndexRequested;
					break;
				case "LastVisibleIndexRequested":
					this.LastVisibleIndexRequested = _BaseDataSourceImplementation.LastVisibleIndexRequested;
					break;
				case "UpdateNotifier":
					this.UpdateNotifier = _BaseDataSourceImplementation.UpdateNotifier;
					break;
				case "ExecutionContext":
					this.ExecutionContext = _BaseDataSourceImplementation.ExecutionContext;
					break;
				case "DeferAutoRefresh":
					this.DeferAutoRefresh = _BaseDataSourceImplementation.DeferAutoRefresh;
					break;
				case "PrimaryKey":
					this.PrimaryKey = _BaseDataSourceImplementation.PrimaryKey;
					break;
				case "PropertiesRequested":
					this.PropertiesRequested = _BaseDataSourceImplementation.PropertiesRequested;
					break;
				default:
					break;
			}
		}

		/// <summary>
		/// Performs any auto-refresh operations that are queued due to updates in multiple properties like
		/// <see cref="IDataSource.PrimaryKey"/>, <see cref="IDataSource.PropertiesRequested"/> while 
		/// <see cref="DeferAutoRefresh"/>  is set to true.  This is important to prevent multiple rebinding in
		/// a batch setting of bindable properties.
		/// </summary>
		public virtual void FlushAutoRefresh()
		{
			this._BaseDataSourceImplementation.FlushAutoRefresh();
		}
		/// <summary>
		/// Reloads the contents of this <see cref="IDataSource"/>.
		/// Overridden by derived classes to perform any local refresh operations and finally calling the base method which will
		/// perform linked refresh on the <see cref="UpdateNotifier"/>
		/// </summary>
		public virtual void Refresh()
		{
			this._BaseDataSourceImplementation.Refresh();
		}
		/// <summary>
		/// returns the index of an item in this <see cref="IDataSource"/> given the item object
		/// </summary>
		/// <param name="item">item for which to locate the index</param>
		/// <returns>the index of the item in the <see cref="IDataSource"/> or -1 if not found</returns>
		public virtual int IndexOfItem(object item)
		{
			return this._BaseDataSourceImplementation.IndexOfItem(item);
		}
		/// <summary>
		/// returns the index of an item in this <see cref="IDataSource"/> with the specified PrimaryKey
		/// </summary>
		/// <param name="key">composite primary key to search for</param>
		/// <returns>the index of the item in the <see cref="IDataSource"/> or -1 if not found</returns>
		public virtual int IndexOfKey(object[] key)
		{
			return this._BaseDataSourceImplementation.IndexOfKey(key);
		}
		/// <summary>
		/// Returns whether the item at a specific index is a place holder item that has not yet been loaded.
		/// </summary>
		/// <param name="index">the index for which to check whether the item is a placeholder item</param>
		/// <returns>true if the item at that index is a place holder item that has not yet been loaded</returns>
		public virtual bool IsPlaceholderItem(int index)
		{
			return this._BaseDataSourceImplementation.IsPlaceholderItem(index);
		}
		/// <summary>
		/// gets an item by its integer index in this <see cref="IDataSource"/>.
		/// </summary>
		/// <param name="index">the integer index of the item to retrieve</param>
		/// <returns>the retrieved item</returns>
		public virtual object GetItemAtIndex(int index)
		{
			return this._BaseDataSourceImplementation.GetItemAtIndex(index);
		}
		/// <summary>
		/// Returns a property value from the underlying property of an item
		/// </summary>
		/// <param name="item">item for which to retrieve the property</param>
		/// <param name="propertyName">name of the property to retrieve</param>
		/// <returns>the value of the requested property</returns>
		public virtual object GetItemProperty(
			object item,
			String propertyName)
		{
			return this._BaseDataSourceImplementation.GetItemProperty(item, propertyName);
		}
		/// <summary>
		/// Returns a property value from the underlying property of an item at a specific integer index
		/// </summary>
		/// <param name="index">the index of the item for which to retrieve the property</param>
		/// <param name="valueName">name of the property to retrieve</param>
		/// <returns>the value of the requested property</returns>
		public virtual object GetItemPropertyAtIndex(
			int index,
			String valueName)
		{
			return this._BaseDataSourceImplementation.GetItemPropertyAtIndex(index, valueName);
		}
		/// <summary>
		/// Marshals a notification that reflects that the item at an index in this <see cref="IDataSource"/> has elements updated.
		/// This clears any pending changes in the item and will force a rebinding of the item.
		/// this should only be called from subclasses or from a <see cref="IDataSourceUpdateNotifier"/>
		/// </summary>
		/// <param name="index">the integer index of the item that changed</param>
		/// <param name="oldItem">if applicable, the item that is replaced by this changed item</param>
		/// <param name="newItem">if applicable, the new item replacing the old slot</param>
		public virtual void NotifySetItem(
			int index,
			object oldItem,
			object newItem)
		{
			this._BaseDataSourceImplementation.NotifySetItem(index, oldItem, newItem);
		}
		/// <summary>
		/// Marshals a notification that reflects that this <see cref="IDataSource"/> has been cleared.
		/// This should only be called from subclasses or from a <see cref="IDataSourceUpdateNotifier"/>
		/// </summary>
		public virtual void NotifyClearItems()
		{
			this._BaseDataSourceImplementation.NotifyClearItems();
		}
		/// <summary>
		/// Marshals a notification that reflects that an item has been inserted at a certain index in this <see cref="IDataSource"/>.
		/// This should only be called from subclasses or from a <see cref="IDataSourceUpdateNotifier"/>
		/// </summary>
		/// <param name="index">the integer index of the inserted item</param>
		/// <param name="newItem">the object inserted as the item at that position</param>
		public virtual void NotifyInsertItem(
			int index,
			object newItem)
		{
			this._BaseDataSourceImplementation.NotifyInsertItem(index, newItem);
		}
		/// <summary>
		/// Marshals a notification that reflects that an item has been removed from a certain index in this <see cref="IDataSource"/>.
		/// This should only be called from subclasses or from a <see cref="IDataSourceUpdateNotifier"/>
		/// </summary>
		/// <param name="index">the integer index of the item that was removed</param>
		/// <param name="oldItem">the object removed from that position</param>
		public virtual void NotifyRemoveItem(
			int index,
			object oldItem)
		{
			this._BaseDataSourceImplementation.NotifyRemoveItem(index, oldItem);
		}
		/// <summary>
		/// Queues up an auto-refresh operation if it has not already been queued in the current task.
		/// This is used so as to not rebind multiple times if more than one bindable property was set in a synchronous series of method calls.
		/// For example, if we set <see cref="IDataSource.PrimaryKey"/> then we queue an auto-refresh.  When this auto-refresh happens,
		/// we remove the queued auto-refresh as to not double refresh if something like <see cref="IDataSource.PropertiesRequested"/> is set in the
		/// same task where the auto-refresh was queued.  This also checks the <see cref="DeferAutoRefresh"/> 
		/// before attempting the auto-refresh so after DeferAutoRefresh is set to false, we may still have some
		/// signals to rebind.
		/// </summary>
		public virtual void QueueAutoRefresh()
		{
			this._BaseDataSourceImplementation.QueueAutoRefresh();
		}
		/// <summary>
		/// Returns whether a data source will be forced to an immediate load if it is asked for section information. 
		/// This will return true if the underlying data source is fully local and all needed data is known at the time 
		/// this check is made, ie. the count is known. If the count is not currently known but then loads before full
		/// sections or summaries are asked for this will cause an initial load of section information to occur with
		/// whatever data is currently known.
		/// </summary>
		public bool FullSectionInformationWillForceLoad
		{
			get
			{
				return Implementation.FullSectionInformationWillForceLoad;
			}
		}

		private void Implementation_PropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch (e.PropertyName)
			{
				case "NotifyUsingSourceIndexes":
					this.NotifyUsingSourceIndexes = Implementation.NotifyUsingSourceIndexes;
					break;
				case "ActualPrimaryKey":
					this.ActualPrimaryKey = Implementation.ActualPrimaryKey;
					break;
			}
		}

		/// <summary>
		/// by default, the NotifyUsingSourceIndexes property is bound to the NotifyUsingSourceIndexes property
		/// </summary>
		public static readonly DependencyProperty NotifyUsingSourceIndexesProperty = DependencyProperty.Register(
				"NotifyUsingSourceIndexes", typeof(bool), typeof(BaseDataSource),
				new PropertyMetadata(false)
			);
		/// <summary>
		/// This is to determine whether the data operations will use source indexes when melding with InitialDataSource or not. 
		/// It's designed to allow certain IDataSource classes to be more efficient as consumers of editing (where some immutable 
		/// data structures do not swap out entire rows after setting cell values and so source index based notifies are more efficient). 
		/// This should be true only for internal use. It will set NotifyUsingSourceIndexes property on InitialDataSource to true. 
		/// This shouldn't be used there too. You need to set includeSummaryRows to false in order for this to have any effect at all.
		/// </summary>
		public bool NotifyUsingSourceIndexes
		{
			get
			{
				return (bool)this.GetValue(NotifyUsingSourceIndexesProperty);
			}
			internal set
			{
				this.SetValue(NotifyUsingSourceIndexesProperty, value);
			}
		}
		/// <summary>
		/// by default, the ActualPrimaryKey property is bound to the ActualPrimaryKey property
		/// </summary>
		public static readonly DependencyProperty ActualPrimaryKeyProperty = DependencyProperty.Register(
				"ActualPrimaryKey", typeof(String[]), typeof(BaseDataSource),
				new PropertyMetadata(null)
			);
		/// <summary>
		/// Gets the PrimaryKey that is actually in effect. This will be the <see cref="IDataSource.PrimaryKey"/> if at least one key 
		/// is specified. Otherwise, it will fall back to the primary key of the InitialDataSource.
		/// </summary>
		public string[] ActualPrimaryKey
		{
			get
			{
				return (string[])this.GetValue(ActualPrimaryKeyProperty);
			}
			internal set
			{
				this.SetValue(ActualPrimaryKeyProperty, value);
			}
		}
		DataSourceSchemaChangedHandler _schemaChanged;
		/// <summary>
		/// event is raised after the <see cref="ActualSchema"/> is changed.  For example, after the <see cref="PrimaryKey"/>, 
		/// <see cref="PropertiesRequested"/> or <see cref="DeferAutoRefresh"/> is updated and automatic refresh is triggered.
		/// External consumers should not issue calls to change the <see cref="SortDescriptions"/>, <see cref="FilterExpressions"/> 
		/// <see cref="ActualCount"/>, <see cref="GroupDescriptions"/>, <see cref="GroupDescriptions"/> 
		/// (internal uses of <see cref="IDataSource"/>) until <see cref="ActualCount"/> is set back to greater than <b>0</b>
		/// </summary>
		public event DataSourceSchemaChangedHandler SchemaChanged
		{
			add
			{
				var subscribedBefore = _schemaChanged != null;
				_schemaChanged += value;
				if (_schemaChanged != null && !subscribedBefore)
				{
					Implementation.SchemaChanged += Implementation_SchemaChanged;
				}
			}
			remove
			{
				var subscribedBefore = _schemaChanged != null;
				_schemaChanged -= value;
				if (_schemaChanged == null && subscribedBefore)
				{
					Implementation.SchemaChanged -= Implementation_SchemaChanged;
				}
			}
		}

		private void Implementation_SchemaChanged(object sender, DataSourceSchemaChangedEventArgs args)
		{
			if (_schemaChanged != null)
			{
				_schemaChanged(this, args);
			}
		}
		DataSourceRowExpansionChangedHandler _rowExpansionChanged;
		/// <summary>
		/// event is raised after a <see cref="IDataSource"/> which supports hierarchical sections to determine if certain rows are 'expanded' or 
		/// have child sections underneath them.  Subsequently, if the section has reloaded, the event should be raised to allow consumers to
		/// determine what rows are expanded or not.
		/// </summary>
		public event DataSourceRowExpansionChangedHandler RowExpansionChanged
		{
			add
			{
				var subscribedBefore = _rowExpansionChanged != null;
				_rowExpansionChanged += value;
				if (_rowExpansionChanged != null && !subscribedBefore)
				{
					Implementation.RowExpansionChanged += Implementation_RowExpansionChanged;
				}
			}
			remove
			{
				var subscribedBefore = _rowExpansionChanged != null;
				_rowExpansionChanged -= value;
				if (_rowExpansionChanged == null && subscribedBefore)
				{
					Implementation.RowExpansionChanged -= Implementation_RowExpansionChanged;
				}
			}
		}

		private void Implementation_RowExpansionChanged(object sender, DataSourceRowExpansionChangedEventArgs args)
		{
			if (_rowExpansionChanged != null)
			{
				_rowExpansionChanged(this, args);
			}
		}
		/// <summary>
		/// gets whether this <see cref="IDataSource"/> is virtual, meaning that it allows rows in ranges that 
		/// are not yet loaded to present as placeholders instead of real data.  
		/// To indicate that a specific range is loaded the <see cref="IDataSourceSchema.VisibleRange"/> should be set with the
		/// request range.
		/// For example, when a datasource <see cref="IDataSource.IsVirtual"/> is set to true, an entire collection can be represented, but rows that are not loaded, will have
		/// placeholder items where <see cref="Object.Equals(object)">Object.Equals(null)</see> returns true.
		/// when this value is false, rows that are not loaded will simply not exist, and the <see cref="IDataSource.ActualCount"/> 
		/// will be updated as more data is added through requests or explicit row addition.
		/// </summary>
		public bool IsVirtual
		{
			get
			{
				return Implementation.IsVirtual;
			}
		}
		/// <summary>
		/// gets whether this <see cref="IDataSource"/> can sort on one or more properties when requested in
		/// it's <see cref="SortDescriptions"/>
		/// </summary>
		public bool IsSortingSupported
		{
			get
			{
				return IsSortingSupportedOverride;
			}
		}
		/// <summary>
		/// Base implementation for a value which specifies isSortingSupported = true or false
		/// This may be overridden by subclasses.
		/// </summary>
		protected virtual bool IsSortingSupportedOverride
		{
			get
			{
				return this.Implementation.IsSortingSupported;
			}
		}
		/// <summary>
		/// gets whether a position in the collection can be accessed by index. Some collections like
		/// SqlData Read() in a forward only reader may be unable to efficiently
		/// access an index based lookup (directly to the desired position).
		/// </summary>
		public bool IsItemIndexLookupSupported
		{
			get
			{
				return this.Implementation.IsItemIndexLookupSupported;
			}
		}
		/// <summary>
		/// gets whether this <see cref="IDataSource"/> can search by <see cref="IDataSource.IndexOfKey(object[])"/> on the cell values
		/// on the columns in the <see cref="IDataSource.PrimaryKey"/>.
		/// </summary>
		public bool IsKeyIndexLookupSupported
		{
			get
			{
				return this.Implementation.IsKeyIndexLookupSupported;
			}
		}
		/// <summary>
		/// gets the <see cref="SortDescriptionCollection"/> which specifies the sort columns.
		/// </summary>
		public SortDescriptionCollection SortDescriptions
		{
			get
			{
				return this.Implementation.SortDescriptions;
			}
		}
		/// <summary>
		/// gets whether this <see cref="IDataSource"/> can filter items based on one or more <see cref="FilterExpression"/> 
		/// objects when some are specified in it's <see cref="FilterExpressions"/> collection
		/// </summary>
		public bool IsFilteringSupported
		{
			get
			{
				return this.Implementation.IsFilteringSupported;
			}
		}
		/// <summary>
		/// a collection of FilterExpession objects to use, whereby grouped sets 
		/// of expressions are AND expressions, and all top level expressions are OR expressions.  Implicitly when
		/// this is not set, everything passes the filter expressions.
		/// </summary>
		public FilterExpressionCollection FilterExpressions
		{
			get
			{
				return this.Implementation.FilterExpressions;
			}
		}
		/// <summary>
		/// since there is no dependency property on GroupDescriptions, we still need to overridge this in BaseDataSource
		/// just to propagate null exceptions
		/// </summary>
		protected virtual bool IsFilteringSupportedOverride
		{
			get
			{
				return this.Implementation.IsFilteringSupported;
			}
		}
		/// <summary>
		/// gets whether this <see cref="IDataSource"/> can group items together under items that represent a certain group
		/// to which the items belong.  Groups contain items where each <see cref="SortDescription"/> property in the 
		/// <see cref="GroupDescriptions"/> collection has the same value in all items.
		/// </summary>
		public bool IsGroupingSupported
		{
			get
			{
				return IsGroupingSupportedOverride;
			}
		}

		/// <summary>
		/// since there is no dependency property on GroupDescriptions, we still need to overridge this in BaseDataSource
		/// just to propagate null exceptions
		/// </summary>
		protected virtual bool IsGroupingSupportedOverride
		{
			get
			{
				return this.Implementation.IsGroupingSupported;
			}
		}
		/// <summary>
		/// gets the <see cref="SortDescriptionCollection"/> which specifies the columns to use to form groups 
		/// of items.  Groups contain items where each <see cref="SortDescription"/> property in the 
		/// <see cref="GroupDescriptions"/> collection has the same value in all items.
		/// </summary>
		public SortDescriptionCollection GroupDescriptions
		{
			get
			{
				return this.Implementation.GroupDescriptions;
			}
		}
		/// <summary>
		/// gets the <see cref="SummaryDescriptionCollection"/> which specifies the summaries to use when the 
		/// <see cref="ShouldEmitSummaryRows"/> parameter is specified as true.  The <see cref="SummaryDescriptionCollection"/> 
		/// also has the <see cref="SummaryScope"/> parameter to indicate whether the summaries will be done for the root of the data
		/// or every <see cref="IDataSource"/> emitted group in the section if grouping is enabled.
		/// </summary>
		public SummaryDescriptionCollection SummaryDescriptions
		{
			get
			{
				return this.Implementation.SummaryDescriptions;
			}
		}
		/// <summary>
		/// gets or sets the <see cref="DataSourceSummaryScope"/> which specifies the scope that all the <see cref="SummaryDescriptions"/> apply towards.
		/// </summary>
		public DataSourceSummaryScope SummaryScope
		{
			get
			{
				return this.Implementation.SummaryScope;
			}
			set
			{
				this.Implementation.SummaryScope = value;
			}
		}
		/// <summary>
		/// gets or sets whether this <see cref="IDataSource"/> should return sections where the <see cref="IDataSourceItemSection.IsSectionHeader"/> 
		/// is true.  If summaries are also set to emit on each group (<see cref="SummaryScope"/> == <see cref="DataSourceSummaryScope.AllSections"/>, then the headers
		/// will return the summary values for their child rows.
		/// </summary>
		public bool ShouldEmitSectionHeaders
		{
			get
			{
				return this.Implementation.ShouldEmitSectionHeaders;
			}
			set
			{
				this.Implementation.ShouldEmitSectionHeaders = value;
			}
		}
		/// <summary>
		/// gets or sets whether this <see cref="IDataSource"/> should return sections where the <see cref="IDataSourceItemSection.IsSectionFooter"/> 
		/// is true.  If summaries are also set to emit on each group (<see cref="SummaryScope"/> == <see cref="DataSourceSummaryScope.AllSections"/>, then the footers
		/// will return the summary values for their child rows.
		/// </summary>
		public bool ShouldEmitSectionFooters
		{
			get
			{
				return this.Implementation.ShouldEmitSectionFooters;
			}
			set
			{
				this.Implementation.ShouldEmitSectionFooters = value;
			}
		}
		/// <summary>
		/// gets or sets whether this <see cref="IDataSource"/> should also return  sections where the <see cref="IDataSourceItemSection.IsSectionShiftedRow"/> 
		/// is true. In addition to the property being set as true, the <see cref="IDataSourceUpdateNotifier"/> 
		/// must also have <see cref="IDataSourceUpdateNotifier.SupportsDetailedUpdateNotifications"/> is set to false to receive sections where the
		/// <see cref="IDataSourceItemSection.IsSectionShiftedRow"/> is true.
		/// </summary>
		public bool ShouldEmitShiftedRows
		{
			get
			{
				return this.Implementation.ShouldEmitShiftedRows;
			}
			set
			{
				this.Implementation.ShouldEmitShiftedRows = value;
			}
		}
		/// <summary>
		/// gets or sets whether this <see cref="IDataSource"/> should return sections where the <see cref="IDataSourceItemSection.IsSectionFooter"/> 
		/// is true.  If summaries are also set to emit on each group (<see cref="SummaryScope"/> == <see cref="DataSourceSummaryScope.AllSections"/>, then the footers
		/// will return the summary values for their child rows.
		/// </summary>
		public bool ShouldEmitSummaryRows
		{
			get
			{
				return this.Implementation.ShouldEmitSummaryRows;
			}
			set
			{
				this.Implementation.ShouldEmitSummaryRows = value;
			}
		}
		bool IExternalDataSource.IsSortingSupportedOverride
		{
			get
			{
				return this.IsSortingSupportedOverride;
			}
		}
		bool IExternalDataSource.IsFilteringSupportedOverride
		{
			get
			{
				return this.IsFilteringSupportedOverride;
			}
		}
		bool IExternalDataSource.IsGroupingSupportedOverride
		{
			get
			{
				return this.IsGroupingSupportedOverride;
			}
		}

		/// <summary>
		/// gets or sets whether the section header row will be sticky or not
		/// </summary>
		public DataSourceSectionHeaderDisplayMode SectionHeaderDisplayMode
		{
			get
			{
				return this.Implementation.SectionHeaderDisplayMode;
			}
			set
			{
				this.Implementation.SectionHeaderDisplayMode = value;
			}
		}

		/// <summary>
		/// gets or sets whether the section header row will be collapsable or not by default
		/// </summary>
		public bool IsSectionCollapsable
		{
			get
			{
				return this.Implementation.IsSectionCollapsable;
			}
			set
			{
				this.Implementation.IsSectionCollapsable = value;
			}
		}

		/// <summary>
		/// determines if the section is initially expanded or not
		/// </summary>
		public bool IsSectionExpandedDefault
		{
			get
			{
				return this.Implementation.IsSectionExpandedDefault;
			}
			set
			{
				this.Implementation.IsSectionExpandedDefault = value;
			}
		}

		/// <summary>
		/// determines whether the summary row is included in the section or considered not part of the section and will break
		/// up the collapsable content
		/// </summary>
		public bool IncludeSummaryRowsInSection
		{
			get
			{
				return this.Implementation.IncludeSummaryRowsInSection;
			}
			set
			{
				this.Implementation.IncludeSummaryRowsInSection = value;
			}
		}

		/// <summary>
		/// determines if the section summaries should be rendered sticky at the bottom or not
		/// </summary>
		public bool IsSectionSummaryRowsAtBottom
		{
			get
			{
				return this.Implementation.IsSectionSummaryRowsAtBottom;
			}
			set
			{
				this.Implementation.IsSectionSummaryRowsAtBottom = value;
			}
		}


		/// <summary>
		/// determines whether the header row is rendered as a regular data row partseed of the collapsable, otherwise the header is rendered non-collapsable or 
		/// summary-only row with ColumnInfo 
		/// </summary>
		public bool IsSectionHeaderNormalRow
		{
			get
			{
				return this.Implementation.IsSectionHeaderNormalRow;
			}
			set
			{
				this.Implementation.IsSectionHeaderNormalRow = value;
			}
		}

		/// <summary>
		/// determines if the content within the section is visible or not
		/// </summary>
		public bool IsSectionContentVisible	
		{
			get
			{
				return this.Implementation.IsSectionContentVisible;
			}
			set
			{
				this.Implementation.IsSectionContentVisible = value;
			}
		}
		/// <summary>
		/// Returns the <see cref="DataSourceRowType"/> of the row at the specified index.  
		/// </summary>
		/// <param name="row">the index of the row for which to return the <see cref="DataSourceRowType"/></param>
		/// <returns>the row type of that row index</returns>
		/// <seealso cref="DataSourceRowType"/>
		public virtual DataSourceRowType GetRowType(
			int row)
		{
			return this.Implementation.GetRowType(row);
		}
		/// <summary>
		/// For a given <see cref="DataSourceRowType"/>, this will return the property path where a value will be placed that may be used to identify 
		/// the section, form a superset of the rows or visually appear to represent the section.
		/// For example, if the row type is <see cref="DataSourceRowType.SectionHeader"/> and the group key property is 'Category', then the MainValuePath property would return 'Category'.    
		/// </summary>
		/// <param name="rowType"> row type for which to return the main value path.</param>
		/// <returns>a property path to a main value in the rows that are of the rowType specified</returns>
		public string GetMainValuePath(DataSourceRowType rowType)
		{
			return this.Implementation.GetMainValuePath(rowType);  
		}
		/// <summary>
		/// returns the rows in this <see cref="IDataSource"/> that should be kept visible as they are
		/// part of a group header or are otherwise important and should not go 'out of view' of a visual
		/// representation of this <see cref="IDataSource"/>.   This is used for <see cref="IDataSource.ActualIndexConverter"/>
		/// so that it can account for sticky rows properly when emitting an index before knowing what all the rows will be.
		/// </summary>
		/// <returns>an array of integer indexes of the rows that are considered important and should not go 'out of view'</returns>
		public int[] GetStickyRows()
		{
			return this.Implementation.GetStickyRows();
		}
		/// <summary>
		/// returns the rows in this <see cref="IDataSource"/> in the range given that should be kept visible as they are
		/// part of a group header or are otherwise important and should not go 'out of view' of a visual
		/// representation of this <see cref="IDataSource"/>.   This is used for <see cref="IDataSource.ActualIndexConverter"/>
		/// so that it can account for sticky rows properly when emitting an index before knowing what all the rows will be.
		/// </summary>
		/// <param name="firstVisibleIndex">the first visible row that sticky rows should be returned for</param>
		/// <param name="lastVisibleIndex">the last visible row that sticky rows should be returned for</param>
		/// <returns>an array of integer indexes of the rows that are considered important from the <paramref name="firstVisibleIndex"/> to the <paramref name="lastVisibleIndex"/> </returns>
		public int[] GetStickyRowsInRange(int firstVisibleIndex, int lastVisibleIndex)
		{
			return this.Implementation.GetStickyRowsInRange(firstVisibleIndex, lastVisibleIndex);
		}
		/// <summary>
		/// For a given row this will return a priority to determine what order to display the rows (if they are part of an
		/// <see cref="IDataSource.GetStickyRows()"/> and will help determine how they are ordered if they are within the
		/// <see cref="IDataSource.ActualIndexConverter"/> <see cref="IDataSourceIndexScrollInfo.ScrollableRange"/>.
		/// Priorities are from 0 - inf with lower numbers meaning more important to show  (less likely to need to hide).
		/// </summary>
		/// <param name="row">row index or row in the rows for which to determine a sticky priority</param>
		/// <returns>0 to int.Max where lower numbers signify rows than are more important to view</returns>
		public virtual int GetStickyRowPriority(int row)
		{
			return this.Implementation.GetStickyRowPriority(row);
		}
		/// <summary>
		/// For a given row this will determine if it is "Exclusively Sticky", meaning it may not also
		/// be a non-sticky row as well (it is not part of the subsequent row range). 
		/// See: <see cref="IDataSource.GetStickyRows()"/> and the <see cref="DataSourceRowType.SectionHeaderCell"/> 
		/// rows for usages.
		/// </summary>
		/// <param name="row">the row for which to determine whether it is exclusively sticky and only sticky</param>
		/// <returns>true if it is only a sticky row (one of row type <see cref="DataSourceRowType.SectionHeader"/>, <see cref="DataSourceRowType.SectionHeaderCell"/> 
		/// or <see cref="DataSourceRowType.SectionFooter"/>.  false if it is also part of the present range of rows or if it is a non-sticky row</returns>
		public virtual bool IsExclusivelySticky(int row)
		{
			return this.Implementation.IsExclusivelySticky(row);
		}
		/// <summary>
		/// Returns whether this <see cref="IDataSource"/> wants to span this row over columns 
		/// the enclosing grid, if any.
		/// </summary>
		/// <param name="rowType">whether the row is of the type <see cref="DataSourceRowType.SectionHeaderCell"/></param>
		public bool IsRowSpanning(DataSourceRowType rowType)
		{
			return this.Implementation.IsRowSpanning(rowType);
		}
		/// <summary>
		/// sets the row at a certain key array to be sticky.  If && if the row is currently visible, it will simply record it's index. if the row
		/// is not visible, it will signal the <see cref="ISupportsDataChangeNotifications.UpdateNotifier"/> to load the row so it may be pinned (or sticky)
		/// </summary>
		/// <param name="key">the key to pin to the rows</param>
		public void PinRow(object[] key)
		{
			this.Implementation.PinRow(key); 
		}
		/// <summary>
		/// Removes the sticky attribute of a row at a key previously set with a call to <see cref="PinRow(object[])"/>
		/// </summary>
		/// <param name="key">the key of the row for which to un-pin</param>
		public void UnpinRow(object[] key)
		{
			this.Implementation.UnpinRow(key);
		}
		/// <summary>
		/// Removes the sticky attribute of all rows to a that have been set with a call to <see cref="PinRow(object[])"/>
		/// </summary>
		public void ClearPinnedRows()
		{
			this.Implementation.ClearPinnedRows(); 
		}
		/// <summary>
		/// returns whether a row at a certain index has been pinned to the rows previously with a call to <see cref="PinRow(object[])"/>
		/// </summary>
		/// <param name="row">index of the row</param>
		/// <returns>true if the row has been pinned and is considered sticky</returns>
		public bool IsRowPinned(int row)
		{
			return this.Implementation.IsRowPinned(row); 
		}
		/// <summary>
		/// Given a propertyPath is any data schema (actual existing data or not), this will return the proper 
		/// <see cref="DataSourceSchemaPropertyType"/>.  
		/// Default values are <see cref="DataSourceSchemaPropertyType.Data"/> for data properties and
		/// <see cref="DataSourceSchemaPropertyType.Group"/> for group properties.
		/// </summary>
		/// <param name="propertyPath">the path of the property to resolve, can be a root property name which doesn't exist or 
		/// a full dot-seperated path to a nested property</param>
		/// <returns>the <see cref="DataSourceSchemaPropertyType"/> of the property specified</returns>
		public virtual DataSourceSchemaPropertyType ResolveSchemaPropertyType(string propertyPath )
		{
			return this.Implementation.ResolveSchemaPropertyType(propertyPath);
		}

		/// <summary>
		/// Property set by our controls to expand/unexpand a section
		/// This must be expandable for the initial call to succeed.
		/// </summary>
		/// <param name="rowIndex"></param>
		/// <param name="state"></param>
		public virtual void SetIsRowExpandedAtIndex(int rowIndex, bool state)
		{
			this.Implementation.SetIsRowExpandedAtIndex(rowIndex, state);
		}

		/// <summary>
		/// Gets whether the row is expanded or not
		/// </summary>
		/// <param name="rowIndex">expandable row</param>
		/// <returns></returns>
		public virtual bool GetIsRowExpandedAtIndex(int rowIndex)
		{
			return this.Implementation.GetIsRowExpandedAtIndex(rowIndex);
		}
		/// <summary>
		/// Returns the nesting hierarchy level of this section. Used to make an inline vs out-of-line section header.
		/// </summary>
		/// <param name="rowIndex"></param>
		/// <returns></returns>
		public virtual int GetRowLevel(int rowIndex)
		{
			return this.Implementation.GetRowLevel(rowIndex);
		}

		/// <summary>
		/// Gets the number of levels of summary rows that should be emitted as first level children of the
		/// the Root section. As of now this will be <b>1</b> (emit across all first level children), if
		/// the <see cref="SummaryScope"/> property is set to <see cref="DataSourceSummaryScope.RootLevel"/>
		/// or the number of group description properties + 1 if the <see cref="SummaryScope"/> property is 
		/// set to <see cref="DataSourceSummaryScope.AllSections"/>
		/// </summary>
		/// <returns>the number of levels of summary rows that will be contained in this item.  
		/// If this returns 0 the section will not contain summary rows.</returns>
		public virtual int GetRootSummaryRowCount()
		{
			return this.Implementation.GetRootSummaryRowCount();
		}
		/// <summary>
		/// Gets the normal summary results in this section in the order that they are specified in the 
		/// <see cref="SummaryDescriptions"/> collection in the form of totals in the form of an array of <see cref="ISummaryResult"/>
		/// </summary>
		/// <returns>the normal summary results for this section</returns>
		public virtual ISummaryResult[] GetRootSummaryResults()
		{
			return this.Implementation.GetRootSummaryResults();
		}
		/// <summary>
		/// Gets the normal summary results in sections of this section (groups) in the order that they are 
		/// specified in this <see cref="IDataSource"/>'s<see cref="IDataSource.SummaryDescriptions"/> collection 
		/// emitted in the form of <see cref="ISummaryResult"/> objects.  This list of array of <see cref="ISummaryResult"/>
		/// objects is of the same order and size as the list of child sections given in <see cref="IDataSource.GetItemChildSection"/>
		/// </summary>
		/// <param name="sectionIndex">the section to return the section's summaries for</param>
		/// <returns>the normal summary results for all the child sections in this section</returns>
		public virtual ISummaryResult[][] GetSectionSummaryResults(int sectionIndex)
		{
			return this.Implementation.GetSectionSummaryResults(sectionIndex);
		}
		/// <summary>
		/// Creates a clone of this <see cref="IDataSource"/>.  The new <see cref="IDataSource"/> returned is 
		/// a very similar in type of another <see cref="IDataSource"/> returned prior
		/// to more data being loaded.  Generally speaking, all the properties of the filters present
		/// cannot be edited and this class has no properties that can, other than the order of the children
		/// </summary>
		/// <returns>a new <see cref="IDataSource"/> that can be consumed by controls and other classes</returns>
		virtual public IDataSource Clone()
		{
			return null;
		}
		/// <summary>
		/// Copies all of the properties and filters in this <see cref="IDataSource"/> onto another <see cref="IDataSource"/>.
		/// returned prior.  Generally speaking, all the properties of the filters present
		/// cannot be edited so the order of the properties is preserved 
		/// </summary>
		/// <param name="dataSource">the dataSource to copy all the properties and filters onto from this cell</param>
		virtual public void CloneProperties(IDataSource dataSource)
		{
			var clone = dataSource as BaseDataSource;
			if (clone != null)
			{
				clone.ExecutionContext = this.ExecutionContext;
				clone.IncludeSummaryRowsInSection = this.IncludeSummaryRowsInSection;
				clone.IsSectionCollapsable = this.IsSectionCollapsable;
				clone.IsSectionExpandedDefault = this.IsSectionExpandedDefault;
				clone.IsSectionHeaderNormalRow = this.IsSectionHeaderNormalRow;
				clone.IsSectionSummaryRowsAtBottom = this.IsSectionSummaryRowsAtBottom;
				clone.IsSectionContentVisible = this.IsSectionContentVisible;
				clone.PrimaryKey = this.PrimaryKey;
				clone.PropertiesRequested = this.PropertiesRequested;
				clone.SectionHeaderDisplayMode = this.SectionHeaderDisplayMode;
				clone.ShouldEmitSectionFooters = this.ShouldEmitSectionFooters;
				clone.ShouldEmitSectionHeaders = this.ShouldEmitSectionHeaders;
				clone.ShouldEmitShiftedRows = this.ShouldEmitShiftedRows;
				clone.SummaryScope = this.SummaryScope;
				for (int ctr = 0; ctr < this.GroupDescriptions.All.Count; ctr++)
				{
					clone.GroupDescriptions.Add(this.GroupDescriptions.All[ctr]);
				}
				for (int ctr = 0; ctr < this.SortDescriptions.All.Count; ctr++)
				{
					clone.SortDescriptions.Add(this.SortDescriptions.All[ctr]);
				}
				for (int ctr = 0; ctr < this.FilterExpressions.All.Count; ctr++)
				{
					clone.FilterExpressions.Add(this.FilterExpressions.All[ctr]);
				}
				for (int ctr = 0; ctr < this.SummaryDescriptions.All.Count; ctr++)
				{
					clone.SummaryDescriptions.Add(this.SummaryDescriptions.All[ctr]);
				}
			}
		}

		/// <summary>
		/// Returns whether or not the information in this <see cref="IDataSource"/> can be edited inheriently.
		/// In this case the properties <see cref="SortDescriptions"/>, <see cref="FilterExpressions"/>, 
		/// <see cref="GroupDescriptions"/> & <see cref="SummaryDescriptions"/> can be edited.
		/// False will allow <see cref="IDataSource"/> items to be edited only.
		/// </summary>
		/// <returns>whether or not this <see cref="IDataSource"/> class can have its properties modified inheriently</returns>
		public bool IsReadOnly
		{
			get
			{
				return this.Implementation.IsReadOnly;
			}
			set
			{
				this.Implementation.IsReadOnly = value;
			}
		}
		/// <summary>
		/// Gets or sets whether the items in this <see cref="IDataSource"/> can be edited via the <see cref="IDataSourceItemSection.UpdatePropertyAtKey"/>
		/// method.
		/// </summary>
		public bool IsBatchingEnabled
		{
			get
			{
				return this.Implementation.IsBatchingEnabled;
			}
			set
			{
				this.Implementation.IsBatchingEnabled = value;
			}
		}

		/// <summary>
		/// Gets whether the data source is in a state where an undo call can be performed at the moment.
		/// </summary>
		/// <returns>true if an undo call is available at this moment</returns>
		public bool CanUndo
		{
			get
			{
				return this.Implementation.CanUndo;
			}
		}

		/// <summary>
		/// Gets whether the data source is in a state where a redo call can be performed at the moment.
		/// </summary>
		/// <returns>true if a redo call is available at this moment</returns>
		public bool CanRedo
		{
			get
			{
				return this.Implementation.CanRedo;
			}
		}

		/// <summary>
		/// Gets whether the data source is in a state where a commit call can be performed at the moment.
		/// </summary>
		/// <returns>true if a commit call is available at this moment</returns>
		public bool CanCommit
		{
			get
			{
				return this.Implementation.CanCommit;
			}
		}

		/// <summary>
		/// Updates a property in the <see cref="IDataSource"/> identified by the 
		/// <see cref="PrimaryKey"/> with a new value
		/// </summary>
		/// <param name="key">the primary key of the <see cref="IDataSource"/></param>
		/// <param name="propertyPath">the path down the composite values of the item to navigate, in order to update</param>
		/// <param name="value">the value to update the property with</param>
		/// <param name="isPending">flag whether the update will be pending or will not be affect the current version of the data as enumerated externally immediately</param>
		/// <returns>an transaction identifier (unique to this <see cref="IDataSource"/> instance that may be used to track this change)</returns>
		public int UpdatePropertyAtKey(object[] key, string propertyPath, object value, bool isPending = false)
		{
			return this.Implementation.UpdatePropertyAtKey(key, propertyPath, value, isPending);
		}
		/// <summary>
		/// Removes an <see cref="IDataSource"/> item identified by the <see cref="PrimaryKey"/> from the <see cref="IDataSource"/>
		/// </summary>
		/// <param name="key">the primary key of the <see cref="IDataSource"/></param>
		public void RemoveItemByKey(object[] key)
		{
			this.Implementation.RemoveItemByKey(key);
		}
		/// <summary>
		/// Removes a raw data item from the <see cref="IDataSource"/>
		/// </summary>
		/// <param name="item">the raw data item to remove</param>
		public void RemoveItem(object item)
		{
			this.Implementation.RemoveItem(item);
		}
		/// <summary>
		/// Adds a new raw data item to the <see cref="IDataSource"/>
		/// </summary>
		/// <param name="item">the raw data item to add</param>
		public void AddItem(object item)
		{
			this.Implementation.AddItem(item);
		}
		/// <summary>
		/// Accepts a single transaction that has been given as pending to change the items in the <see cref="IDataSource"/>
		/// </summary>
		/// <param name="transactionID">the ID of the transaction to accept.  This ID will have been given by an operation such as
		/// <see cref="UpdatePropertyAtKey(object[], string, object)"/> or <see cref="RemoveItem(object)"/> earlier that 
		/// was set with <b>isPending</b> as true</param>
		public void AcceptPendingTransaction(int transactionID)
		{
			this.Implementation.AcceptPendingTransaction(transactionID);
		}
		/// <summary>
		/// Rejects a single transaction that has been given as pending to change the items in the <see cref="IDataSource"/>
		/// </summary>
		/// <param name="transactionID">the ID of the transaction to accept.  This ID will have been given by an operation such as
		/// <see cref="UpdatePropertyAtKey(object[], string, object)"/> or <see cref="RemoveItem(object)"/> earlier that 
		/// was set with <b>isPending</b> as true</param>
		public void RejectPendingTransaction(int transactionID)
		{
			this.Implementation.RejectPendingTransaction(transactionID);
		}
		/// <summary>
		/// Sends all buffered edit operations to the underlying data source. The edits may be committed immediately and notified or 
		/// committed but notified in a lazy way to improve refresh performance.
		/// </summary>
		/// <param name="isPending">flag whether the update will be pending or will not be affect the current version of the data as enumerated externally immediately</param>
		public int CommitEdits(bool isPending = false)
		{
			return this.Implementation.CommitEdits(isPending);
		}
		/// <summary>
		/// Called when all edits since the beginning of the session should be thrown away. As such it can help to implement the Escape key 
		/// functionality in editing UIs.
		/// </summary>
		public void CancelEdits()
		{
			this.Implementation.CancelEdits();
		}

		/// <summary>
		/// Accepts a particular pending commit of edit operations. The edits may be committed immediately and notified or 
		/// committed but notified in a lazy way to improve refresh performance.
		/// </summary>
		/// <param name="commitID">the ID of a commit previously specified with isPending flag as true in a call to <see cref="CommitEdits(bool)"/></param>
		public void AcceptPendingCommit(int commitID)
		{
			this.Implementation.AcceptPendingCommit(commitID);
		}

		/// <summary>
		/// Rejects a particular pending commit of edit operations. The edits may be committed immediately and notified or 
		/// committed but notified in a lazy way to improve refresh performance.
		/// </summary>
		/// <param name="commitID">the ID of a commit previously specified with isPending flag as true in a call to <see cref="CommitEdits(bool)"/></param>
		public void RejectPendingCommit(int commitID)
		{
			this.Implementation.RejectPendingCommit(commitID);
		}

		/// <summary>
		/// It is useful in editing UIs for implementing the Ctrl + Z functionality to undo the last non-pending set of edit operations. 
		/// If the undo stack is empty this should not do anything. This operation should be able to undo both changes applied through 
		/// UpdatePropertyAtKey and through AddItem or RemoveItemByKey or RemoveItem. 
		/// </summary>
		public void Undo()
		{
			this.Implementation.Undo();
		}

		/// <summary>
		/// It is useful in editing UIs for implementing the Ctrl + Shift + Z or Ctrl + Y functionality to reapply the last non-pending set of edit operations 
		/// that is being undone. If the redo stack is empty this should not do anything. This operation should be able to reapply both changes applied through 
		/// UpdatePropertyAtKey and through AddItem or RemoveItemByKey or RemoveItem. 
		/// </summary>
		public void Redo()
		{
			this.Implementation.Redo();
		}

		/// <summary>
		/// Returns whether a certain edit operation was already provided to this editable data source. If the operation was overridden by another edit operation 
		/// at the same address and keepHistory has not been specified when adding it, it may not return true here even though an edit operation was issued.
		/// Should not take into account pending edit operations.
		/// </summary>
		/// <param name="key">the original key of the row for which to return whether an edit exists</param>
		/// <param name="propertyPath">the property path for which to return whether an edit exists</param>
		/// <returns>true if the edit with this address exists in this editable data source; false otherwise. An undone edit should not count as existing.</returns>
		public bool HasEdit(object[] key, string propertyPath)
		{
			return this.Implementation.HasEdit(key, propertyPath);
		}

		/// <summary>
		/// Returns whether a certain item was deleted in the underlying data source. An item may not have been deleted even 
		/// though a certain operation was issued on it if the operation has been overridden with another operation and keepHistory was not specified in RemoveItemByKey 
		/// call. This call should also check both committed and pending edits. If a delete call was invoked on a given key multiple times this should reflect the last 
		/// operation. 
		/// </summary>
		/// <param name="key">the key to lookup for an item potentially deleted, specified in original key values (potentially a version not accounting for pending edits)</param>
		/// <returns>true if the item was deleted; false otherwise or if undone.</returns>
		public bool HasDelete(object[] key)
		{
			return this.Implementation.HasDelete(key);
		}

		/// <summary>
		/// Returns whether a certain item was added in the underlying data source. An item may not have been added even though a certain operation was issued on it 
		/// if the operation has been overridden with another operation or cancelled by RemoveItem call. The check should also take into account pending edits. 
		/// If both a remove and an add call were called on the same item, this call should return the last executed operation.
		/// </summary>
		/// <param name="item">the item to look up the history for.</param>
		/// <returns>true if the item was added; false otherwise</returns>
		public bool HasAdd(object item)
		{
			return this.Implementation.HasAdd(item);
		}

		/// <summary>
		/// Returns all changes collapsed into a logical path.
		/// </summary>
		/// <param name="commitID">the ID of a commit to check for changes</param>
		/// <returns>An array with all aggregated changes.</returns>
		public DataSourceAggregatedResult[] GetAggregatedChanges(int commitID = -1)
		{
			return this.Implementation.GetAggregatedChanges(commitID);
		}

		/// <summary>
		/// Returns whether a certain update operation represented by a transaction ID is pending. 
		/// Pending operations are the ones that get updated after the next data source refresh is complete.
		/// So if the operation was starting as pending but is accepted by user code then
		/// when the refresh ends it should be updated to the committed state so this should return false.
		/// Transactions are reused over time so, if a pending transaction is eventually discarded it does 
		/// not matter that the same ID is bound to a new transaction in the future.
		/// </summary>
		/// <param name="transactionID">the ID of a transaction to check if pending</param>
		/// <returns>true if the transaction is pending; false otherwise.</returns>
		public bool IsPendingTransaction(int transactionID)
		{
			return this.Implementation.IsPendingTransaction(transactionID);
		}

		/// <summary>
		/// Returns whether a certain update operation represented by a commit ID is pending. 
		/// Pending operations are the ones that get updated after the next data source refresh is complete.
		/// So if the operation was starting as pending but is accepted by user code then
		/// when the refresh ends it should be updated to the committed state so this should return false.
		/// Last commit IDs are reused over time so, if a pending transaction is eventually discarded it does 
		/// not matter that the same ID is bound to a new transaction in the future.
		/// </summary>
		/// <param name="commitID">the ID of a commit to check if pending</param>
		/// <returns>true if the commit is pending; false otherwise.</returns>
		public bool IsPendingCommit(int commitID)
		{
			return this.Implementation.IsPendingCommit(commitID);
		}

		/// <summary>
		/// Sets an error on a given pending transaction in case there are validation issues. 
		/// This is in order to be able to provide ways for user code to unambiguously indicate that a given intended 
		/// change is not safe to apply and to explain the problem to the end user. Also, it allows to perform the check in an asynchronous way.
		/// </summary>
		/// <param name="transactionID">the ID of a transaction for which to set an error message</param>
		/// <param name="message">the message or null if the error should be cleared</param>
		public void SetTransactionError(int transactionID, string message)
		{
			this.Implementation.SetTransactionError(transactionID, message);
		}

		/// <summary>
		/// Gets an error message for the most recent transaction that matches the given address (if pending transactions are supported). 
		/// This needs to be done by key because we need to reevaluate the indexes every batch - it could be null if no error was set.
		/// </summary>
		/// <param name="key">the key of the item to for which to return an error</param>
		/// <param name="propertyPath">the property for which to return the error</param>
		/// <returns>the error message associated with the most recent change that was issued with the specified address or null if it does not exist. 
		/// Should also return null if the given update was undone.</returns>
		public string GetTransactionErrorByKey(object[] key, string propertyPath)
		{
			return this.Implementation.GetTransactionErrorByKey(key, propertyPath);
		}

        /// <summary>
		/// Gets an error message for  transaction given by transaction ID (if pending transactions are supported). 
		/// Not to be confused with GetErrorByKey which can return multiple transaction IDs over time.
		/// </summary>
		/// <param name="transactionID">the ID of the transaction for which to get the error</param>
		/// <returns>the error message associated with the specific transaction ID. Should also return null if the given update was undone.</returns>
		public string GetTransactionErrorByID(int transactionID)
		{
			return this.Implementation.GetTransactionErrorByID(transactionID);
		}

		/// <summary>
		/// Gets the current transaction ID for a given address; it could have been changed multiple times. 
		/// Transaction IDs may be random numbers. If there was no update for a given address yet return -1.
		/// </summary>
		/// <param name="key">the key of the item to look up the transactions</param>
		/// <param name="propertyPath">the property path in the item record to return the current transaction ID for</param>
		/// <returns>the transaction ID for the last update at address or -1 if there wasn't yet one issued. 
		/// Should also return -1 if the last operation was undone.</returns>
		public int GetTransactionID(object[] key, string propertyPath)
		{
			return this.Implementation.GetTransactionID(key, propertyPath);
		}


		DataSourceDataCommittedHandler _dataCommitted;
		/// <summary>
		/// event is raised after the an edit is committed in the data source (either all the edits or particular edit commit).
		/// </summary>
		public event DataSourceDataCommittedHandler DataCommitted
		{
			add
			{
				var subscribedBefore = _dataCommitted != null;
				_dataCommitted += value;
				if (_dataCommitted != null && !subscribedBefore)
				{
					Implementation.DataCommitted += Implementation_DataCommitted;
				}
			}
			remove
			{
				var subscribedBefore = _dataCommitted != null;
				_dataCommitted -= value;
				if (_dataCommitted == null && subscribedBefore)
				{
					Implementation.DataCommitted -= Implementation_DataCommitted;
				}
			}
		}

		private void Implementation_DataCommitted(object sender, DataSourceDataCommittedEventArgs args)
		{
			if (_dataCommitted != null)
			{
				_dataCommitted(this, args);
			}
		}
	}
}
