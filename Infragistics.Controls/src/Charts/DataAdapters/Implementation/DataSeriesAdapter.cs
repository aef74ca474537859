/*
 * Turns an items source into chart data series. It builds a data provider for the source and runs
 * every rule in Rules against a run context that holds stacked providers and paths. It then prunes
 * the proposed series (unsupported types, duplicate member paths) and syncs the survivors into
 * DataSeries. The sort, group, filter, highlight-filter and summary collections decide which
 * provider is built: a plain one, an aggregated one over a data source, or a flat one layered on
 * that aggregate, optionally joined with a filtered clone for highlighting. Providers are cached
 * per source object and swept with an in-use flag on each Refresh. Each keeps release actions that
 * undo its one-way links to the description collections.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Runtime.CompilerServices;
using Infragistics.Controls.DataSource;
using Infragistics.Controls.Charts.DataAdapters.Implementation;
using System.Collections.Specialized;
using Infragistics.Controls.Charts.DataAdapters.Rules;

namespace Infragistics.Controls.Charts.DataAdapters.Implementation
{
    [Widget]
	[TSIgnore]
	[DontObfuscate]
	[JSClientName("DataSeriesAdapterImplementation")]
    [TSClientName("DataSeriesAdapterImplementation")]
	internal class DataSeriesAdapter : INotifyPropertyChanged
	{
		/// <summary>
		/// Last values seen by _dsListener for NeedsDataSource, RequiresPostSort and
		/// RequiresHighlighting; they start false, which matches the empty collections the
		/// constructor creates.
		/// </summary>
		bool _currentNeedsPostSort;
		bool _currentNeedsDataSource;
		bool _currentNeedsHighlighting;
		object _itemsSource;
        internal const string ItemsSourcePropertyName = "ItemsSource";
		DataSeriesType[] _supportedSeriesTypes;
        internal const string SupportedSeriesTypesPropertyName = "SupportedSeriesTypes";
		string[] _includedProperties;
        internal const string IncludedPropertiesPropertyName = "IncludedProperties";
		string[] _excludedProperties;
        internal const string ExcludedPropertiesPropertyName = "ExcludedProperties";
		SortDescriptionCollection _sortDescriptions;
		SortDescriptionCollection _postSortDescriptions;
		SortDescriptionCollection _groupDescriptions;
		FilterExpressionCollection _filterExpressions;
		FilterExpressionCollection _highlightFilterExpressions;
		SummaryDescriptionCollection _summaryDescriptions;


		/// <summary>
		/// Set for the duration of Refresh so that SchemaChanged events raised while providers are
		/// being built or joined do not start a nested Refresh.
		/// </summary>
		private bool _duringRefresh;
		public DataSeriesAdapter()
		{
			_sortDescriptions = new SortDescriptionCollection();
			_groupDescriptions = new SortDescriptionCollection();
			_summaryDescriptions = new SummaryDescriptionCollection();
			_filterExpressions = new FilterExpressionCollection();
            _highlightFilterExpressions = new FilterExpressionCollection();


			
			
			_postSortDescriptions = new SortDescriptionCollection();
			// All six description collections share one listener, which refreshes only when a
			// change alters the kind of provider needed; other edits do not refresh from here.
			_sortDescriptions.AddListener(_dsListener);
			_groupDescriptions.AddListener(_dsListener);
			_summaryDescriptions.AddListener(_dsListener);
			_filterExpressions.AddListener(_dsListener);
            _highlightFilterExpressions.AddListener(_dsListener);
			_postSortDescriptions.AddListener(_dsListener);

			this.Rules = new DataSeriesAdapterRuleCollection();
			this.DataSeries = new DataSeriesCollection();
			// The defaults are added before subscribing to CollectionChanged, so adding them does
			// not call Refresh before ExternalObject has been set.
			PopulateDefaultRules(this.Rules);
			this.Rules.CollectionChanged += Rules_CollectionChanged;
			
		}

		/// <summary>
		/// Compares the three derived flags with their cached values and refreshes only when one
		/// flips. Example: adding the first sort description turns NeedsDataSource from false to
		/// true and triggers Refresh; adding a second one leaves every flag unchanged and does
		/// nothing here.
		/// </summary>
		private void _dsListener(object sender, NotifyCollectionChangedEventArgs e)
		{
			bool dataSource = this.NeedsDataSource;
			bool postSort = this.RequiresPostSort();
			bool highlighting = this.RequiresHighlighting();
			if( dataSource != _currentNeedsDataSource 
				|| postSort != _currentNeedsPostSort 
				|| highlighting != _currentNeedsHighlighting)
			{
				_currentNeedsDataSource = dataSource;
				_currentNeedsPostSort = postSort;
				_currentNeedsHighlighting = highlighting;
				this.Refresh();
			}
			
		}

		internal Func<string, string> Localizer { get; set; } 

		/// <summary>
		/// Asks Localizer for the id and falls back to defaultString when there is no localizer or
		/// it returns null or an empty string.
		/// </summary>
		internal string Localize(string localizationId, string defaultString)
		{
			string toRet = string.Empty; 
			
			if (Localizer != null)
			{
				toRet = Localizer(localizationId); 
			}

			if (String.IsNullOrEmpty(toRet))
			{
				return defaultString; 
			}
			else
			{
				return toRet; 
			}		
		}


		private void PopulateDefaultRules(DataSeriesAdapterRuleCollection rules)
		{
			rules.Add(new SimpleCategorySeriesRule());
			rules.Add(new SimpleScatterSeriesRule());
			rules.Add(new SubCollectionsRule());
		}

		void Rules_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
		{
			this.Refresh();
		}

		internal object ExternalObject { get; set; }
		/// <summary>
		/// ExternalObject must implement IExternalDataSeriesAdapter when this is read, because a
		/// non-null object of another type makes the cast throw; GetProvider and MakeFlat rely on
		/// it for sources that are not already data sources or providers.
		/// </summary>
		internal IExternalDataSeriesAdapter ExternalAdapter { get { return (IExternalDataSeriesAdapter)this.ExternalObject; } }

        public event PropertyChangedEventHandler PropertyChanged;

        [JAVASuppressWidgetMember]
		public object ItemsSource
		{
			get
			{
				return this._itemsSource;
			}
			set
			{
				var oldValue = this._itemsSource;
				this._itemsSource = value;
				// This and the setters below compare by reference, so assigning the same array
				// again after changing its contents raises no update and no Refresh.
				if (oldValue != this._itemsSource)
				{
					this.OnPropertyUpdated(ItemsSourcePropertyName, oldValue, this._itemsSource);
				}
			}
		}
		public DataSeriesType[] SupportedSeriesTypes
		{
			get
			{
				return this._supportedSeriesTypes;
			}
			set
			{
				var oldValue = this._supportedSeriesTypes;
				this._supportedSeriesTypes = value;
				if (oldValue != this._supportedSeriesTypes)
				{
					this.OnPropertyUpdated(SupportedSeriesTypesPropertyName, oldValue, this._supportedSeriesTypes);
				}
			}
		}
		public string[] IncludedProperties
		{
			get
			{
				return this._includedProperties;
			}
			set
			{
				var oldValue = this._includedProperties;
				this._includedProperties = value;
				if (oldValue != this._includedProperties)
				{
					this.OnPropertyUpdated(IncludedPropertiesPropertyName, oldValue, this._includedProperties);
				}
			}
		}
		public string[] ExcludedProperties
		{
			get
			{
				return this._excludedProperties;
			}
			set
			{
				var oldValue = this._excludedProperties;
				this._excludedProperties = value;
				if (oldValue != this._excludedProperties)
				{
					this.OnPropertyUpdated(ExcludedPropertiesPropertyName, oldValue, this._excludedProperties);
				}
			}
		}
        [SuppressWidgetMember]
		public SortDescriptionCollection SortDescriptions
		{
			get
			{
				return _sortDescriptions;
			}
		}

        [SuppressWidgetMember]
		public SortDescriptionCollection PostSortDescriptions
		{
			get
			{
				return _postSortDescriptions;
			}
		}
        [SuppressWidgetMember]
		public SortDescriptionCollection GroupDescriptions
		{
			get
			{
				return _groupDescriptions;
			}
		}
        [SuppressWidgetMember]
        public FilterExpressionCollection FilterExpressions
        {
            get
            {
                return _filterExpressions;
            }
        }
        [SuppressWidgetMember]
        public FilterExpressionCollection HighlightFilterExpressions
        {
            get
            {
                return _highlightFilterExpressions;
            }
        }
        [SuppressWidgetMember]
        public SummaryDescriptionCollection SummaryDescriptions
        {
            get
            {
                return _summaryDescriptions;
            }
        }

        [SuppressWidgetMember]
        public DataSeriesAdapterRuleCollection Rules { get; private set; }
        [SuppressWidgetMember]
        public DataSeriesCollection DataSeries { get; private set; }
    
        /// <summary>
        /// PropertyUpdatedOverride runs before PropertyChanged is raised, so PropertyChanged
        /// handlers already see DataSeries rebuilt by the Refresh it triggers.
        /// </summary>
        protected void OnPropertyUpdated(string propertyName, object oldValue, object newValue)
		{
			this.PropertyUpdatedOverride(propertyName, oldValue, newValue);
			var propertyChanged = this.PropertyChanged;
			if (null != propertyChanged)
			{
				propertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		/// <summary>
		/// Each of the four watched properties causes a full Refresh; other names do nothing here,
		/// and overrides can extend the switch.
		/// </summary>
		protected virtual void PropertyUpdatedOverride(string propertyName, object oldValue, object newValue)
		{
			switch(propertyName)
			{
				case ItemsSourcePropertyName:
					this.Refresh();
					break;
				case SupportedSeriesTypesPropertyName:
					this.Refresh();
					break;
				case IncludedPropertiesPropertyName:
					this.Refresh();
					break;
				case ExcludedPropertiesPropertyName:
					this.Refresh();
					break;
			}
		}

		/// <summary>
		/// Marks every cached provider unused, fetches or reuses the provider for ItemsSource with
		/// descriptions allowed, runs the rules, prunes and syncs the series, then destroys every
		/// cached provider left unmarked. The reset must precede GetProvider and RecurseRules,
		/// which mark reused and new entries, and the sweep must come last or providers still
		/// needed would be released.
		/// </summary>
		public void Refresh()
		{
			this._duringRefresh = true;
			this.ResetProviderUsage();
			DataSeriesAdapterRunContext context = new DataSeriesAdapterRunContext(this);
			DataSeriesAdapterProviderInfo info = GetProvider(this.ItemsSource, true);
			// A null ItemsSource is not cached; CacheProvider then runs its release actions at
			// once.
			this.CacheProvider(this.ItemsSource, info, null, false);
			context.PushDataSource(info.Provider);
			// A null is pushed when there is no highlighting provider so the highlighting stack
			// stays as deep as the data source stack, matching the paired pops in RecurseRules.
			if( info.HighlightingProvider != null )
			{
				context.PushHighlightingDataSource(info.HighlightingProvider);
			}
			else
			{
				context.PushHighlightingDataSource(null);
			}
			this.RunRules(context);
			this.UpdateDataSeries(context);
			this.ClearUnusedProviders();

			this._duringRefresh = false;
		}




		/// <summary>
		/// Start of the mark-and-sweep: every entry counts as unused until GetProvider or
		/// CacheProvider marks it during this run.
		/// </summary>
		private void ResetProviderUsage()
		{
			foreach (object key in this._cachedProviders.Keys)
			{
				this._cachedProviders[key].InUse = false;
			}
		}

		/// <summary>
		/// Keys are collected first and removed after the loop because removing from a Dictionary
		/// while enumerating its Keys throws.
		/// </summary>
		private void ClearUnusedProviders()
		{
			List<object> toRemove = new List<object>();
			foreach (object key in this._cachedProviders.Keys)
			{
				DataSeriesAdapterProviderInfo info = this._cachedProviders[key];
				if (!info.InUse)
				{
					toRemove.Add(key);
					this.DestroyDataProvider(info);
				}
			}
			for (int i = 0; i < toRemove.Count; i++)
			{
				object key = toRemove[i];
				this._cachedProviders.Remove(key);
			}
		}

		/// <summary>
		/// Unsupported series are dropped before duplicates are resolved, so a series of an
		/// unsupported type never wins a duplicate path over a supported one.
		/// </summary>
		private void UpdateDataSeries(DataSeriesAdapterRunContext context)
		{
			this.RemoveUnsupported(context);
			this.RemoveDuplicates(context);
			this.SyncDataSeries(context);
			
		}

		/// <summary>
		/// A RemovingUnsupported handler can set Handled to replace the default filter. By default
		/// a null SupportedSeriesTypes keeps every series, and an empty array removes them all.
		/// </summary>
		private void RemoveUnsupported(DataSeriesAdapterRunContext context)
		{
			bool handled = false;
			if (this.RemovingUnsupported != null)
			{
				DataSeriesAdapterRunEventArgs args = new DataSeriesAdapterRunEventArgs();
				args.RunContext = context;
				this.RemovingUnsupported(this, args);
				handled = args.Handled; 
			}

			if (!handled)
			{
				if (this.SupportedSeriesTypes == null) return;
				HashSet<DataSeriesType> dsTypes = new HashSet<DataSeriesType>();
				for (int i = 0; i < this.SupportedSeriesTypes.Length; i++)
				{
					dsTypes.Add(this.SupportedSeriesTypes[i]);
				}
				// Walks backwards so removing a series does not shift the ones not yet checked.
				for (int i = context.GetDataSeriesCount() - 1; i >= 0; i--)
				{
					DataSeries ds = context.GetDataSeriesAt(i);
					if (!dsTypes.Contains(ds.SuggestedSeries))
					{
						context.RemoveDataSeries(ds);
					}
				}
			}
		}

		/// <summary>
		/// Makes DataSeries match the context's list in order while keeping leading items that
		/// already compare equal. Example: DataSeries [A, B, C] and context [A, C]: A matches, B
		/// differs and is removed, C then matches at index 1, and nothing is left to insert or
		/// remove. With DataSeries [A] and context [B, C], A is removed, then B and C are inserted.
		/// </summary>
		private void SyncDataSeries(DataSeriesAdapterRunContext context)
		{
			int i = 0;
			for (; i < Math.Min(this.DataSeries.Count, context.GetDataSeriesCount()); i++)
			{
				DataSeries ds = this.DataSeries[i];
				if (!ds.Equals(context.GetDataSeriesAt(i)))
				{
					this.DataSeries.RemoveAt(i);
					i--;
				}
			}
			for (; i < context.GetDataSeriesCount(); i++)
			{
				this.DataSeries.Insert(i, context.GetDataSeriesAt(i));
			}
			// The i-- and i++ cancel out, so each pass removes the item at index i until Count
			// shrinks to i, dropping the surplus tail.
			for (; i < this.DataSeries.Count; i--, i++)
			{
				this.DataSeries.RemoveAt(i);
			}
		}
        public event DataSeriesAdapterRunEventHandler RemovingUnsupported; 
		public event DataSeriesAdapterRemovingDuplicatesEventHandler RemovingDuplicates;
		/// <summary>
		/// Groups series by the full member path of each hint and, for every path shared by more
		/// than one entry, lets RemovingDuplicates handle it or keeps only the highest-priority
		/// series.
		/// </summary>
		private void RemoveDuplicates(DataSeriesAdapterRunContext context)
		{
			Dictionary<string, List<DataSeries>> dsps = new Dictionary<string, List<DataSeries>>();
			for( int sci = 0; sci < context.GetDataSeriesCount(); sci++ )
			{
				DataSeries dataSeries = context.GetDataSeriesAt(sci);
				IList<DataSeriesMemberPathHint> allHints = dataSeries.GetAllPathHints();
				
				for (int phi = 0; phi < allHints.Count; phi++)
				{


					// Axis label and axis date hints are skipped, so series that share only their
					// category or date column are not treated as duplicates.
					if(allHints[phi].Intent == DataSeriesIntent.AxisLabelValue || allHints[phi].Intent == DataSeriesIntent.AxisDateValue)
						continue;
					// Example: DataPath "Sales" and hint path "Value" give "Sales.Value"; a null
					// DataPath gives "Value". GenerationInput hints use the bare hint path
					// whatever DataPath is.
					string path = dataSeries.DataPath != null ? dataSeries.DataPath + "." : "";
					path = path + allHints[phi].Path;
					if (allHints[phi].Intent == DataSeriesIntent.GenerationInput)
						path = allHints[phi].Path;
					
					if (!dsps.ContainsKey(path))
					{
						dsps[path] = new List<DataSeries>();
					}
					dsps[path].Add(dataSeries);

				}
			}

			foreach(string path in dsps.Keys)
			{
				if (dsps[path].Count > 1)  // This is a duplicated series.  Need to remove one.
				{
					// The handler receives these series as an array copied from the list.
					DataSeries[] matching = new DataSeries[dsps[path].Count];
					List<DataSeries> currentList = dsps[path];
					int clc = currentList.Count;
					for (int i = 0; i < clc; i++)
						matching[i] = currentList[i];

					bool fire = true;
					if (RemovingDuplicates != null)
					{
						DataSeriesAdapterRemovingDuplicatesEventArgs args = new DataSeriesAdapterRemovingDuplicatesEventArgs()
						{
							DuplicatePath = path,
							RunContext = context,
							MatchingSeries = matching
						};
						RemovingDuplicates(this, args);
						fire = !args.Handled;
					}
					if (fire)
					{
						// Strict greater-than means ties go to the earliest series in the list,
						// and a series needs a priority above -1 to be kept; if none has one,
						// priority stays null and every series on the path is removed.
						int highestPriority = -1;
						DataSeries priority = null;
						currentList = dsps[path];
						clc = currentList.Count;
						for (int i = 0; i < clc; i++)
						{
							DataSeries ds = currentList[i];
							if (ds.Priority > highestPriority)
							{
								highestPriority = ds.Priority;
								priority = ds;
							}
						}
						for (int i = 0; i < clc; i++)
						{
							DataSeries ds = currentList[i];
							if (object.ReferenceEquals(ds, priority) == false)
							{
								context.RemoveDataSeries(ds);
							}
						}
					}
				}
			}
			
		}


		/// <summary>
		/// Rules run in collection order against the same context; a rule may call RecurseRules,
		/// which runs all the rules again for a sub-collection.
		/// </summary>
		private void RunRules(DataSeriesAdapterRunContext context)
		{
			for (int i = 0; i < this.Rules.Count; i++)
			{
				this.RunRule(context, this.Rules[i]);
			}
		}

		private void RunRule(DataSeriesAdapterRunContext context, IDataSeriesAdapterRule rule)
		{
			rule.Evaluate(context);
		}

		/// <summary>
		/// True when any description or filter collection, highlight filters included, has entries;
		/// a plain top-level source is then wrapped in a local data source so they can apply.
		/// </summary>
		private bool NeedsDataSource
		{
			get
			{
				return this.SortDescriptions.All.Count > 0
					|| this.GroupDescriptions.All.Count > 0
					|| this.FilterExpressions.All.Count > 0
					|| this.HighlightFilterExpressions.All.Count > 0
					|| this.SummaryDescriptions.All.Count > 0;
			}
		}

		/// <summary>
		/// Post-sorting is used only together with grouping, since it sorts the flat view built
		/// over the aggregated data; post-sort entries without group entries do not count here.
		/// </summary>
		private bool RequiresPostSort()
		{
			return this.GroupDescriptions.All.Count > 0 && this.PostSortDescriptions.All.Count > 0;
		}

		private bool RequiresHighlighting()
		{
			return this.HighlightFilterExpressions.All.Count > 0;
		}

		private Dictionary<object, DataSeriesAdapterProviderInfo> _cachedProviders = new Dictionary<object, DataSeriesAdapterProviderInfo>();
		private Dictionary<object, DataSeriesAdapterProviderInfo> _cachedHighlightingProviders = new Dictionary<object, DataSeriesAdapterProviderInfo>();

		/// <summary>
		/// Picks the provider kind first. Simple is for plain sources, Aggregated for a data source
		/// or when descriptions are present, and Flat when post-sort or highlighting is also
		/// needed. Example: a data source with one group and one post-sort description needs Flat;
		/// with only a sort description it needs Aggregated.
		/// </summary>
		internal DataSeriesAdapterProviderInfo GetProvider(object dataSource, bool allowDataSource)
		{
			DataSeriesAdapterProviderInfo ret = new DataSeriesAdapterProviderInfo();
			bool requiresPostSort = this.RequiresPostSort();
			bool requiresHighlighting = this.RequiresHighlighting();

			DataSeriesAdapterCachedProviderType desiredType = DataSeriesAdapterCachedProviderType.Simple;

			if (dataSource is IDataSource || (allowDataSource && this.NeedsDataSource))
			{
				if (requiresPostSort || requiresHighlighting)
				{
					desiredType = DataSeriesAdapterCachedProviderType.Flat;
				}
				else
				{
					desiredType = DataSeriesAdapterCachedProviderType.Aggregated;
				}
			}

			// A cached provider of the right kind is reused and marked in use; one of another kind
			// is destroyed and removed from the cache so a new one is built below.
			if (dataSource != null && this._cachedProviders.ContainsKey(dataSource))
			{
				DataSeriesAdapterProviderInfo info = this._cachedProviders[dataSource];
				info.InUse = true;
				if (info.ProviderType != desiredType)
				{ 
					this.DestroyProvider(this._cachedProviders, dataSource, info);
				}
				else
				{
					return info;
				}
			}
			// An object that is already a local data provider is used directly, with no
			// descriptions applied.
			if (dataSource is IDataSourceLocalDataProvider)
			{
				ret.Provider = (IDataSourceLocalDataProvider)dataSource;
				return ret;
			}

			if (dataSource is IDataSource)
			{

				// The adapter's sort, group, filter and summary collections are added as one-way
				// targets of the wrapped data source, and the matching removals go into ToRelease
				// so DestroyDataProvider can undo them. Highlight filters are not linked here;
				// only GetHighlightedData uses them.
				AggregatedDataProvider agg = new AggregatedDataProvider();
				agg.TargetDataSource = (IDataSource)dataSource;
				this.SortDescriptions.AddOneWayTarget(agg.TargetDataSource.SortDescriptions);
				this.GroupDescriptions.AddOneWayTarget(agg.TargetDataSource.GroupDescriptions);
				this.FilterExpressions.AddOneWayTarget(agg.TargetDataSource.FilterExpressions);
				
				this.SummaryDescriptions.AddOneWayTarget(agg.TargetDataSource.SummaryDescriptions);
				ret.ToRelease.Add(() =>
				{
					this.SortDescriptions.RemoveOneWayTarget(agg.TargetDataSource.SortDescriptions);
					this.GroupDescriptions.RemoveOneWayTarget(agg.TargetDataSource.GroupDescriptions);
					this.FilterExpressions.RemoveOneWayTarget(agg.TargetDataSource.FilterExpressions);
					
					this.SummaryDescriptions.RemoveOneWayTarget(agg.TargetDataSource.SummaryDescriptions);
				});
				if (desiredType == DataSeriesAdapterCachedProviderType.Flat)
				{

					IDataSourceLocalDataProvider outer = this.MakeFlat(ret, agg);
					ret.Provider = outer;
					if (requiresHighlighting)
					{
						this.GetHighlightedData(ret);
					}
					return ret;
				}
				else
				{
					ret.Provider = agg;
					return ret;
				}

			}


			// Only reached when allowDataSource is true, which RecurseRules never passes:
			// descriptions are present, so the plain source is wrapped in a local data source from
			// the external adapter.
			if (allowDataSource && this.NeedsDataSource)
			{

				IDataSource localDS = this.ExternalAdapter.GetLocalDataSource(dataSource);
				// Auto refresh is deferred while the items source and description targets are set,
				// and resumed once the links are in place.
				localDS.DeferAutoRefresh = true;
				DataSourceLocalDataProvider pLocal = (DataSourceLocalDataProvider)((LocalDataSource)localDS).ActualDataProvider;
				// The items source is cleared first so the INPC setting is in effect when the new
				// items source is attached.
				pLocal.ItemsSource = null;
				pLocal.ReactToINPCNotifications = true;
				pLocal.ItemsSource = dataSource as System.Collections.IEnumerable;
				
				AggregatedDataProvider agg = new AggregatedDataProvider();
				agg.TargetDataSource = localDS;
				this.SortDescriptions.AddOneWayTarget(agg.TargetDataSource.SortDescriptions);
				this.GroupDescriptions.AddOneWayTarget(agg.TargetDataSource.GroupDescriptions);
				this.FilterExpressions.AddOneWayTarget(agg.TargetDataSource.FilterExpressions);
				
				this.SummaryDescriptions.AddOneWayTarget(agg.TargetDataSource.SummaryDescriptions);
				ret.ToRelease.Add(() =>
				{
					this.SortDescriptions.RemoveOneWayTarget(agg.TargetDataSource.SortDescriptions);
					this.GroupDescriptions.RemoveOneWayTarget(agg.TargetDataSource.GroupDescriptions);
					this.FilterExpressions.RemoveOneWayTarget(agg.TargetDataSource.FilterExpressions);
					
					this.SummaryDescriptions.RemoveOneWayTarget(agg.TargetDataSource.SummaryDescriptions);
				});
				localDS.DeferAutoRefresh = false;

				if (desiredType == DataSeriesAdapterCachedProviderType.Flat)
				{
					IDataSourceLocalDataProvider outer = this.MakeFlat(ret, agg);
					ret.Provider = outer;
					if (requiresHighlighting)
					{
						this.GetHighlightedData(ret);
					}
					return ret;
				}
				else
				{
					ret.Provider = agg;
					return ret;
				}
			}

			// Plain sources with no descriptions get whatever provider the external adapter
			// returns.
			IDataSourceLocalDataProvider p = this.ExternalAdapter.GetDataProvider(dataSource);
			ret.Provider = p;
			return ret;
		}

		/// <summary>
		/// Builds a second provider that shows only the rows passing the highlight filters, joined
		/// to the main flat provider by the primary axis label. If no rule supplies a label,
		/// HighlightingProvider stays null and no highlighting happens.
		/// </summary>
		private void GetHighlightedData(DataSeriesAdapterProviderInfo info)
		{
			DataSeriesAdapterRunContext context = new DataSeriesAdapterRunContext(this);
			// Flushed so pending changes are applied before the rules inspect the provider for a
			// label.
			info.Provider.FlushAutoRefresh();
			context.PushDataSource(info.Provider);
			string pal = this.ResolvePrimaryAxisLabel(context, info);
			
			if (pal == null) return;

			if((info.Provider is FlatDataProvider))
			{
				FlatDataProvider outer = (FlatDataProvider)info.Provider;
				IDataSource aggSource = outer.TargetDataSource;
				// The clone of the aggregated source gets the highlight filters in place of
				// FilterExpressions, plus the same grouping, sorting and summaries, all as one-way
				// targets released through ToRelease.
				IDataSource cloned = aggSource.Clone();
				AggregatedDataProvider agg = (AggregatedDataProvider)((LocalDataSource)cloned).ActualDataProvider;
				IDataSource innerDS = agg.TargetDataSource;
				if (innerDS is LocalDataSource)
					((DataSourceLocalDataProvider)((LocalDataSource)innerDS).ActualDataProvider).ReactToINPCNotifications = true;
				
				this.HighlightFilterExpressions.AddOneWayTarget(innerDS.FilterExpressions);
				this.GroupDescriptions.AddOneWayTarget(innerDS.GroupDescriptions);
				this.SortDescriptions.AddOneWayTarget(innerDS.SortDescriptions);
				this.SummaryDescriptions.AddOneWayTarget(innerDS.SummaryDescriptions);

				info.ToRelease.Add(() =>
				{
					this.HighlightFilterExpressions.RemoveOneWayTarget(innerDS.FilterExpressions);
					this.GroupDescriptions.RemoveOneWayTarget(innerDS.GroupDescriptions);
					this.SortDescriptions.RemoveOneWayTarget(innerDS.SortDescriptions);
					this.SummaryDescriptions.RemoveOneWayTarget(innerDS.SummaryDescriptions);
				});
				cloned.FlushAutoRefresh();

				// Both flat providers left-join the same aggregated source to the filtered clone
				// on the label property and differ only in JoinCollisionType, LeftOnly for the
				// main provider and RightOnly for the highlighting one.
				FlatDataProvider hlOuter = new FlatDataProvider();
				hlOuter.TargetDataSource = aggSource;
				hlOuter.RightDataSource = cloned;
				outer.JoinType = FlatDataProviderJoinType.Left;
				outer.RightDataSource = cloned;
				outer.LeftJoinProperty = pal;
				outer.RightJoinProperty = pal;
				outer.JoinCollisionType = FlatDataProviderJoinCollisionType.LeftOnly;
				
				hlOuter.JoinType = FlatDataProviderJoinType.Left;
				hlOuter.RightDataSource = cloned;
				hlOuter.LeftJoinProperty = pal;
				hlOuter.RightJoinProperty = pal;
				hlOuter.JoinCollisionType = FlatDataProviderJoinCollisionType.RightOnly;
				info.Provider = outer;
				info.HighlightingProvider = hlOuter;
			}
		}

		/// <summary>
		/// Asks every rule for a label path and keeps the one from the highest-priority rule that
		/// returns non-null; ties keep the earlier rule. Example: rules with priorities 1 and 3
		/// that both return a path give the one from priority 3. A rule with priority -1 or lower
		/// is never chosen.
		/// </summary>
		private string ResolvePrimaryAxisLabel(DataSeriesAdapterRunContext context, DataSeriesAdapterProviderInfo info)
		{
			int p = -1;
			string value = null;
			for (int i = 0; i < this.Rules.Count; i++)
			{
				int tp = this.Rules[i].Priority;
				string str = this.Rules[i].GetPrimaryAxisLabelsString(context);
				if (str != null && tp > p)
				{
					value = str;
					p = tp;
				}
			}
			return value;
		}

		/// <summary>
		/// Puts the aggregated provider inside a fresh local data source and wraps that in a flat
		/// provider, whose sort descriptions follow PostSortDescriptions until the release action
		/// runs.
		/// </summary>
		private IDataSourceLocalDataProvider MakeFlat(DataSeriesAdapterProviderInfo info, AggregatedDataProvider agg)
		{
			LocalDataSource localDS = (LocalDataSource)this.ExternalAdapter.GetLocalDataSource(null);
			localDS.DataProvider = agg;
			FlatDataProvider flat = new FlatDataProvider();
			flat.TargetDataSource = localDS;
			this.PostSortDescriptions.AddOneWayTarget(flat.TargetDataSource.SortDescriptions);
			info.ToRelease.Add(() =>
			{
				this.PostSortDescriptions.RemoveOneWayTarget(flat.TargetDataSource.SortDescriptions);
			});
			return flat;
		}
		private void DestroyProvider(Dictionary<object, DataSeriesAdapterProviderInfo> providerCache, object dataSource, DataSeriesAdapterProviderInfo ret)
		{
			this.DestroyDataProvider(ret);
			providerCache.Remove(dataSource);
		}

		/// <summary>
		/// Runs and clears the release actions so the description collections stop targeting this
		/// provider's sources. It then detaches the update notifier and schema handler, and those
		/// of the highlighting provider if there is one. Clearing the list keeps a second call from
		/// repeating the removals.
		/// </summary>
		private void DestroyDataProvider(DataSeriesAdapterProviderInfo info)
		{
			if (info.ToRelease.Count > 0)
			{
				for (int i = 0; i < info.ToRelease.Count; i++)
				{
					info.ToRelease[i]();
				}
				info.ToRelease.Clear();
			}
			
			IDataSourceLocalDataProvider ds = info.Provider; 
			ds.UpdateNotifier = null;
			ds.SchemaChanged -= Provider_SchemaChanged;


			var highlightingProvider = info.HighlightingProvider;


			if (highlightingProvider != null)
			{
				highlightingProvider.UpdateNotifier = null;
				highlightingProvider.SchemaChanged -= Provider_SchemaChanged;
			}
	
		}
		/// <summary>
		/// Called by rules for a nested collection. It builds or reuses the collection's provider
		/// without wrapping it for descriptions, caches it with the current provider as parent, and
		/// runs all rules with the sub-path pushed. The three pops undo the three pushes, so the
		/// context is back where the caller left it.
		/// </summary>
		internal void RecurseRules(DataSeriesAdapterRunContext context, object subDataSource, string subPath, bool listenForSubPathChanges)
		{
			DataSeriesAdapterProviderInfo subProvider = GetProvider(subDataSource, false);
			this.CacheProvider(subDataSource, subProvider, context.GetCurrentDataSource(), listenForSubPathChanges);
			context.PushDataSource(subProvider.Provider);
			if (subProvider.HighlightingProvider != null)
			{
				context.PushHighlightingDataSource(subProvider.HighlightingProvider);
			}
			else
			{
				context.PushHighlightingDataSource(null);
			}
			context.PushPath(subPath);
			this.RunRules(context);
			context.PopPath();
			context.PopDataSource();
			context.PopHighlightingDataSource();
		}
		/// <summary>
		/// Caches a new provider for a non-null key, records its actual kind so GetProvider can
		/// compare it later, and subscribes to its schema changes. An already cached key is left
		/// unchanged.
		/// </summary>
		private void CacheProvider(object key, DataSeriesAdapterProviderInfo info, IDataSourceLocalDataProvider parentProvider, bool listenOnSub)
		{
			// A null key cannot be cached, so its release actions run at once and the description
			// links it added are removed immediately.
			if (key == null)
			{
				for (int i = 0; i < info.ToRelease.Count; i++)
				{
					info.ToRelease[i]();
				}
				info.ToRelease.Clear();
			}
			if (key != null && !this._cachedProviders.ContainsKey(key))
			{


				info.ProviderType = DataSeriesAdapterCachedProviderType.Simple;
				if ((info.Provider is AggregatedDataProvider))
					info.ProviderType = DataSeriesAdapterCachedProviderType.Aggregated;
				else
					if ((info.Provider is FlatDataProvider))
						info.ProviderType = DataSeriesAdapterCachedProviderType.Flat;

				info.InUse = true;
				this._cachedProviders.Add(key, info);
				info.Provider.SchemaChanged += Provider_SchemaChanged;
				if (info.HighlightingProvider != null)
				{
					info.HighlightingProvider.SchemaChanged += Provider_SchemaChanged;
				}
				// parentProvider is null for the top-level source, so only sub-collections attach
				// a notifier to their parent provider.
				if (parentProvider != null)
				{
					DataSeriesAdapterUpdateNotifier notif = new DataSeriesAdapterUpdateNotifier(this, info.Provider);
					parentProvider.UpdateNotifier = notif;
				}
				// With listenOnSub, the sub-provider and, if present, its highlighting provider
				// each get their own notifier.
				if (listenOnSub)
				{
					DataSeriesAdapterUpdateNotifier notif = new DataSeriesAdapterUpdateNotifier(this, info.Provider);
					info.Provider.UpdateNotifier = notif;
					if (info.HighlightingProvider != null)
					{
						DataSeriesAdapterUpdateNotifier hlNotif = new DataSeriesAdapterUpdateNotifier(this, info.HighlightingProvider);
						info.HighlightingProvider.UpdateNotifier = hlNotif;
					}
				}
			}
		}

		/// <summary>
		/// Schema changes raised during a Refresh are ignored because a rebuild is already under
		/// way.
		/// </summary>
		void Provider_SchemaChanged(object sender, DataSourceDataProviderSchemaChangedEventArgs args)
		{
			if (!this._duringRefresh)
			{
				this.Refresh();
			}
		}

		/// <summary>
		/// Every item-level change reported for a provider rebuilds everything through Refresh; the
		/// provider, index and items are not used.
		/// </summary>
		internal void OnProviderCleared(IDataSourceLocalDataProvider _provider)
		{
			this.Refresh();
		}

		internal void OnProviderItemInserted(IDataSourceLocalDataProvider _provider, int index, object newItem)
		{
			this.Refresh();
		}

		internal void OnProviderItemRemoved(IDataSourceLocalDataProvider _provider, int index, object oldItem)
		{
			this.Refresh();
		}

		internal void OnProviderItemSet(IDataSourceLocalDataProvider _provider, int index, object oldItem, object newItem)
		{
			this.Refresh();
		}
	}

	/// <summary>
	/// Bookkeeping for one cached provider: ToRelease holds actions that remove the one-way
	/// description links made while building it, ProviderType is the kind compared on reuse, and
	/// InUse is the mark for the sweep in Refresh.
	/// </summary>
	internal class DataSeriesAdapterProviderInfo
	{
		public DataSeriesAdapterProviderInfo()
		{
			this.ToRelease = new List<Action>();
		}

		public List<Action> ToRelease { get; set; }

		public DataSeriesAdapterCachedProviderType ProviderType { get; set; }

		public IDataSourceLocalDataProvider Provider { get; set; }

		public IDataSourceLocalDataProvider HighlightingProvider { get; set; }

		public bool InUse { get; set; }
	}
}
