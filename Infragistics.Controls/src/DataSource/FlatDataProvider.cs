/*
 * Turns the rows of a target IDataSource into a flat object array, optionally joined with the rows
 * of a second source, and serves that array through an inner DataSourceLocalDataProvider, which
 * answers the count, item, schema and description queries. Attaching a source wraps its
 * UpdateNotifier in a FlatDataProviderTargetDataSourceNotifier and subscribes to its
 * SchemaChanged. Changes there, and changes to the join settings, set _requiresDataRefresh and
 * queue a refresh on the ExecutionContext. The queued DoRefreshInternal runs
 * RefreshInternalOverride, which flattens the rows, joins them into dictionary rows, and assigns
 * the result to ItemsSource; the ItemsSource change callback pushes it into the inner provider.
 */
using System;
using System.Windows;
using System.Collections;
using System.ComponentModel;
using System.Collections.Generic;
using System.Collections.Specialized;

namespace Infragistics.Controls.DataSource
{
	public class FlatDataProvider : DependencyObject, IDataSourceLocalDataProvider, IDataSourceDataProvider, ISupportsDataChangeNotifications,
	    IDataSourceSupportsCount, IDataSourceSupportsIndexedAccess, IDataSourceClonableDataProvider, INotifyPropertyChanged
	{
        /// <summary>
        /// Re-raises the inner provider's schema changes from this object and listens to its sort,
        /// group, summary and filter collections. Those listeners only set _requiresDataRefresh and
        /// queue no refresh, so the rebuild waits for the next refresh that runs.
        /// </summary>
        public FlatDataProvider()
        {
            _internalProvider.SchemaChanged += new DataSourceDataProviderSchemaChangedHandler(_internalProvider_SchemaChanged);
            
            _internalProvider.SortDescriptions.AddListener(OnSortDescriptionsCollectionChanged);
            _internalProvider.GroupDescriptions.AddListener(OnGroupDescriptionsCollectionChanged);
            _internalProvider.SummaryDescriptions.AddListener(OnSummaryDescriptionsCollectionChanged);
            _internalProvider.FilterExpressions.AddListener(OnFilterExpressionsCollectionChanged);
        }

        /// <summary>
        /// Builds a new provider with the same settings. DeferAutoRefresh is copied first, so when
        /// it is true, the refresh queued by assigning TargetDataSource or RightDataSource below is
        /// suppressed. Setting TargetDataSource also replaces the ExecutionContext copied just
        /// before with the cloned source's context, and wraps that source's notifier for the new
        /// provider. Both sources are given through IDataSource.Clone. The descriptions are added
        /// one by one from each collection's All list, in order.
        /// </summary>
        public virtual IDataSourceDataProvider Clone()
        {
            FlatDataProvider cloned = new FlatDataProvider();
            cloned.DeferAutoRefresh 
                = this.DeferAutoRefresh;
            cloned.ExecutionContext 
                = this.ExecutionContext;
            cloned.ItemsSource 
                = this.ItemsSource;
            cloned.PropertiesRequested 
                = this.PropertiesRequested;
            cloned.SchemaHints 
                = this.SchemaHints;
            cloned.SummaryScope 
                = this.SummaryScope;
            cloned.LeftJoinProperty 
                = this.LeftJoinProperty;
            cloned.RightJoinProperty 
                = this.RightJoinProperty;
            cloned.JoinCollisionType 
                = this.JoinCollisionType;
            cloned.JoinType 
                = this.JoinType;
            cloned.BroadcastChangesToRightDataSource 
                = this.BroadcastChangesToRightDataSource;
            
            if (this.TargetDataSource != null)
            {
                cloned.TargetDataSource 
                    = this.TargetDataSource.Clone();
            }
            if (this.RightDataSource != null)
            {
                cloned.RightDataSource 
                    = this.RightDataSource.Clone();
            }
            for (int i = 0; i < this.GroupDescriptions.All.Count; i++) 
            {
                cloned.GroupDescriptions.Add(this.GroupDescriptions.All[i]);
            }
            for (int i = 0; i < this.SortDescriptions.All.Count; i++) 
            {
                cloned.SortDescriptions.Add(this.SortDescriptions.All[i]);
            }
            for (int i = 0; i < this.FilterExpressions.All.Count; i++) 
            {
                cloned.FilterExpressions.Add(this.FilterExpressions.All[i]);
            }
            for (int i = 0; i < this.SummaryDescriptions.All.Count; i++)
            {
                cloned.SummaryDescriptions.Add(this.SummaryDescriptions.All[i]);
            }
            return cloned;
        }
        
        private void OnFilterExpressionsCollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            _requiresDataRefresh = true;
        }

        private void OnSummaryDescriptionsCollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            _requiresDataRefresh = true;
        }

        private void OnGroupDescriptionsCollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            _requiresDataRefresh = true;
        }

        private void OnSortDescriptionsCollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            _requiresDataRefresh = true;
        }

        /// <summary>
        /// Passes the inner provider's schema change on with this provider as sender and the same
        /// arguments.
        /// </summary>
        private void _internalProvider_SchemaChanged(object sender, DataSourceDataProviderSchemaChangedEventArgs args)
        {
            if (this.SchemaChanged != null)
            {
                this.SchemaChanged(this, args);
            }
        }

        internal const string TargetDataSourcePropertyName = "TargetDataSource";

        /// <summary>
        /// Source whose rows are flattened. The setter compares references, so assigning the same
        /// instance again raises nothing and does not rehook notifiers. A different instance goes
        /// through PropertyUpdatedOverride, which detaches the old source and attaches the new one.
        /// </summary>
        private IDataSource _targetDataSource;
		public IDataSource TargetDataSource
		{
			get { return _targetDataSource; }
			set 
			{
				var oldVal = _targetDataSource;
				_targetDataSource = value;
                if ((object)oldVal != (object)_targetDataSource)
                {
                    OnPropertyChanged(TargetDataSourcePropertyName, oldVal, _targetDataSource);
                }
			}
		}

		internal const string RightDataSourcePropertyName = "RightDataSource";
		private IDataSource _rightDataSource;
        /// <summary>
        /// Second source for joins, hooked the same way as TargetDataSource but without taking over
        /// its ExecutionContext. It is only read when LeftJoinProperty and RightJoinProperty are
        /// both non-null.
        /// </summary>
        public IDataSource RightDataSource
		{
			get { return _rightDataSource; }
			set
			{
				var oldVal = _rightDataSource;
				_rightDataSource = value;
                if ((object)oldVal != (object)_rightDataSource)
                {
                    OnPropertyChanged(RightDataSourcePropertyName, oldVal, _rightDataSource);
                }
			}
		}

		internal const string BroadcastChangesToRightDataSourcePropertyName = "BroadcastChangesToRightDataSource";
		private bool _broadcastChangesToRightDataSource;
		/// <summary>
		/// When true, the NotifyClearItems, NotifyInsertItem, NotifyRemoveItem and NotifySetItem
		/// calls on this provider go to RightDataSource as well as TargetDataSource. Changing it
		/// queues no refresh.
		/// </summary>
		public bool BroadcastChangesToRightDataSource
		{
			get { return _broadcastChangesToRightDataSource; }
			set
			{
				var oldVal = _broadcastChangesToRightDataSource;
				_broadcastChangesToRightDataSource = value;
                
                if (oldVal != _broadcastChangesToRightDataSource)
				{
					this.OnPropertyChanged(BroadcastChangesToRightDataSourcePropertyName, oldVal, _broadcastChangesToRightDataSource);
				}
			}
		}

        private string _leftJoinProperty;
        internal const string LeftJoinPropertyPropertyName = "LeftJoinProperty";
		/// <summary>
		/// Name of the property read from TargetDataSource rows as the join key. When both schemas
		/// have this column, it always takes the driving row's value, whatever JoinCollisionType
		/// says. String != compares by value, so assigning an equal string raises no change.
		/// </summary>
		public string LeftJoinProperty
		{
			get { return _leftJoinProperty; }
			set
			{
				var oldVal = _leftJoinProperty;
				_leftJoinProperty = value;
                if (oldVal != _leftJoinProperty)
                {
                    OnPropertyChanged(LeftJoinPropertyPropertyName, oldVal, _leftJoinProperty);
                }
			}
		}

		private string _rightJoinProperty;
        internal const string RightJoinPropertyPropertyName = "RightJoinProperty";
		/// <summary>
		/// Name of the property read from RightDataSource rows as the join key. For a Right join it
		/// is also the name read from the driving rows, which then come from RightDataSource.
		/// </summary>
		public string RightJoinProperty
		{
			get { return _rightJoinProperty; }
			set
			{
				var oldVal = _rightJoinProperty;
				_rightJoinProperty = value;
                if (oldVal != _rightJoinProperty)
                {
                    OnPropertyChanged(RightJoinPropertyPropertyName, oldVal, _rightJoinProperty);
                }
			}
		}

		internal const string JoinTypePropertyName = "JoinType";
		/// <summary>
		/// Defaults to Left, so a target row with no match is still emitted.
		/// </summary>
		private FlatDataProviderJoinType _joinType = FlatDataProviderJoinType.Left;
		public FlatDataProviderJoinType JoinType
		{
			get { return _joinType; }
			set
			{
				var oldVal = _joinType;
				_joinType = value;
                if (oldVal != _joinType)
                {
                    OnPropertyChanged(JoinTypePropertyName, oldVal, _joinType);
                }
			}
		}

        internal const string JoinCollisionTypePropertyName = "JoinCollisionType";
		private FlatDataProviderJoinCollisionType _joinCollisionType;
		/// <summary>
		/// Decides which side's value a column present in both schemas gets. Auto, LeftOnly and
		/// PreferLeft all take the driving row's value; see HandleProperties.
		/// </summary>
		public FlatDataProviderJoinCollisionType JoinCollisionType
		{
			get { return _joinCollisionType; }
			set
			{
				var oldVal = _joinCollisionType;
				_joinCollisionType = value;
                if (oldVal != _joinCollisionType)
                {
                    OnPropertyChanged(JoinCollisionTypePropertyName, oldVal, _joinCollisionType);
                }
			}
		}

		internal const string SchemaHintsPropertyName = "SchemaHints";
		private string _schemaHints;
		/// <summary>
		/// Stored and announced through PropertyChanged only; PropertyUpdatedOverride takes no
		/// action for it.
		/// </summary>
		public string SchemaHints
		{
			get { return _schemaHints; }
			set
			{
				var oldVal = _schemaHints;
				_schemaHints = value;
                if (oldVal != _schemaHints)
                {
                    OnPropertyChanged(SchemaHintsPropertyName, oldVal, _schemaHints);
                }
			}
		}

		public IDataSourceSchema ActualSchema
		{
			get { return _internalProvider.ActualSchema; }
		}

        /// <summary>
        /// The inner provider is given the flattened array. The schema, count, capability,
        /// description and item members below are answered by it, not by TargetDataSource.
        /// </summary>
        private IDataSourceLocalDataProvider _internalProvider = new DataSourceLocalDataProvider();
		/// <summary>
		/// Assigning a TargetDataSource overwrites this with that source's ExecutionContext.
		/// Refreshes are only queued while it is non-null.
		/// </summary>
		public IDataSourceExecutionContext ExecutionContext
		{
			get { return _internalProvider.ExecutionContext; }
			set { _internalProvider.ExecutionContext = value; }
		}

		public IDataSourceDataProviderUpdateNotifier UpdateNotifier
		{
			get { return _internalProvider.UpdateNotifier; }
			set { _internalProvider.UpdateNotifier = value; }
		}
        
        /// <summary>
        /// The change callback routes ItemsSource through OnPropertyChanged, where
        /// PropertyUpdatedOverride hands the new enumerable to the inner provider.
        /// RefreshInternalOverride relies on this when it assigns the flattened array.
        /// </summary>
        static public readonly DependencyProperty ItemsSourceProperty 
            = DependencyProperty.Register("ItemsSource", typeof(IEnumerable), typeof(FlatDataProvider),
                new PropertyMetadata(null, (sender, e) =>
                {
                    ((FlatDataProvider)sender).OnPropertyChanged(
                        ItemsSourcePropertyName, e.OldValue, e.NewValue);
                }));
        internal const string ItemsSourcePropertyName = "ItemsSource";
        public IEnumerable ItemsSource
		{
			get { return (IEnumerable)GetValue(ItemsSourceProperty); }
			set { SetValue(ItemsSourceProperty, value); }
		}

		/// <summary>
		/// Setting this to false queues a refresh. While it is true, QueueAutoRefresh does nothing,
		/// and a refresh already on the queue is dropped when it runs.
		/// </summary>
		static public readonly DependencyProperty DeferAutoRefreshProperty
            = DependencyProperty.Register("DeferAutoRefresh", typeof(bool), typeof(FlatDataProvider),
                new PropertyMetadata(false, (sender, e) =>
                {
                    ((FlatDataProvider)sender).OnPropertyChanged(
                        DeferAutoRefreshPropertyName, e.OldValue, e.NewValue);
                }));
        internal const string DeferAutoRefreshPropertyName = "DeferAutoRefresh";
        public bool DeferAutoRefresh
		{
			get { return (bool)GetValue(DeferAutoRefreshProperty); }
			set { SetValue(DeferAutoRefreshProperty, value); }
		}

		public bool IsSortingSupported
		{
			get { return _internalProvider.IsSortingSupported; }
		}

		public bool IsGroupingSupported
		{
			get { return _internalProvider.IsGroupingSupported; }
		}

		public bool IsFilteringSupported
		{
			get { return _internalProvider.IsFilteringSupported; }
		}

		/// <summary>
		/// The description collections belong to the inner provider. Changing them marks the
		/// flattened rows stale through the listeners added in the constructor.
		/// </summary>
		public SortDescriptionCollection SortDescriptions
		{
			get { return _internalProvider.SortDescriptions; }
		}

		public SortDescriptionCollection GroupDescriptions
		{
			get { return _internalProvider.GroupDescriptions; }
		}

		public SummaryDescriptionCollection SummaryDescriptions
		{
			get { return _internalProvider.SummaryDescriptions; }
		}

		public DataSourceSummaryScope SummaryScope
		{
			get { return _internalProvider.SummaryScope; }
			set { _internalProvider.SummaryScope = value; }
		}

		public FilterExpressionCollection FilterExpressions
		{
			get { return _internalProvider.FilterExpressions; }
		}

		public string[] PropertiesRequested
		{
			get { return _internalProvider.PropertiesRequested; }
			set { _internalProvider.PropertiesRequested = value; }
		}

		public bool NotifyUsingSourceIndexes
		{
			get { return true; }
		}

		public bool IsItemIndexLookupSupported
		{
			get { return _internalProvider.IsItemIndexLookupSupported; }
		}

		public bool IsKeyIndexLookupSupported
		{
			get { return _internalProvider.IsKeyIndexLookupSupported; }
		}

		public event DataSourceDataProviderSchemaChangedHandler SchemaChanged;

		public int ActualCount
		{
			get { return _internalProvider.ActualCount; }
		}

		public event PropertyChangedEventHandler PropertyChanged;
		/// <summary>
		/// Raises PropertyChanged with the name only, then runs PropertyUpdatedOverride, which does
		/// the work for the properties that need it.
		/// </summary>
		protected void OnPropertyChanged(string propertyName, object oldValue, object newValue)
		{
		    if (PropertyChanged != null)
			{
				PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
			this.PropertyUpdatedOverride(propertyName, oldValue, newValue);
		}

		/// <summary>
		/// Dispatches on the changed property's name, and each branch returns after its own work.
		/// Only the source, join and DeferAutoRefresh branches queue a refresh, and only when
		/// QueueAutoRefresh allows it.
		/// </summary>
		protected virtual void PropertyUpdatedOverride(string propertyName, object oldValue, object newValue)
		{
			if (ItemsSourcePropertyName == propertyName)
			{
                _internalProvider.ItemsSource = (IEnumerable)newValue;
				return;
			}
            if (DeferAutoRefreshPropertyName == propertyName)
			{
				// Only the switch to false triggers a refresh, picking up changes that were marked
				// while deferred.
				if ((bool)newValue == false)
				{
				    this.QueueAutoRefresh();
				}
                return;
			}
			if (TargetDataSourcePropertyName == propertyName)
			{
				// Detaches the old source: restores the notifier it had before wrapping and drops
				// the schema handler. A new delegate on the same method and instance compares
				// equal, so -= removes the earlier subscription.
				if (oldValue != null)
				{
                    IDataSource oldDS = (IDataSource)oldValue;
                    // Only a notifier of the wrapper type is unwrapped; any other notifier on the
                    // old source is left as it is.
                    if (oldDS.UpdateNotifier != null && oldDS.UpdateNotifier is FlatDataProviderTargetDataSourceNotifier)
                    {
                        oldDS.UpdateNotifier = ((FlatDataProviderTargetDataSourceNotifier)oldDS.UpdateNotifier).Target;
                    }
                    oldDS.SchemaChanged -= new DataSourceSchemaChangedHandler(NewDS_SchemaChanged);
				}
				if (newValue != null)
				{
					IDataSource newDS = (IDataSource)newValue;
                    // The target's ExecutionContext becomes this provider's, so refreshes are
                    // queued on the same context object the target uses.
                    _internalProvider.ExecutionContext = newDS.ExecutionContext;
                    // Wraps rather than replaces the existing notifier, so its listeners still
                    // receive the notifications while this provider sees them too.
                    FlatDataProviderTargetDataSourceNotifier notifier = new FlatDataProviderTargetDataSourceNotifier(this, 
                        newDS.UpdateNotifier);
                    newDS.UpdateNotifier = notifier;
                    newDS.SchemaChanged += new DataSourceSchemaChangedHandler(NewDS_SchemaChanged);
				}
                // A changed source invalidates the flattened array even when it was set to null;
                // the refresh then returns early for lack of a target.
                _requiresDataRefresh = true;
                this.QueueAutoRefresh();
				return;
			}
			if (RightDataSourcePropertyName == propertyName)
			{
				if (oldValue != null)
				{
                    IDataSource oldDS = (IDataSource)oldValue;
                    if (oldDS.UpdateNotifier != null && oldDS.UpdateNotifier is FlatDataProviderTargetDataSourceNotifier)
                    {
                        oldDS.UpdateNotifier = ((FlatDataProviderTargetDataSourceNotifier)oldDS.UpdateNotifier).Target;
                    }
                    oldDS.SchemaChanged -= new DataSourceSchemaChangedHandler(NewDS_SchemaChanged);
				}
				if (newValue != null)
				{
                    // The right source keeps its own ExecutionContext. The same wrapper type is
                    // used, so its changes also reach the OnTarget handlers and rebuild the join.
                    IDataSource newDS = (IDataSource)newValue;
                    FlatDataProviderTargetDataSourceNotifier notifier = new FlatDataProviderTargetDataSourceNotifier(this, 
                        newDS.UpdateNotifier);
                    newDS.UpdateNotifier = notifier;
                    newDS.SchemaChanged += new DataSourceSchemaChangedHandler(NewDS_SchemaChanged);
				}
                _requiresDataRefresh = true;
                this.QueueAutoRefresh();
                return;
			}
			// Any join setting change rebuilds; the new values are read when the refresh runs.
			if (JoinTypePropertyName == propertyName ||
				LeftJoinPropertyPropertyName == propertyName ||
				RightJoinPropertyPropertyName == propertyName ||
				JoinCollisionTypePropertyName == propertyName)
			{
				_requiresDataRefresh = true;
				this.QueueAutoRefresh();
			}
			return;
		}

        /// <summary>
        /// Schema changes on either attached source invalidate the flattened rows.
        /// </summary>
        private void NewDS_SchemaChanged(object sender, DataSourceSchemaChangedEventArgs args)
        {
            _requiresDataRefresh = true;
            this.QueueAutoRefresh();
        }

		public void AddItem(object item)
		{
            _internalProvider.AddItem(item);
		}

        /// <summary>
        /// True from enqueueing until DoRefreshInternal runs, so a burst of change notifications
        /// puts at most one refresh on the ExecutionContext.
        /// </summary>
        internal bool _autoRefreshQueued = false;

        /// <summary>
        /// Returns without queuing when deferred, when a refresh is already pending, or when there
        /// is no ExecutionContext. In the last case _requiresDataRefresh stays set, and the rebuild
        /// waits for an explicit Refresh or a later queue call.
        /// </summary>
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
                this.ExecutionContext.EnqueueAction(new DataSourceExecutionContextExecuteCallback(this.DoRefreshInternal));
            }
        }

        /// <summary>
        /// Holds the rows last read from TargetDataSource. Without a join it is the same array that
        /// was assigned to ItemsSource; with a join it holds the target's rows, not the joined
        /// result.
        /// </summary>
        private object[] _flattenedArray;

		/// <summary>
		/// Runs a queued refresh. If deferral was turned on after queuing, the pending flag is
		/// cleared so that switching back to false can queue again. If nothing is pending, for
		/// example because FlushAutoRefresh already ran it, the callback does nothing.
		/// </summary>
		internal void DoRefreshInternal()
		{
            if (this.DeferAutoRefresh)
            {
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

        /// <summary>
        /// Starts true, so the first refresh after a target is attached builds the array. The
        /// change handlers set it, and it is cleared only when RefreshInternalOverride starts a
        /// rebuild.
        /// </summary>
        private bool _requiresDataRefresh = true;

        internal void RefreshInternal()
        {
            this.RefreshInternalOverride();
        }

		/// <summary>
		/// Rebuilds ItemsSource from the target, joined with the right source when one is set
		/// together with both join property names. Does nothing without a target or when nothing
		/// was marked since the last rebuild.
		/// </summary>
		protected virtual void RefreshInternalOverride()
		{
            if (_targetDataSource == null)
            {
                return;
            }

            if (_requiresDataRefresh)
            {
                // Cleared before the work, so a change reported while flushing or reading the
                // sources marks it again and queues another refresh.
                _requiresDataRefresh = false;
                // this is just to force the targetDS to handle any actions it has in its queue first:
                _targetDataSource.FlushAutoRefresh();

                // For a virtual source, requests the window from 0 to the page size
                // (ActualPageSize for a VirtualDataSource, otherwise 50). OnTargetRangeActualized
                // moves this window on as ranges are reported.
                if (_targetDataSource.IsVirtual)
                {
                    int pageSize = 50;
                    if (_targetDataSource is VirtualDataSource)
                    {
                        pageSize = ((VirtualDataSource)_targetDataSource).ActualPageSize;
                    }
                    _targetDataSource.FirstVisibleIndexRequested = 0;
                    _targetDataSource.LastVisibleIndexRequested = pageSize;
                }

                var flattenedArray = FlattenData(_targetDataSource);
                // A join needs a right source and both join property names; otherwise the target's
                // rows are used as they are.
                if (this.RightDataSource != null 
                    && this.RightJoinProperty != null && this.LeftJoinProperty != null)
                {
                    object[] flattenedArrayRight = FlattenData(_rightDataSource);
                    // FlattenData on the right source overwrote _flattenedArray, so it is set back
                    // to the target's rows, which FlattenRange later updates in place.
                    this._flattenedArray = flattenedArray;

                    flattenedArray = PerformJoin(flattenedArray, flattenedArrayRight);
                }
                // The setter's change callback passes the array to the inner provider.
                ItemsSource = flattenedArray;

            }
        }

        /// <summary>
        /// Joins target rows with right rows on the join property values and returns one dictionary
        /// per output row. Join keeps only matched target rows, and Left keeps all target rows.
        /// Right swaps the sides so that all right rows are kept, and flips the collision rule so
        /// it stays relative to the target. Any other JoinType value returns an empty array.
        /// </summary>
        private object[] PerformJoin(object[] data, object[] rightData)
        {
            List<object> ret = new List<object>();

            var map = GetJoinMap(data, this.TargetDataSource, false);
            var mapRight = GetJoinMap(rightData, this.RightDataSource, true);

            var retentionType = this.JoinCollisionType;
            switch (JoinType)
            {
                case FlatDataProviderJoinType.Join:
                    DoJoin(ret, data, map, this.TargetDataSource, rightData, mapRight, this.RightDataSource, false, retentionType);
                    break;
                case FlatDataProviderJoinType.Left:
                    DoJoin(ret, data, map, this.TargetDataSource, rightData, mapRight, this.RightDataSource, true, retentionType);
                    break;
                case FlatDataProviderJoinType.Right:
                    retentionType = FlipRetention(retentionType);
                    DoJoin(ret, rightData, mapRight, this.RightDataSource, data, map, this.TargetDataSource, true, retentionType);
                    break;
            }


            return ret.ToArray();
        }

        /// <summary>
        /// Swaps the Left and Right variants, because a Right join passes the right source as
        /// DoJoin's left side. Example: LeftOnly becomes RightOnly, and since the target is then
        /// DoJoin's right side, a matched row still takes the target's value. Auto and unknown
        /// values map to Auto.
        /// </summary>
        private FlatDataProviderJoinCollisionType FlipRetention(FlatDataProviderJoinCollisionType retention)
        {
            switch (retention)
            {
                case FlatDataProviderJoinCollisionType.Auto:
                    return FlatDataProviderJoinCollisionType.Auto;
                case FlatDataProviderJoinCollisionType.LeftOnly:
                    return FlatDataProviderJoinCollisionType.RightOnly;
                case FlatDataProviderJoinCollisionType.RightOnly:
                    return FlatDataProviderJoinCollisionType.LeftOnly;
                case FlatDataProviderJoinCollisionType.PreferLeft:
                    return FlatDataProviderJoinCollisionType.PreferRight;
                case FlatDataProviderJoinCollisionType.PreferRight:
                    return FlatDataProviderJoinCollisionType.PreferLeft;
                default:
                    return FlatDataProviderJoinCollisionType.Auto;
            }
        }

        /// <summary>
        /// Maps each non-null join value to its row, reading LeftJoinProperty, or RightJoinProperty
        /// when isRight. Later rows overwrite earlier ones with an equal key: rows keyed 1, 2, 2
        /// give two entries, with 2 pointing to the third row. Rows with a null key are left out
        /// and so never match.
        /// </summary>
        private Dictionary<object, object> GetJoinMap(object[] data, IDataSource ds, bool isRight)
        {
            string propName = LeftJoinProperty;
            if (isRight)
            {
                propName = RightJoinProperty;
            }

            Dictionary<object, object> map = new Dictionary<object, object>();

            for (int i = 0; i < data.Length; i++)
            {
                var item = data[i];
                object val = ds.GetItemProperty(item, propName);

                if (val != null)
                {
                    map[val] = item;
                }
            }

            return map;
        }

        /// <summary>
        /// Output rows are plain string-keyed dictionaries.
        /// </summary>
        public object CreateDynamicItem()
        {
            return new Dictionary<string, object>();
        }
        /// <summary>
        /// A name starting with '[' loses its first and last characters, so "[Price]" is stored as
        /// "Price". The name must be non-empty, since its first character is read.
        /// </summary>
        public void SetDynamicItemProperty(object item, string propertyName, object propertyValue)
        {
            if (propertyName[0] == '[')
            {
                propertyName = propertyName.Substring(1, propertyName.Length - 2);
            }


            ((Dictionary<string, object>)item)[propertyName] = propertyValue;
        }

        /// <summary>
        /// Checks the key exactly as given, without the bracket stripping done when setting.
        /// </summary>
        public bool HasDynamicItemProperty(object item, string propertyName)
        {
            return ((Dictionary<string, object>)item).ContainsKey(propertyName);
        }

        /// <summary>
        /// Appends one row to ret per kept row of left, in left's order. Columns are the left
        /// schema's names in order, then any right names not already present, with their types kept
        /// in step. Example: left {Id, Name} and right {Id, Price} give Id, Name, Price, where Id
        /// is a collision. A left row whose join value is null or absent from rightMap is kept only
        /// when isOuter.
        /// </summary>
        private void DoJoin(List<object> ret, object[] left, Dictionary<object, object> leftMap, 
            IDataSource leftDS, 
            object[] rightData, Dictionary<object, object> rightMap, 
            IDataSource rightDS, bool isOuter, FlatDataProviderJoinCollisionType retention)
        {
            HashSet<string> leftProps = new HashSet<string>();
            HashSet<string> rightProps = new HashSet<string>();
            HashSet<string> allPropsSet = new HashSet<string>();
            List<string> allProps = new List<string>();

            List<DataSourceSchemaPropertyType> allPropTypes = new List<DataSourceSchemaPropertyType>();


            // A source without an ActualSchema contributes no columns.
            if (leftDS.ActualSchema != null)
            {
                for (int i = 0; i < leftDS.ActualSchema.PropertyNames.Length; i++)
                {
                    var propName = leftDS.ActualSchema.PropertyNames[i];
                    var propType = leftDS.ActualSchema.PropertyTypes[i];

                    leftProps.Add(propName);
                    if (!allPropsSet.Contains(propName))
                    {
                        allPropsSet.Add(propName);
                        allProps.Add(propName);
                        allPropTypes.Add(propType);
                    }
                }
            }
            if (rightDS.ActualSchema != null)
            {
                for (int i = 0; i < rightDS.ActualSchema.PropertyNames.Length; i++)
                {
                    var propName = rightDS.ActualSchema.PropertyNames[i];
                    var propType = rightDS.ActualSchema.PropertyTypes[i];

                    rightProps.Add(propName);
                    if (!allPropsSet.Contains(propName))
                    {
                        allPropsSet.Add(propName);
                        allProps.Add(propName);
                        allPropTypes.Add(propType);
                    }
                }
            }

            var columns = allProps.ToArray();
            var columnTypes = allPropTypes.ToArray();

            for (int i = 0; i < left.Length; i++)
            {
                var leftItem = left[i];
                // The key is read with the name belonging to the driving side: RightJoinProperty
                // when a Right join made RightDataSource the left argument.
                var joinID = leftDS.GetItemProperty(leftItem, this.JoinType == FlatDataProviderJoinType.Right ? this.RightJoinProperty : this.LeftJoinProperty);
                bool contains = joinID != null && rightMap.ContainsKey(joinID);

                // Inner joins skip unmatched rows; outer joins keep them with rightItem null.
                if (contains || isOuter)
                {

                    var resItem = this.CreateDynamicItem();

                    object rightItem = null;
                    if (contains)
                    {
                        rightItem = rightMap[joinID];
                    }

                    this.HandleProperties(
                        resItem, leftItem, contains, leftProps, rightProps, columns, columnTypes,
                        leftMap, leftDS, rightItem, rightMap, rightDS, retention);

                    ret.Add(resItem);
                }
            }
        }

        /// <summary>
        /// Fills resItem column by column. A column that only one side has is taken from that side.
        /// A column that both sides have follows retention, except the one named by
        /// LeftJoinProperty, which takes the driving row's value. A retention value that no case
        /// handles leaves that key out of the row.
        /// </summary>
        private void HandleProperties(object resItem, object leftItem, 
            bool rightContains,
            HashSet<string> leftPropsSet, 
            HashSet<string> rightPropsSet,
            string[] allProps, DataSourceSchemaPropertyType[] allPropTypes,
            Dictionary<object, object> leftMap, 
            IDataSource leftDS,
            object rightItem,
            Dictionary<object, object> rightMap, 
            IDataSource rightDS,
            FlatDataProviderJoinCollisionType retention)
        {
            for (int i = 0; i < allProps.Length; i++)
            {
                string name = allProps[i];
                DataSourceSchemaPropertyType propType = allPropTypes[i];

                if (!leftPropsSet.Contains(name) || !rightPropsSet.Contains(name))
                {
                    // not a collision
                    if (leftPropsSet.Contains(name))
                    {
                        var val = leftDS.GetItemProperty(leftItem, name);
                        SetDynamicItemProperty(resItem, name, val);
                    }
                    else
                    {
                        // For a column only the right side has, rightItem is passed as is, which
                        // is null for an unmatched outer row; the stored value is whatever
                        // rightDS.GetItemProperty returns for it.
                        var val = rightDS.GetItemProperty(rightItem, name);
                        SetDynamicItemProperty(resItem, name, val);
                    }
                }
                else
                {
                    FlatDataProviderJoinCollisionType specificRetention = retention;
                    if (name == LeftJoinProperty)
                    {
                        specificRetention = FlatDataProviderJoinCollisionType.LeftOnly;
                    }
                    switch (specificRetention)
                    {
                        // auto
                        case FlatDataProviderJoinCollisionType.Auto:
                            // Auto, LeftOnly and PreferLeft all take the driving row's value, even
                            // when a right match exists.
                            var val = leftDS.GetItemProperty(leftItem, name);
                            SetDynamicItemProperty(resItem, name, val);
                            break;
                        // left only
                        case FlatDataProviderJoinCollisionType.LeftOnly:
                            var val2 = leftDS.GetItemProperty(leftItem, name);
                            SetDynamicItemProperty(resItem, name, val2);
                            break;
                        case FlatDataProviderJoinCollisionType.RightOnly:
                            // Without a match there is no right value, so GetNullValue fills the
                            // column.
                            if (rightContains)
                            {
                                var val3 = rightDS.GetItemProperty(rightItem, name);
                                SetDynamicItemProperty(resItem, name, val3);
                            }
                            else
                            {
                                SetDynamicItemProperty(resItem, name, GetNullValue(propType));
                            }
                            break;
                        case FlatDataProviderJoinCollisionType.PreferLeft:
                            var val4 = leftDS.GetItemProperty(leftItem, name);
                            SetDynamicItemProperty(resItem, name, val4);
                            break;
                        case FlatDataProviderJoinCollisionType.PreferRight:
                            // PreferRight falls back to the driving row's value when there is no
                            // match, unlike RightOnly, which writes null.
                            if (rightContains)
                            {
                                var val5 = rightDS.GetItemProperty(rightItem, name);
                                SetDynamicItemProperty(resItem, name, val5);
                            }
                            else
                            {
                                var val6 = leftDS.GetItemProperty(leftItem, name);
                                SetDynamicItemProperty(resItem, name, val6);
                            }
                            break;
                        default:
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// Returns null whatever the property type.
        /// </summary>
        private object GetNullValue(DataSourceSchemaPropertyType propType)
        {
            return null;
        }

        /// <summary>
        /// Runs a pending queued refresh now. With nothing pending it does nothing, and the already
        /// queued callback later finds nothing to do.
        /// </summary>
        public void FlushAutoRefresh()
        {
            DoRefreshInternal();
        }

		/// <summary>
		/// Rebuilds directly, bypassing the queue and DeferAutoRefresh. It still does nothing
		/// unless _requiresDataRefresh is set.
		/// </summary>
		public void Refresh()
		{
			this.RefreshInternal();
		}

		public object GetItemAtIndex(int index)
		{
			return _internalProvider.GetItemAtIndex(index);
		}

		public object GetItemValue(object item, string valueName)
		{
			return _internalProvider.GetItemValue(item, valueName);
		}

		public int IndexOfItem(object item)
		{
			return _internalProvider.IndexOfItem(item);
		}

		public int IndexOfKey(object[] key)
		{
			return _internalProvider.IndexOfKey(key);
		}

		public void RemoveItem(object item)
		{
			_internalProvider.RemoveItem(item);
		}

		public DataSourceSchemaPropertyType ResolveSchemaPropertyType(string propertyPath)
		{
			return _internalProvider.ResolveSchemaPropertyType(propertyPath);
		}

		public void SetItemValue(object item, string valueName, object value)
		{
			_internalProvider.SetItemValue(item, valueName, value);
		}

		/// <summary>
		/// The Notify methods pass changes on to the target, and to the right source only when
		/// BroadcastChangesToRightDataSource is true. These methods do not call the inner provider.
		/// </summary>
		public void NotifyClearItems()
		{
            if (this.TargetDataSource != null)
            {
                this.TargetDataSource.NotifyClearItems();
            }
            if (this.RightDataSource != null && this.BroadcastChangesToRightDataSource)
            {
                this.RightDataSource.NotifyClearItems();
            }
		}

		public void NotifyInsertItem(int index, object newItem)
		{
            if (this.TargetDataSource != null)
            {
                this.TargetDataSource.NotifyInsertItem(index, newItem);
            }
            if (this.RightDataSource != null && this.BroadcastChangesToRightDataSource)
            {
                this.RightDataSource.NotifyInsertItem(index, newItem);
            }
		}

		public void NotifyRemoveItem(int index, object oldItem)
		{
            if (this.TargetDataSource != null)
            {
                this.TargetDataSource.NotifyRemoveItem(index, oldItem);
            }
            if (this.RightDataSource != null && this.BroadcastChangesToRightDataSource)
            {
                this.RightDataSource.NotifyRemoveItem(index, oldItem);
            }
		}

		public void NotifySetItem(int index, object oldItem, object newItem)
		{
            if (this.TargetDataSource != null)
            {
                this.TargetDataSource.NotifySetItem(index, oldItem, newItem);
            }
            if (this.RightDataSource != null && this.BroadcastChangesToRightDataSource)
            {
                this.RightDataSource.NotifySetItem(index, oldItem, newItem);
            }
		}

        /// <summary>
        /// Number of group descriptions on ds.
        /// </summary>
        private int GroupMaxDepth(IDataSource ds)
        {
            return ds.GroupDescriptions.All.Count;
        }

        /// <summary>
        /// Reads every row through RawFlatten, which also replaces _flattenedArray.
        /// </summary>
        private object[] FlattenData(IDataSource ds)
        {
            return this.RawFlatten(ds);
        }

        /// <summary>
        /// Copies the target's current rows over _flattenedArray in place, up to the shorter of the
        /// row count and the array length, then calls NotifyClearItems on the inner provider. Rows
        /// beyond the array's length are not added.
        /// </summary>
        private void FlattenRange(int startIndex, int endIndex)
        {
            IDataSource de = _targetDataSource;
            if (_flattenedArray != null)
            {
                for (int i = 0; i < de.ActualCount && i < _flattenedArray.Length; i++)
                {
                    var rt = de.GetRowType(i);
                    object current = de.GetItemAtIndex(i);
                    _flattenedArray[i] = current;
                }
            }
            _internalProvider.NotifyClearItems();
        }

        /// <summary>
        /// Reads rows 0 to ActualCount - 1 with GetItemAtIndex into an array, stores it as
        /// _flattenedArray and returns it. A count of zero gives an empty array.
        /// </summary>
        private object[] RawFlatten(IDataSource ds)
        {
            List<object> items = new List<object>();

            for (int i = 0; i < ds.ActualCount; i++)
            {
                var rt = ds.GetRowType(i);
                object current = ds.GetItemAtIndex(i);

                items.Add(current);
            }
            this._flattenedArray = items.ToArray();


            return this._flattenedArray;
        }

        /// <summary>
        /// Each item notification from an attached source only marks the rows stale and queues a
        /// refresh, so several changes in a row lead to one rebuild.
        /// </summary>
        internal void OnTargetNotifyClearItems()
        {
            _requiresDataRefresh = true;
            this.QueueAutoRefresh();
        }

        internal void OnTargetNotifyInsertItem(int index, object newItem)
        {
            _requiresDataRefresh = true;
            this.QueueAutoRefresh();
        }

        internal void OnTargetNotifyRemoveItem(int index, object oldItem)
        {
            _requiresDataRefresh = true;
            this.QueueAutoRefresh();
        }

        internal void OnTargetNotifySetItem(int index, object oldItem, object newItem)
        {
            _requiresDataRefresh = true;
            this.QueueAutoRefresh();
        }

        /// <summary>
        /// Called when either attached source reports a range, but it works on the target only. It
        /// copies the rows in place, then, while the requested end is below ActualCount, shifts the
        /// window forward by its width. Example: first 0, last 50 and count 200 give diff 50 and a
        /// window of 50 to 100. Later reports move it to 100 to 150, then to 150 to 200, after
        /// which 200 is not below 200 and it stops.
        /// </summary>
        internal void OnTargetRangeActualized(int startIndex, int endIndex)
        {
            this.FlattenRange(startIndex, endIndex);

            if (_targetDataSource.LastVisibleIndexRequested < _targetDataSource.ActualCount)
            {
                int diff = _targetDataSource.LastVisibleIndexRequested - _targetDataSource.FirstVisibleIndexRequested;
                _targetDataSource.LastVisibleIndexRequested += diff;
                _targetDataSource.FirstVisibleIndexRequested += diff;
            }
        }
    }
}
