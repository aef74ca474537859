/*
 * Presents an in-memory enumerable as a data source. Item access goes to a local data provider,
 * or, when filtering, grouping, sorting, summaries or pinned rows are needed, to a rearranged list
 * view built over that provider. Setting ItemsSource, DataProvider or the external local data
 * source flows through PropertyUpdatedOverride, which pushes the items into the actual provider,
 * copies its schema and count, and queues a refresh. RefreshInternalOverride then either
 * configures and refreshes the view or drops it, and the lookups, change notifications and
 * sticky-row calculations route through the view whenever it exists. Committed transactions are
 * written back to the provider with matching summary and shifted-row notifications, while pinned
 * keys live in a list that outlasts any single view.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Collections;
using System.Runtime.CompilerServices;
using Infragistics.Controls.DataSource.Transactions;
using System.ComponentModel;

namespace Infragistics.Controls.DataSource.Implementation
{
    /// <summary>
    /// Row indexes handed out by this source refer to the view when one exists and to the
    /// provider's raw order otherwise, so an index obtained before a refresh that creates or drops
    /// the view no longer points at the same row afterwards.
    /// </summary>
    internal class LocalDataSource : BaseDataSource
    {
        #region Public properties

        /// <summary>
        /// Gets or sets the local data provider associated with this local data source.
        /// The data provider is used for live, in memory data sources that use a xxxCollection or other IEnumerable types as data sources.
        /// </summary>
        [JsonAPISuppressWidgetMember]
        public IDataSourceLocalDataProvider DataProvider 
        { 
            get 
            { 
                return _dataProvider; 
            }
            set 
            {
                // Notification fires only when the reference differs, so assigning the same
                // provider again neither marks it as customized nor re-pushes the items into it.
                IDataSourceLocalDataProvider old = this._dataProvider;
                this._dataProvider = value;
                if( old != this._dataProvider )
                {
                    this.OnPropertyUpdated( DataProviderPropertyName, old, this._dataProvider );
                }
            }
        }

        /// <summary>
        /// Explicitly assigned provider; PropertyUpdatedOverride copies it into ActualDataProvider
        /// when it changes.
        /// </summary>
        IDataSourceLocalDataProvider                                            _dataProvider;
        internal const string                                                        DataProviderPropertyName = "DataProvider";

        /// <summary>
        /// Set the first time a different DataProvider is assigned; Clone copies the provider only
        /// when this is true and the provider implements ICloneable.
        /// </summary>
        bool                                                                    _hasCustomizedProvider;

        /// <summary>
        /// Asks the attached external local data source for a provider and returns null when none
        /// is attached; both the lazy ActualDataProvider getter and the ExternalLocalDataSource
        /// setter go through here.
        /// </summary>
        [DontObfuscate]
        protected IDataSourceLocalDataProvider ResolveDataProvider()
        {
            if( ExternalLocalDataSource == null )
                return null;

            return this.ExternalLocalDataSource.ResolveDataProvider();
        }

        /// <summary>
        /// Gets the resolved (actual) local data provider for this local data source.
        /// The data provider is used for live, in memory data sources that use a xxxCollection or other IEnumerable types as data sources.
        /// </summary>
        [JsonAPISuppressWidgetMember]
		public IDataSourceLocalDataProvider                                     ActualDataProvider 
        { 
            get 
            {
                // Lazy resolution: reading with no actual provider asks the external source, and
                // assigning through the property raises its change notification, which pushes
                // ItemsSource into the new provider and queues a refresh. If resolution returns
                // null, every later read tries again.
                if( this._actualDataProvider == null )
                {
                    this.ActualDataProvider = this.ResolveDataProvider();
                }

                return this._actualDataProvider; 
            }

            internal set
            {
                // Same pattern as the other setters: only a changed reference raises the
                // notification that re-binds items, schema and count.
                IDataSourceLocalDataProvider old = this._actualDataProvider;
                this._actualDataProvider = value;
                if( old != this._actualDataProvider )
                {
                    this.OnPropertyUpdated( ActualDataProviderPropertyName, old, this._actualDataProvider );
                }
            }
        }
        IDataSourceLocalDataProvider                                            _actualDataProvider;
        internal const string ActualDataProviderPropertyName = "ActualDataProvider";

		/// <summary>
		/// Gets or sets the actual dataSource for this item.
		/// The dataSource is an instance of an IEnumerable type, or xxxxCollection.
		/// </summary>
		[JAVASuppressWidgetMember][TSSuppressWidgetMember][TSWidgetMemberName("dataSource")][JSClientName("dataSource")][TSClientName("dataSource")][JsonAPITreatAsRef]
		public IEnumerable ItemsSource
		{
			get
			{
				return this._itemsSource;
			}
			set
			{
			    // Only a new reference triggers the update, so replacing the collection with the
			    // same instance neither re-pushes it into the provider nor queues a refresh;
			    // changes inside it arrive through the item notification overrides further down.
			    IEnumerable old = this._itemsSource;
			    this._itemsSource = value;
			    if( old != this._itemsSource )
			    {
			        this.OnPropertyUpdated( ItemsSourcePropertyName, old, this._itemsSource );
			    }
			}
		}

		IEnumerable _itemsSource;
		internal const string ItemsSourcePropertyName = "ItemsSource";
        /// <summary>
        /// Exposes the local provider to the base class as its generic provider; IsCRUDSupported
        /// and the key lookups here test this for null.
        /// </summary>
        [DontObfuscate]
        protected override IDataSourceDataProvider ActualBaseDataProvider 
        {
            get
            {
                return this.ActualDataProvider;
            }
        }

		/// <summary>
		/// Initialization also requires an items source, so with a null ItemsSource the source
		/// stays uninitialized even when the base conditions hold.
		/// </summary>
		[DontObfuscate]
		protected override bool CanInitialize()
		{
			if (base.CanInitialize() == false)
			{
				return false;
			}

            if (this.ItemsSource == null)
			{
				return false;
			}

			return true;
		}
        #endregion

        #region Internal Properties
        
        /// <summary>
        /// Gets or sets the local data source that this data source should be connected to. 
        /// </summary>
        protected internal IExternalLocalDataSource                             ExternalLocalDataSource
        {
            get
            {
                return _externalLocalDataSource;
            }
            // Attaching an external source re-resolves the actual provider at once and replaces
            // whatever was there, including a provider assigned through DataProvider; the change
            // notification then re-binds the items.
            set
            {
                _externalLocalDataSource = value;
                this.ActualDataProvider = this.ResolveDataProvider();
            }
        }
        #endregion

        #region Construction

        public LocalDataSource()
            : base()
        {
            this.TransactionService.IsEnabled = false; 
        }
        #endregion

        #region Data Source overrides

        IExternalLocalDataSource                                                _externalLocalDataSource;
        /// <summary>
        /// View over the provider that adds filtering, ordering and special rows; it is non-null
        /// only after a refresh that found filtering, local grouping or sorting, summaries or
        /// pinned rows, and it is discarded when none remain.
        /// </summary>
        RearrangedListView                                                      _view;
        /// <summary>
        /// Created once and handed to each new view; it is detached from a view when that view is
        /// dropped.
        /// </summary>
        ISupportsDataChangeNotifications                                        _viewUpdateNotifier;
        /// <summary>
        /// Cached primary key comparer, cleared when the primary key changes and rebuilt lazily by
        /// GetPrimaryKeyComparer.
        /// </summary>
        DataSourcePropertiesComparer                                            _primaryKeyComparer;
        /// <summary>
        /// Guard for the Is*Supported properties: while the external source is being asked, a
        /// nested query for the same capability gets true instead of asking it again.
        /// </summary>
        bool                                                                    _checkingExternal;

        /// <summary>
        /// Last result of GetStickyRowsInRange; it is returned unchanged while the cached section
        /// fingerprint still matches.
        /// </summary>
        int[]                                                                   _pinnedRowsInOrder;

        [DontObfuscate]
        protected override void PropertyUpdatedOverride(  string propertyName, object oldValue, object newValue )
        {
            base.PropertyUpdatedOverride( propertyName, oldValue, newValue );

            // An explicit provider takes over as the actual provider. If that is a different
            // reference, the ActualDataProvider notification re-enters this method through the
            // branch below.
            if( propertyName == DataProviderPropertyName )
            {
                _hasCustomizedProvider = true;

                this.ActualDataProvider = this.DataProvider;
            }
            else if( propertyName == ActualDataProviderPropertyName || propertyName == ItemsSourcePropertyName )
            {
                // Pushes the current items into the provider and mirrors its schema and count, so
                // ActualCount is usable before the queued refresh runs; the refresh later replaces
                // the count with the view count when a view is needed.
                if( this.ActualDataProvider != null )
                {
                    this.ActualDataProvider.ItemsSource = this.ItemsSource;
                    this.ActualSchema = this.ActualDataProvider.ActualSchema;

                    this.ActualCount = this.ResolveFullCount( this.ActualDataProvider.ActualCount );
                }
                // Queued even when there is no provider; RefreshInternalOverride then reports a
                // count of zero and a null schema.
                this.QueueAutoRefresh();
            }
        }
        /// <summary>
        /// Primary key arrays of pinned rows in the order they were pinned. The list lives outside
        /// the view, so a newly built view receives all of them through SetPinnedKeys on refresh;
        /// PinRow does not reject a key that is already present.
        /// </summary>
        List<object[]> _pinnedKeys = new List<object[]>();
        /// <summary>
        /// With a view, indexes include the special rows it emits (headers, footers, summaries,
        /// shifted rows); without one they go straight to the provider.
        /// </summary>
        public override object GetItemAtIndex( int index )
        {
            if( _view != null && _view.View != null )
                return _view.View[index];

            return this.ActualDataProvider.GetItemAtIndex( index );
        }

        /// <summary>
        /// Without a primary key the key array is taken to wrap the item itself, so key[0] is
        /// returned; IsRowPinned builds its key the same way, as { item }.
        /// </summary>
        public override object GetItemFromKey( object[] key )
        {
            string[] pk = this.ActualPrimaryKey;

            if( pk == null || pk.Length < 1 || ActualBaseDataProvider == null )
            {
                return key[ 0 ];
            }
            else
            {
                DataSourcePropertiesComparer comparer = GetPrimaryKeyComparer();

                int count;
                object item;

                // Linear scan of the view. Special rows are skipped except section headers treated
                // as normal rows while section content is hidden, which are compared like data
                // rows. No match in the view returns null without asking the provider, so items
                // the view filtered out are not found.
                if( _view != null )
                {
                    count = _view.View.Count;

                    for( int i = 0; i < count; i++ )
                    {
                        item = _view.View[ i ];

                        if( item is DataSourceSpecialRow )
                        {
                            if( ((DataSourceSpecialRow)item).RowType == DataSourceRowType.SectionHeader && !this.IsSectionContentVisible && IsSectionHeaderNormalRow == true )
                            {
                                if( comparer.CompareToKey( item, key ) == 0 )
                                    return item;
                            }
                        }
                        else
                        {
                            if( comparer.CompareToKey( item, key ) == 0 )
                                return item;
                        }
                    }

                    return null;
                }
                // Without a view, the provider's own key lookup is used when it offers one;
                // otherwise each provider item is compared against the key in order.
                if( ActualDataProvider != null && ActualDataProvider.IsKeyIndexLookupSupported == true )
                {
                    int index = this.ActualDataProvider.IndexOfKey( key );
                    return this.ActualDataProvider.GetItemAtIndex( index );
                }
                else if( ActualDataProvider != null )
                {
                    count = ActualDataProvider.ActualCount;

                    for( int i = 0; i < count; i++ )
                    {
                        item = ActualDataProvider.GetItemAtIndex( i );

                        if( comparer.CompareToKey( item, key ) == 0 )
                            return item;
                    }
                }
            }

            return null;
        }

        public override object GetItemPropertyAtIndex( int index, string valueName )
        {
            object item;

            if( _view != null )
                item = _view.View[ index ];
            else
                item = this.ActualDataProvider.GetItemAtIndex( index );

            if( item == null )
                return null;

            // Special rows are not provider items, so their values come from the special-row
            // handling instead of the provider.
            if( item is DataSourceSpecialRow )
                return GetSpecialRowItemValue( (DataSourceSpecialRow)item, valueName );

            // When CRUD is available, a pending transaction value for this property wins over the
            // provider's stored value, so readers see uncommitted edits.
            if( this.IsCRUDSupported() && this.DoesItemPropertyHaveTransaction( item, valueName))
                return this.GetItemPropertyFromTransactions( item, valueName );

            return this.ActualDataProvider.GetItemValue( item, valueName );
        }

        /// <summary>
        /// Returns the provider under its indexed-access interface; the no-view refresh path takes
        /// its count from this.
        /// </summary>
        IDataSourceSupportsIndexedAccess GetItems()
        {
            return this.ActualDataProvider;
        }
        
        /// <summary>
        /// Any pinned key is enough to require a view, even without sorting, filtering, grouping or
        /// summaries.
        /// </summary>
        bool HasPinnedRows()
        {
            return this._pinnedKeys != null && _pinnedKeys.Count > 0;
        }
        [DontObfuscate]
        protected override void RefreshInternalOverride()
        {
            base.RefreshInternalOverride();

            // With no provider the source reports zero rows and no schema and returns early,
            // leaving any existing view in place.
            if( ActualDataProvider == null )
            {
                this.ActualCount = 0;
                this.ActualSchema = null;

                return;
            }

            // A view is needed when groups or sorts exist that the provider cannot apply itself,
            // or when there are filter expressions, summary descriptions or pinned keys.
            if( NeedLocalFiltering() || NeedLocalGrouping() || NeedLocalSorting() || NeedLocalSummaries() || HasPinnedRows() )
            {
                // The view is built once and then reconfigured on each refresh; the update
                // notifier is reused across views.
                if( _view == null )
                {
                    if( _viewUpdateNotifier == null )
                        _viewUpdateNotifier = new LocalDataSourceViewUpdateNotifier( this );

                    _view = new RearrangedListView( ActualDataProvider );
                    _view.UpdateNotifier = _viewUpdateNotifier;
                    _view.ExpansionNotifier = new LocalDataSourceViewExpansionNotifier( this );
                }

                // Must come before the comparers below, since ResolveSortComparer,
                // ResolveGroupComparer and a newly built primary key comparer all receive
                // _comparables.
                this.EnsureComparables(ActualDataProvider.ActualSchema);

                // Headers and footers are emitted only when there are groups to delimit, whatever
                // the emit flags say.
                _view.ShouldEmitSectionHeaders = this.ShouldEmitSectionHeaders && this.HasGroups;
                _view.ShouldEmitSectionFooters = this.ShouldEmitSectionFooters && this.HasGroups;
                _view.ShouldEmitShiftedRows = this.ShouldEmitShiftedRows;
                _view.ShouldEmitSummaryRows = this.ShouldEmitSummaryRows;
                _view.SetPinnedKeys( this._pinnedKeys );
                _view.SortComparer = ResolveSortComparer();
                _view.GroupComparer = this.ResolveGroupComparer();
                _view.PrimaryKeyComparer = this.GetPrimaryKeyComparer();
                _view.GroupDescriptions = this.GroupDescriptions;
                _view.SortDescriptions = this.SortDescriptions;
                _view.SummaryDescriptions = this.SummaryDescriptions;
                _view.SummaryScope = this.SummaryScope;
                _view.IncludeSummaryRowsInSection = this.IncludeSummaryRowsInSection;
                _view.IsSectionSummaryRowsAtBottom = this.IsSectionSummaryRowsAtBottom;
                _view.SectionHeaderDisplayMode = this.SectionHeaderDisplayMode;
                _view.DataSource = this;

                // Set from the group descriptions alone, independent of whether the provider can
                // group.
                _view.IsGrouping = this.GroupDescriptions != null && this.GroupDescriptions.All.Count > 0;

                // Null when there are no filter expressions, in which case the view does not
                // filter.
                _view.Filter = ResolveFilter();

                _view.Refresh();

                this.ActualSchema = ActualDataProvider.ActualSchema;
                // Taken from the view, so it counts the emitted special rows and leaves out
                // filtered items.
                this.ActualCount = _view.View.Count;

                return;
            }

            var items = GetItems();

            this.ActualSchema = ActualDataProvider.ActualSchema;

            if( items != null )
                this.ActualCount = items.ActualCount;
            else
                this.ActualCount = 0;

            // A view that is no longer needed is detached from its notifier and dropped. A clear
            // is then broadcast, because every index handed out so far referred to the view's
            // ordering.
            if (_view != null)
            {
                _view.UpdateNotifier = null;
                _view = null;

                this.OnBroadcastClearItems();
            }
        }
        #endregion // Data Source overrides

        #region IDataSourceLocalDataProvider overrides

        /// <summary>
        /// True because lookup is handled here, through the view, through the provider's own lookup
        /// or through a linear scan.
        /// </summary>
        public override bool IsItemIndexLookupSupported
        {
            get 
            {
                return true;
            }
        }

        public override bool IsKeyIndexLookupSupported
        {
            get 
            {
                return true;
            }
        }

        /// <summary>
        /// Returns -1 when the item is not found or there is no provider. The fallback scan
        /// compares with Equals, and two nulls count as equal.
        /// </summary>
        public override int IndexOfItem( object item )
        {
            if( _view != null )
                return _view.View.IndexOf( item );
            else if( ActualDataProvider != null && ActualDataProvider.IsItemIndexLookupSupported == true )
                return this.ActualDataProvider.IndexOfItem( item );
            else if( this.ActualDataProvider != null )
            {
                int count = this.ActualDataProvider.ActualCount;

                for( int i = 0; i < count; i++ )
                {
                    object currItem = this.ActualDataProvider.GetItemAtIndex( i );

                    if( AreEqual( currItem, item ) == true )
                        return i;
                }
            }

            return -1;
        }

        /// <summary>
        /// Null-safe equality: two nulls are equal, a single null is not, and otherwise the current
        /// item's Equals decides.
        /// </summary>
        private bool AreEqual( object currItem, object item )
        {
            if (currItem == null && item == null)
                return true;

            if (currItem == null || item == null)
                return false;

            return currItem.Equals( item );
        }
        /// <summary>
        /// Returns positions in the same order of preference as GetItemFromKey. Without a primary
        /// key the first key element is looked up as the item itself, and with a view a key that
        /// matches no view row gives -1 without falling back to the provider.
        /// </summary>
        public override int IndexOfKey( object[] key )
        {
            string[] pk = this.ActualPrimaryKey;

            if (pk == null || pk.Length < 1 || ActualBaseDataProvider == null)
            {
                return this.IndexOfItem(key[0]);
            }
            else
            {
                DataSourcePropertiesComparer comparer = GetPrimaryKeyComparer();

                int count;
                object item;

                if (_view != null)
                {
                    count = _view.View.Count;

                    for (int i = 0; i < count; i++)
                    {
                        item = _view.View[i];

                        if (item is DataSourceSpecialRow)
                        {
                            if (((DataSourceSpecialRow)item).RowType == DataSourceRowType.SectionHeader && !IsSectionContentVisible && IsSectionHeaderNormalRow == true)
                            {
                                if (comparer.CompareToKey(item, key) == 0)
                                    return i;
                            }
                        }
                        else
                        {
                            if (comparer.CompareToKey(item, key) == 0)
                                return i;
                        }
                    }

                    return -1;
                }
                if (ActualDataProvider != null && ActualDataProvider.IsKeyIndexLookupSupported == true)
                {
                    return ActualDataProvider.IndexOfKey(key);
                }
                else if (ActualDataProvider != null)
                {
                    count = ActualDataProvider.ActualCount;

                    for (int i = 0; i < count; i++)
                    {
                        item = ActualDataProvider.GetItemAtIndex(i);

                        if (comparer.CompareToKey(item, key) == 0)
                            return i;
                    }
                }
            }

            return -1;
        }
        /// <summary>
        /// The cached comparer was built for the old key properties, so any primary key change
        /// discards it.
        /// </summary>
        [DontObfuscate]
        protected override void OnActualPrimaryKeyChangedOverrride( string[] oldValue, string[] newValue )
        {
            base.OnActualPrimaryKeyChangedOverrride( oldValue, newValue );

            _primaryKeyComparer = null;
        }

        /// <summary>
        /// Without a primary key, a comparer with no properties is built and cached. Otherwise
        /// every key property compares ascending; for example key { "Id", "Region" } gives
        /// directions { Ascending, Ascending }.
        /// </summary>
        private DataSourcePropertiesComparer GetPrimaryKeyComparer()
        {
            if( _primaryKeyComparer != null )
                return _primaryKeyComparer;

            if( this.ActualPrimaryKey == null )
            {
                _primaryKeyComparer = new DataSourcePropertiesComparer( null, null, null, this );
                return _primaryKeyComparer;
            }

            ListSortDirection[] directions = new ListSortDirection[ this.ActualPrimaryKey.Length ];

            for( int i = 0; i < directions.Length; i++ )
                directions[ i ] = ListSortDirection.Ascending;

            _primaryKeyComparer = new DataSourcePropertiesComparer( this.ActualPrimaryKey, directions, this._comparables, this );

            return _primaryKeyComparer;
        }

        /// <summary>
        /// Captures the provider, its schema and the expression list at refresh time. An item
        /// passes only if every expression matches, and evaluation stops at the first one that
        /// fails.
        /// </summary>
        private RearrangedListViewFilter ResolveFilter()
        {
            if( this.FilterExpressions.All.Count == 0 )
                return null;

            IDataSourceLocalDataProvider dataProvider = this.ActualDataProvider;
            IDataSourceSchema schema = this.ActualDataProvider.ActualSchema;
            var expressions = this.FilterExpressions.All;

            return new RearrangedListViewFilter
              (delegate
                   ( object item )
                   {
                       for( int i = 0; i < expressions.Count; i++ )
                       {
                           if( expressions[ i ].Match( item, dataProvider, schema ) == false )
                               return false;
                       }

                       return true;
                   }
              );
        }

        /// <summary>
        /// Builds one comparer over group properties followed by sort properties. For example,
        /// groups [Region descending] and sorts [Name ascending, Age descending] give properties
        /// [Region, Name, Age] with directions [Descending, Ascending, Descending]. Returns null
        /// when neither sorts nor groups exist.
        /// </summary>
        private IComparer<object> ResolveSortComparer()
        {
            int startIndex = 0;

            // startIndex ends up as the total property count, the number of sorts plus the number
            // of groups, and sizes both arrays.
            if( this.SortDescriptions.All.Count == 0 )
            {
                if( this.GroupDescriptions == null || this.GroupDescriptions.All.Count == 0 )
                    return null;
            }
            else
            {
                startIndex = this.SortDescriptions.All.Count;
            }

            if( this.GroupDescriptions != null )
                startIndex += GroupDescriptions.All.Count;

            string[] propertyNames = new string[ startIndex ];
            ListSortDirection[] directions = new ListSortDirection[ startIndex ];

            int groupCount = 0;

            // always apply grouping before sorting when performing the actual sorting process.
            if( this.GroupDescriptions != null )
            {
                for( int i = 0; i < GroupDescriptions.All.Count; i++ )
                {
                    propertyNames[ i ] = GroupDescriptions.All[ i ].PropertyName;
                    directions[ i ] = GroupDescriptions.All[ i ].Direction;
                    groupCount++;
                }
            }

            for( int i = 0; i < this.SortDescriptions.All.Count; i++ )
            {
                propertyNames[ i + groupCount ] = SortDescriptions.All[ i ].PropertyName;
                directions[ i + groupCount ] = SortDescriptions.All[ i ].Direction;
            }

            return new DataSourcePropertiesComparer( propertyNames, directions, this._comparables, this );
        }

        /// <summary>
        /// Compares only the group properties, in group order and with their directions; returns
        /// null when there are no groups.
        /// </summary>
        private IComparer<object> ResolveGroupComparer()
        {
            if( this.GroupDescriptions == null || this.GroupDescriptions.All.Count < 1 )
                return null;

            int groupCount = this.GroupDescriptions.All.Count;

            string[] propertyNames = new string[ groupCount ];
            ListSortDirection[] directions = new ListSortDirection[ groupCount ];

            if( this.GroupDescriptions != null )
            {
                for( int i = 0; i < GroupDescriptions.All.Count; i++ )
                {
                    propertyNames[ i ] = GroupDescriptions.All[ i ].PropertyName;
                    directions[ i ] = GroupDescriptions.All[ i ].Direction;
                }
            }

            return new DataSourcePropertiesComparer( propertyNames, directions, this._comparables, this );
        }

        /// <summary>
        /// Groups require a local view only when a provider exists and does not group by itself.
        /// </summary>
        private bool NeedLocalGrouping()
        {
            if( this.GroupDescriptions == null || this.GroupDescriptions.All.Count < 1 )
                return false;

            if( ActualDataProvider == null )
                return false;

            if( this.ActualDataProvider.IsGroupingSupported == true )
                return false;

            return true;
        }

        /// <summary>
        /// Sorts require a local view only when a provider exists and does not sort by itself.
        /// </summary>
        private bool NeedLocalSorting()
        {
            if( this.SortDescriptions == null || this.SortDescriptions.All.Count < 1 )
                return false;

            if( ActualDataProvider == null )
                return false;

            if( this.ActualDataProvider.IsSortingSupported == true )
                return false;

            return true;
        }

        /// <summary>
        /// Filtering is done in the view whenever any expression exists; the provider's filtering
        /// support is not consulted.
        /// </summary>
        private bool NeedLocalFiltering()
        {
            return this.FilterExpressions != null && this.FilterExpressions.All.Count > 0;
        }

        /// <summary>
        /// Any summary description forces a view, since summaries are read from the view's results.
        /// </summary>
        private bool NeedLocalSummaries()
        {
            if( this.SummaryDescriptions == null || this.SummaryDescriptions.All.Count < 1 )
                return false;

            return true;
        }

        /// <summary>
        /// With a view, the clear is handed to it and a refresh is queued so sections are rebuilt;
        /// without one the base handling applies.
        /// </summary>
        [DontObfuscate]
        protected internal override void OnClearItemsOverride()
        {
            if( _view != null )
            {
                _view.NotifyClearItems();
                this.QueueAutoRefresh();
            }
            else
            {
                base.OnClearItemsOverride();
            }
        }

        /// <summary>
        /// This and the insert and remove overrides below share one rule: with a view the change
        /// goes to the view so it can update its arrangement, otherwise the base handling runs with
        /// the provider index unchanged.
        /// </summary>
        [DontObfuscate]
        protected internal override void OnSetItemOverride( int index, object oldItem, object newItem )
        {
            if( _view != null )
                _view.NotifySetItem( index, oldItem, newItem );
            else
                base.OnSetItemOverride( index, oldItem, newItem );
        }

        [DontObfuscate]
        protected internal override void OnInsertItemOverride( int index, object newItem )
        {
            if( _view != null )
                _view.NotifyInsertItem( index, newItem );
            else
                base.OnInsertItemOverride( index, newItem );
        }
        [DontObfuscate]

        protected internal override void OnRemoveItemOverride( int index, object oldItem )
        {
            if( _view != null )
                _view.NotifyRemoveItem( index, oldItem );
            else
                base.OnRemoveItemOverride( index, oldItem );
        }

        /// <summary>
        /// Updates ActualCount from the view before broadcasting, so listeners that read the count
        /// during the event see the size after the change.
        /// </summary>
        internal void OnViewClearItems()
        {
            this.ActualCount = this._view.View.Count;
            this.OnBroadcastClearItems();
        }

        /// <summary>
        /// Same count-then-broadcast order as OnViewClearItems, using view indexes.
        /// </summary>
        internal void OnViewSetItem( int index, object oldItem, object newItem )
        {
            this.ActualCount = this._view.View.Count;
            this.OnBroadcastSetItem( index, oldItem, newItem );
        }

        /// <summary>
        /// Same count-then-broadcast order; the index is the row's position in the view.
        /// </summary>
        internal void OnViewInsertItem( int index, object newItem )
        {
            this.ActualCount = this._view.View.Count;
            this.OnBroadcastInsertItem( index, newItem );
        }

        /// <summary>
        /// Same count-then-broadcast order, so the count already excludes the removed row when
        /// listeners run.
        /// </summary>
        internal void OnViewRemoveItem( int index, object oldItem )
        {
            this.ActualCount = this._view.View.Count;
            this.OnBroadcastRemoveItem( index, oldItem );
        }
        #endregion // IDataSourceLocalDataProvider overrides

        #region Pinned Rows Support

        /// <summary>
        /// Resets the cached start and end sections so the next GetStickyRowsInRange recomputes.
        /// With a view the pin is applied to it directly; without one the key is stored and a
        /// refresh is queued, and that refresh creates a view because a pinned key now exists.
        /// </summary>
        public override void PinRow( object[] key )
        {
            base.PinRow( key );
            _lastStartSection = -1;
            _lastEndSection = -1;

            if (_view != null)
            {
                this._pinnedKeys.Add(key);
                _view.PinRow(key);
            }
            else
            {
                this._pinnedKeys.Add(key);
                this.QueueAutoRefresh();
            }
        }

        /// <summary>
        /// Removes every stored key equal to the given one (the lengths must match too), scanning
        /// from the end so RemoveAt does not shift entries still to be visited. With a view each
        /// match is also unpinned there; without one a refresh is queued.
        /// </summary>
        public override void UnpinRow( object[] key )
        {
            base.UnpinRow( key );

            DataSourcePropertiesComparer comparer = this.GetPrimaryKeyComparer();

            if (_view != null)
            {
                for (int i = _pinnedKeys.Count -1; i >= 0; i--)
                {
                    object[] pk = _pinnedKeys[i];

                    if (pk.Length == key.Length && comparer.CompareKeys(pk, key) == 0)
                    {
                        _pinnedKeys.RemoveAt(i);

                        _view.UnpinRow(pk);
                    }
                }
            }
            else
            {
                for (int i = _pinnedKeys.Count -1; i >= 0; i--)
                {
                    object[] pk = _pinnedKeys[i];

                    if (pk.Length == key.Length && comparer.CompareKeys(pk, key) == 0)
                    {
                        _pinnedKeys.RemoveAt(i);
                    }
                }

                this.QueueAutoRefresh();
            }
            _lastStartSection = -1;
            _lastEndSection = -1;
        }

        /// <summary>
        /// Unpins each stored key through UnpinRow, so the base class and the view are told about
        /// every key.
        /// </summary>
        public override void ClearPinnedRows()
        {
            for (int i = _pinnedKeys.Count -1; i >= 0; i--)
            {
                this.UnpinRow(_pinnedKeys[i]);
            }
        }

        /// <summary>
        /// Reports false without a view. Shifted rows count as pinned; a data row is checked by
        /// rebuilding its key from the primary key properties and comparing it with each stored
        /// key.
        /// </summary>
        public override bool IsRowPinned( int row )
        {
            if (_view == null)
                return false;

            object item = GetItemAtIndex(row);

            if (item == null)
                return false;

            DataSourceSpecialRow special = item as DataSourceSpecialRow;
            if (special != null && special.RowType == DataSourceRowType.ShiftedRow)
            {
                return true;
            }

            DataSourcePropertiesComparer comparer = GetPrimaryKeyComparer();
            
            // Without a primary key the item itself forms a one-element key, the same convention
            // GetItemFromKey uses.
            object[] key = ActualPrimaryKey == null? new object[] { item } : new object[ActualPrimaryKey.Length];

            if (ActualPrimaryKey != null)
            {
                for (int i = 0; i < ActualPrimaryKey.Length; i++)
                    key[i] = GetItemProperty(item, ActualPrimaryKey[i]);
            }

            for (int i = 0; i < _pinnedKeys.Count; i++)
            {
                if (comparer.CompareKeys(_pinnedKeys[i], key) == 0)
                    return true;
            }

            return false;
        }
        #endregion // Pinned Rows Support

        #region Aggregation Support
		public override bool IsSortingSupported
		{
			get
			{
				// While an external source is attached, its answer is returned; the guard makes a
				// nested query during that call return true instead of asking it again.
				if (this.ExternalDataSource != null && !this._checkingExternal)
				{
					this._checkingExternal = true;
					bool result = this.ExternalDataSource.IsSortingSupportedOverride;
					this._checkingExternal = false;
					return result;
				}
				return true;
			}
		}

		public override bool IsFilteringSupported
		{
			get
			{
				// Same guarded delegation to the external source as IsSortingSupported.
				if (this.ExternalDataSource != null && !this._checkingExternal)
				{
					this._checkingExternal = true;
					bool result = this.ExternalDataSource.IsFilteringSupportedOverride;
					this._checkingExternal = false;
					return result;
				}
				return true;
			}
		}

		public override bool IsGroupingSupported
		{
			get
			{
				// Same guarded delegation; the local view's need for grouping is decided from the
				// provider's flag in NeedLocalGrouping, not from this property.
				if (this.ExternalDataSource != null && !this._checkingExternal)
				{
					this._checkingExternal = true;
					bool result = this.ExternalDataSource.IsGroupingSupportedOverride;
					this._checkingExternal = false;
					return result;
				}
				return true;
			}
		}

        /// <summary>
        /// Headers outrank footers, and deeper levels rank lower: a level 0 header gives 100 and a
        /// level 1 footer gives 98. Root summaries give 3, shifted and section summary rows give 2,
        /// and any other row gives 1.
        /// </summary>
        public override int GetStickyRowPriority(int row)
        {
            DataSourceRowType rowType = GetRowType(row);

            switch (rowType)
            {
                case DataSourceRowType.SectionHeader:
                    return 100 - GetRowLevel(row);

                case DataSourceRowType.SectionFooter:
                    return 99 - GetRowLevel(row);

                case DataSourceRowType.ShiftedRow:
                case DataSourceRowType.SummaryRowSection:
                    return 2;

                case DataSourceRowType.SummaryRowRoot:
                    return 3;
            }

            return 1;
        }

        /// <summary>
        /// Fingerprint of the start and end sections from the last GetStickyRowsInRange call; -1
        /// means nothing is cached yet. PinRow and UnpinRow reset the section indexes to force a
        /// rebuild.
        /// </summary>
        int _lastStartSection = -1;
        int _lastEndSection = -1;
        int _lastStartSectionPinCount = -1;
        int _lastEndSectionPinCount = -1;
        int _lastStartSectionStartIndex = -1;
        int _lastEndSectionStartIndex = -1;
        int _lastStartSectionEndIndex = -1;
        int _lastEndSectionEndIndex = -1;
        int _lastStartSummaryTopCount = -1;
        int _lastStartSummaryBottomCount = -1;
        int _lastEndSummaryTopCount = -1;
        int _lastEndSummaryBottomCount = -1;
        int _lastRootSummaryCount = -1;
        
        /// <summary>
        /// Returns null when there is no view or when there are no groups, no summaries and no
        /// pins.
        /// </summary>
        public override int[] GetStickyRowsInRange(int firstVisibleIndex, int lastVisibleIndex)
        {
            if (_view == null || ((this.GroupDescriptions == null || this.GroupDescriptions.All.Count == 0) && 
                (this.SummaryDescriptions == null || this.SummaryDescriptions.All.Count == 0) &&
                !this.HasPinnedRows()))
                return null;

            SectionData sectionStart = null;
            SectionData sectionEnd = null;

            // A single section covers the whole view. Otherwise the first visible row's section is
            // climbed to its top-level ancestor, so enclosing headers are included.
            if (_view.Sections.Count == 1)
            {
                sectionStart = _view.Sections[0];
                sectionEnd = _view.Sections[0];
            }
            else
            {
                sectionStart = _view.GetSection(firstVisibleIndex);

                if (sectionStart != null)
                {
                    while (sectionStart.ParentSection != -1)
                        sectionStart = _view.Sections[sectionStart.ParentSection];
                }

                sectionEnd = _view.GetSection(lastVisibleIndex);

                // When the last visible row falls among the root summary rows at the end of the
                // view, the end section becomes the last section.
                if (lastVisibleIndex >= _view.View.Count - _view.RootSummaryRowCount)
                {
                    sectionEnd = _view.GetLastSection();
                }
            }

            if (sectionStart == null || sectionEnd == null)
                return null;

            // If both sections and the root summary count match what was recorded last time, the
            // previous array is returned; that array is shared between calls.
            if (sectionStart.SectionIndex == _lastStartSection &&
                sectionStart.PinnedCount == this._lastStartSectionPinCount &&
                sectionStart.SectionStartIndex == _lastStartSectionStartIndex &&
                sectionStart.SectionEndIndex == _lastStartSectionEndIndex &&
                sectionStart.SummaryTopCount == _lastStartSummaryTopCount &&
                sectionStart.SummaryBottomCount == _lastStartSummaryBottomCount &&
                sectionEnd.SectionIndex == _lastEndSection &&
                sectionEnd.PinnedCount == _lastEndSectionPinCount &&
                sectionEnd.SectionStartIndex == _lastEndSectionStartIndex &&
                sectionEnd.SectionEndIndex == _lastEndSectionEndIndex &&
                sectionEnd.SummaryTopCount == _lastEndSummaryTopCount &&
                sectionEnd.SummaryBottomCount == _lastEndSummaryBottomCount && 
                _view.RootSummaryRowCount == _lastRootSummaryCount)
            {
                return _pinnedRowsInOrder;
            }

            _lastStartSection = sectionStart.SectionIndex;
            _lastEndSection = sectionEnd.SectionIndex;
            _lastStartSectionPinCount = sectionStart.PinnedCount;
            _lastEndSectionPinCount = sectionEnd.PinnedCount;
            _lastStartSectionStartIndex = sectionStart.SectionStartIndex;
            _lastEndSectionStartIndex = sectionEnd.SectionStartIndex;
            _lastStartSectionEndIndex = sectionStart.SectionEndIndex;
            _lastEndSectionEndIndex = sectionEnd.SectionEndIndex;
            _lastStartSummaryTopCount = sectionStart.SummaryTopCount;
            _lastStartSummaryBottomCount = sectionStart.SummaryBottomCount;
            _lastEndSummaryTopCount = sectionEnd.SummaryTopCount;
            _lastEndSummaryBottomCount = sectionEnd.SummaryBottomCount;
            _lastRootSummaryCount = _view.RootSummaryRowCount;

            if (_view.Sections.Count == 1)
            {
                _lastEndSection = sectionEnd.SectionEndIndex;
            }

            // Number of summary rows that follow an expanded header when section summaries are
            // shown at the top.
            int summaryCount = _view.GetSummaryRowCount();
            
            List<int> indices = new List<int>();

            // Visits each section from start to end and collects candidate sticky rows in display
            // order: headers with the summaries under them, shifted rows, bottom summaries, then
            // footers.
            for (int i = sectionStart.SectionIndex; i <= sectionEnd.SectionIndex; i++)
            {
                SectionData section = _view.Sections[i];
                int levels = this._view.Sections[i].HeaderStates.Length;
                int headerCount = this._view.Sections[i].GetHeaderCount();

                if (this.ShouldEmitSectionHeaders && this.HasGroups)
                {
                    // Header levels are walked from the outermost inward, and the walk stops after
                    // a collapsed level has been emitted.
                    for (int j = 0; j < levels; j++)
                    {
                        if (this._view.Sections[i].HeaderExpansionKeys[j] != null)
                        {
                            // A header's position is the section start plus that level's offset:
                            // start 40 with offset 1 gives row 41, and top summaries then take the
                            // next summaryCount rows, 42 onward.
                            int headerIndex = section.SectionStartIndex + section.HeaderOffsets[j];
                            indices.Add(headerIndex);

                            if (this.SummaryScope == DataSourceSummaryScope.Both || this.SummaryScope == Infragistics.Controls.DataSource.DataSourceSummaryScope.Groups)
                            {
                                if( section.HeaderStates[ j ] == true && this.IncludeSummaryRowsInSection == true && this.IsSectionSummaryRowsAtBottom == false )
                                {
                                    for( int k = 0; k < summaryCount; k++ )
                                    {
                                        indices.Add( headerIndex + 1 + k );
                                    }
                                }
                            }
                        }

                        if (this._view.Sections[i].HeaderStates[j] == false)
                            break;
                    }
                }

                if (this._view.Sections[i].IsSectionContentVisible)
                {
                    if (this.ShouldEmitShiftedRows)
                    {
                        for (int k = 0; k < this._view.Sections[i].PinnedCount; k++)
                        {
                            // Shifted rows sit after the section's top summaries and its headers:
                            // start 40, 2 top summaries, 1 header and 3 pinned rows give rows 43,
                            // 44 and 45.
                            indices.Add(this._view.Sections[i].SectionStartIndex + this._view.Sections[i].SummaryTopCount + k + headerCount);
                        }
                    }
                }

                if (this.SummaryScope == DataSourceSummaryScope.Both || this.SummaryScope == Infragistics.Controls.DataSource.DataSourceSummaryScope.Groups)
                {
                    if (this.ShouldEmitSummaryRows && this.IncludeSummaryRowsInSection && this.IsSectionSummaryRowsAtBottom)
                    {
                        // Bottom summaries are listed furthest from the end first. For example,
                        // end 60, one header, two summaries and footers shown give 58 and then 59.
                        for (int k = this._view.Sections[i].SummaryBottomCount - 1; k >= 0; k--)
                        {
                            //The header count should only be skipped when the footers will be rendered
                            if (this.ShouldEmitSectionFooters)
                                indices.Add(this._view.Sections[i].SectionEndIndex - headerCount - k);
                            else
                                indices.Add(this._view.Sections[i].SectionEndIndex - k);
                        }
                    }
                }

                if (this.ShouldEmitSectionFooters && this.HasGroups)
                {
                    // Footers go innermost level first at SectionEndIndex - j: with 2 levels and
                    // end 60 that is 59 and then 60, stopping at the first collapsed level.
                    for (int j = levels - 1; j >= 0; j--)
                    {
                        if (this._view.Sections[i].HeaderStates[j] == false)
                            break;

                        indices.Add(this._view.Sections[i].SectionEndIndex - j);
                    }
                }
            }

            // Root summary rows fill the last RootSummaryRowCount rows of the view and are
            // appended after all sections.
            for (int i = _view.View.Count - _view.RootSummaryRowCount; i < _view.View.Count; i++)
            {
                indices.Add(i);
            }

            _pinnedRowsInOrder = indices.ToArray();
            return _pinnedRowsInOrder;
        }

        /// <summary>
        /// True for headers, footers, root summaries, and section summaries when those sit at the
        /// bottom. Shifted rows, top section summaries and data rows give false.
        /// </summary>
        public override bool IsExclusivelySticky(int row)
        {
            DataSourceRowType rowType = GetRowType(row);

            return (rowType == DataSourceRowType.SectionHeader ||
                rowType == DataSourceRowType.SectionFooter ||
                rowType == DataSourceRowType.SummaryRowRoot ||
                (IsSectionSummaryRowsAtBottom == true && rowType == DataSourceRowType.SummaryRowSection));
        }

        /// <summary>
        /// Negative rows count as normal, and section headers report Normal while they are
        /// configured to act as normal rows.
        /// </summary>
        public override DataSourceRowType GetRowType(int row)
        {
            if (row < 0)
                return DataSourceRowType.Normal;

            object item = GetItemAtIndex(row);

            if (item is DataSourceSpecialRow)
            {
                DataSourceRowType rowType = ((DataSourceSpecialRow)item).RowType;
                if (this.IsSectionHeaderNormalRow && rowType == DataSourceRowType.SectionHeader)
                    return DataSourceRowType.Normal;
                return rowType;
            }

            return DataSourceRowType.Normal;
        }

        /// <summary>
        /// Ignored unless sections are collapsible, a view exists and the index falls inside it.
        /// </summary>
        public override void SetIsRowExpandedAtIndex(int rowIndex, bool state)
        {
            if( this.IsSectionCollapsable && _view != null && _view.View.Count > 0 && _view.View.Count > rowIndex )
            {
                _view.SetIsRowExpandedAtIndex(rowIndex, state);
            }
        }

        /// <summary>
        /// Rows outside the view, or any row when there is no view, report as expanded.
        /// </summary>
        public override bool GetIsRowExpandedAtIndex(int rowIndex)
        {
            if( _view == null || _view.View.Count <= 0 || _view.View.Count <= rowIndex )
                return true;

            return _view.GetExpansionStateForRow(rowIndex);
        }

        /// <summary>
        /// Special rows carry their own level. A data row's level is the group count in Split mode,
        /// 1 when grouped otherwise, and 0 without groups; for example, two groups in Split mode
        /// give level 2.
        /// </summary>
        public override int GetRowLevel(int rowIndex)
        {
            if (rowIndex < 0)
                return 0;

            object item = GetItemAtIndex(rowIndex);
            if (item is DataSourceSpecialRow)
                return ((DataSourceSpecialRow)item).Level;

            if (this.SectionHeaderDisplayMode == DataSourceSectionHeaderDisplayMode.Split)
                return this.GroupDescriptions.All.Count;

            if (this.GroupDescriptions.All.Count > 0)
                return 1;

            return 0;
        }
        #endregion // Aggregation Support

        #region Summary support
        /// <summary>
        /// Root summaries exist only in the view, so without one the count is zero.
        /// </summary>
        public override int GetRootSummaryRowCount()
        {
            if (_view == null)
                return 0;

            return _view.RootSummaryRowCount;
        }

        /// <summary>
        /// Without a view there are no root results, and null is returned rather than an empty
        /// array.
        /// </summary>
        public override ISummaryResult[] GetRootSummaryResults()
        {
            if (_view == null)
                return null;

            return _view.RootSummaryResults;
        }

        /// <summary>
        /// Returns null for an out-of-range section index or when there is no view.
        /// </summary>
        public override ISummaryResult[][] GetSectionSummaryResults(int sectionIndex)
        {
            if (_view != null && _view.Sections.Count > 0)
            {
                if (sectionIndex >= 0 && sectionIndex < _view.Sections.Count)
                {
                    return _view.Sections[sectionIndex].SummaryResults2;
                }
            }
            
            return null;
        }
        #endregion // Summary support

        #region Clone Support

        /// <summary>
        /// ItemsSource is assigned before CloneProperties. A customized provider is copied only if
        /// it implements ICloneable; otherwise the clone has no provider of its own from here.
        /// </summary>
        public override IDataSource Clone()
        {
            LocalDataSource cloned = new LocalDataSource();
            cloned.ItemsSource = this.ItemsSource;
            base.CloneProperties( cloned );

            if( this._hasCustomizedProvider && this.DataProvider != null && this.DataProvider is ICloneable )
            {
                cloned.DataProvider = (IDataSourceLocalDataProvider)( (ICloneable)this.DataProvider ).Clone();
            }
            return cloned;
        }

		#endregion

		#region TransactionSupport

		/// <summary>
		/// CRUD requires the source to be writable, a provider and a transaction service; whether
		/// the service is enabled is not checked here.
		/// </summary>
		protected override bool IsCRUDSupported()
		{
			return this.IsReadOnly == false && this.ActualBaseDataProvider != null && this.TransactionService != null;
		}

		/// <summary>
		/// Only commits are handled. Each change is applied to the provider in order, and if the
		/// commit had any changes a single completion notification follows with the aggregated
		/// changes.
		/// </summary>
		protected override void OnTransactionEvent(TransactionEvent eventType, object eventData)
		{
			if (eventType == TransactionEvent.Commit)
			{
				List<TransactionType> transactions = new List<TransactionType>();
				List<object> items = new List<object>();

				TransactionCommit commitData = (TransactionCommit)eventData;
				TransactionState[] changes = commitData.Changes;

				for (int i = 0; i < changes.Length; i++) {
				if (changes[i].TransactionType == TransactionType.Update) {
					// Update IDs are primary key arrays; a key that no longer resolves to an item
					// is skipped.
					object[] key = (object[])changes[i].ID;
					object item = this.GetItemFromKey(key);

					if (item != null) {
						Dictionary<string, object> valueChanges = (Dictionary<string, object>)changes[i].Value;

						int targetRow = this.IndexOfItem(item);
						SectionData section = null;

						// UpdateSummary is called with false before the values are written and
						// with true after, for each summary whose property changed or whose
						// operand is custom. Without a view or a visible row, summaries are not
						// touched.
						if (this._view != null && targetRow > -1)
						{
							section = this._view.GetSection(targetRow);

							for (int k = 0; k < this.SummaryDescriptions.All.Count; k++)
							{
								SummaryDescription summaryDesc = this.SummaryDescriptions.All[k];

								if (summaryDesc.Operand == DataSourceSummaryOperand.Custom || valueChanges.ContainsKey(summaryDesc.PropertyName))
								{
									this._view.UpdateSummary(k, targetRow, item, false, section);
								}
							}
						}

						foreach (KeyValuePair<string, object> kvp in valueChanges) {
							this.ActualDataProvider.SetItemValue(item, kvp.Key, kvp.Value);
						}

						if (section != null && this._view != null && targetRow > -1)
						{
							for (int k = 0; k < this.SummaryDescriptions.All.Count; k++)
							{
								SummaryDescription summaryDesc = this.SummaryDescriptions.All[k];

								if (summaryDesc.Operand == DataSourceSummaryOperand.Custom || valueChanges.ContainsKey(summaryDesc.PropertyName))
								{
									this._view.UpdateSummary(k, targetRow, item, true, section);
								}
							}
						}

						// The item is modified in place, so listeners get a set notification with
						// the same object as the old and new item.
						if (targetRow > -1)
						{

							OnBroadcastSetItem(targetRow, item, item);
						}
						items.Add(item);
						transactions.Add(TransactionType.Update);

						// If the updated item is pinned, the shifted copy that targets it is also
						// reported as set, so both positions are refreshed for listeners.
						if (this._pinnedKeys.Count > 0)
						{
							DataSourcePropertiesComparer comparer = this.GetPrimaryKeyComparer();
						
							bool foundKey = false;
							for (int j = 0; j < this._pinnedKeys.Count; j++)
							{
								if (comparer.CompareKeys(this._pinnedKeys[j], key) == 0)
								{
									foundKey = true;
									break;
								}
							}

							if (foundKey)
							{
								int[] rows = this.GetStickyRows();
					
								foreach (int row in rows)
								{
									DataSourceSpecialRow sticky = this._view.View[row] as DataSourceSpecialRow;
									if (sticky != null && sticky.RowType == DataSourceRowType.ShiftedRow)
									{
										if (sticky.TargetRow == item)
										{
											OnBroadcastSetItem(row, sticky, sticky);
											
											break;
										}
									}
								}
							}
						}
					}
				}
				else if (changes[i].TransactionType == TransactionType.Delete) {
					// The row is found by key in the current ordering. The item is removed from
					// the provider, then the removal is reported at that row index.
					object[] deletedKey = (object[])changes[i].ID;
					int targetRow = this.IndexOfKey(deletedKey);
					if (targetRow > -1) {
						object item = this.GetItemAtIndex(targetRow);
						this.ActualDataProvider.RemoveItem(item);

						this.NotifyRemoveItem(targetRow, item);

						items.Add(item);
						transactions.Add(TransactionType.Delete);
					}
				}
				else if (changes[i].TransactionType == TransactionType.Add) {
					// Add IDs wrap the new item in their first element; any recorded values are
					// written onto it before it is appended to the provider.
					object item = ((object[])changes[i].ID)[0];
					if (changes[i].Value != null) {
						foreach (KeyValuePair<string, object> kvp in (Dictionary<string, object>)changes[i].Value) {
							this.ActualDataProvider.SetItemValue(item, kvp.Key, kvp.Value);
						}
					}
					this.ActualDataProvider.AddItem(item);

					items.Add(item);
					transactions.Add(TransactionType.Add);
				}
				}

				// A commit with no changes sends no completion notification.
				if (changes.Length > 0)
				{
				this.NotifyCommitCompleted(commitData.ID, this.GetAggregatedChanges(commitData.ID));
				}
			}
		}

		/// <summary>
		/// Comparables are sampled from the first provider item, and only while marked dirty. With
		/// an empty provider or a null first item they stay dirty and are tried again on the next
		/// call.
		/// </summary>
		protected override void EnsureComparables(IDataSourceSchema schema)
		{
			if (this._comparablesDirty && this.ActualDataProvider != null && this.ActualDataProvider.ActualCount > 0)
			{
				object item = this.ActualDataProvider.GetItemAtIndex(0);

				if (item == null)
					return;

				this._comparables = this.GetComparables(schema, item);
				this._comparablesDirty = false;
			}
		}
		#endregion // TransactionSupport

    }
}
