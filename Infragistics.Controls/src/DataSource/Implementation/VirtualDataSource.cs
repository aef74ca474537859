/*
 * Serves rows from a virtual data provider in fixed-size pages that are kept in an LRU cache keyed
 * by page index, while a prediction engine asks for the pages the view will need through
 * AddCandidate and RemoveCandidate. The provider answers through its PageLoaded callback, which is
 * moved onto the execution context, and ReceivePage then caches the page and captures schema, root
 * summaries and group information. The first group information after a refresh builds a section
 * map that places synthetic header, footer and summary rows between data rows. GetPageOffset turns
 * a displayed index into a page and offset, so lookups return either a cached data item or a
 * synthetic DataSourceSpecialRow. A committed transaction is converted into key/value dictionaries
 * and sent to the provider as one batch request.
 */
#pragma warning disable CS1591 // allow missing XML comments

using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using Infragistics.Controls.DataSource.Implementation;
using System.Data.Common;
using Infragistics.Controls.DataSource;
using Infragistics.Controls.DataSource.Transactions;

namespace Infragistics.Controls.DataSource.Implementation
{
	/// <summary>
	/// Acts as the page candidate sink of its own PagePredictionEngine, so the engine's
	/// AddCandidate and RemoveCandidate calls land here and are turned into reference-counted page
	/// requests on the provider.
	/// </summary>
	internal class VirtualDataSource : BaseDataSource, IPageCandidatesSink
	{
		/// <summary>
		/// Page size asked of the provider, 50 by default; a change is copied into ActualPageSize
		/// and pushed to the provider by PropertyUpdatedOverride.
		/// </summary>
		int _pageSizeRequested = 50;
		internal const string PageSizeRequestedPropertyName = "PageSizeRequested";

		/// <summary>
		/// Upper bound for the page cache; on change it becomes _actualPages.MaxItems, and the
		/// cache below starts at the same 200.
		/// </summary>
		int _maxCachedPages = 200;
		internal const string MaxCachedPagesPropertyName = "MaxCachedPages";

		/// <summary>
		/// Page size used for all index arithmetic; after a refresh the first received page may
		/// replace it with the size the provider reports.
		/// </summary>
		int _actualPageSize = 50;
		/// <summary>
		/// Number of distinct root summary rows built from _summaryResults; these rows sit at the
		/// very end of ActualCount.
		/// </summary>
		int _rootSummaryRowCount;
		/// <summary>
		/// User-assigned provider; PropertyUpdatedOverride copies it into _actualDataProvider,
		/// which is the provider really used.
		/// </summary>
		IDataSourceVirtualDataProvider _dataProvider;
		IDataSourceVirtualDataProvider _actualDataProvider;
		internal const string DataProviderPropertyName = "DataProvider";
		internal const string ActualDataProviderPropertyName = "ActualDataProvider";

		/// <summary>
		/// Cleared on refresh; while false, the first page that arrives may set ActualPageSize, and
		/// after that page it is true, so later pages cannot change the size.
		/// </summary>
		[DontObfuscate]
		protected bool ActualPageSizePopulated;
		internal const string ActualPageSizePropertyName = "ActualPageSize";

		/// <summary>
		/// One entry per group level, each holding the most recent section that began a new key
		/// value at that level; BuildSectionHierarchy reads it to pick parent sections.
		/// </summary>
		SectionData[] _previousSectionsCache;
		SummaryCalculator[][] _previousSummaryCalculators;
		/// <summary>
		/// Set while RefreshInternalOverride clears items itself, so OnClearItemsOverride does not
		/// queue yet another refresh from inside a refresh.
		/// </summary>
		bool _dontQueueOnClear;
		/// <summary>
		/// Taken from the first page that carries group information after a refresh; while
		/// non-null, the full count comes from the section map, and SetIsRowExpandedAtIndex reuses
		/// it to rebuild sections.
		/// </summary>
		ISectionInformation[] _groupInformation;
		/// <summary>
		/// Root-level summary results taken from the first page that carries them after a refresh;
		/// each entry's SummaryIndex points into SummaryDescriptions.All, or is -1.
		/// </summary>
		ISummaryResult[] _summaryResults;

		/// <summary>
		/// Keys are boxed page indices; the least recently used page is evicted once MaxItems is
		/// exceeded.
		/// </summary>
		LRUCache<object, IDataSourcePage> _actualPages = new LRUCache<object, IDataSourcePage>(200);
		/// <summary>
		/// Maps a view page index from the prediction engine to the data pages requested for it, so
		/// RemoveCandidate releases exactly those pages.
		/// </summary>
		System.Collections.Generic.Dictionary<object, int[]> _pageCandidates = new Dictionary<object, int[]>();
		/// <summary>
		/// Reference count per data page; the provider request is added when a count reaches 1 and
		/// withdrawn when it falls to 0.
		/// </summary>
		System.Collections.Generic.Dictionary<int, int> _pageRequestCounts = new Dictionary<int, int>();
		SectionMap _sectionMap = new SectionMap();
		/// <summary>
		/// These _last fields remember the inputs of the previous GetStickyRowsInRange call; when
		/// all of them still match, the cached _pinnedRowsInOrder is returned without rebuilding
		/// it.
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
		/// Keyed by header expansion key strings; only states that differ from
		/// IsSectionExpandedDefault are stored here.
		/// </summary>
		Dictionary<string, bool> _expansionStates = new Dictionary<string, bool>();
		/// <summary>
		/// Per-property comparability flags for the primary key comparer, computed lazily by
		/// EnsureComparables from a cached item.
		/// </summary>
		bool[] _schemaComparables;
		/// <summary>
		/// Set after an expansion toggle has rebuilt the section map, so the next refresh keeps
		/// cached pages and sections instead of discarding them.
		/// </summary>
		bool _expansionStateChanged;
		/// <summary>
		/// Wires the prediction engine to this instance as its sink and gives it the same
		/// SectionMap object, so both see section changes without copying.
		/// </summary>
		public VirtualDataSource()
			: base()
		{
			this.PredictionEngine = new PagePredictionEngine();
			this.PredictionEngine.PageCandidatesSink = this;
			this.PredictionEngine.PageSize = this.ActualPageSize;
			this.PredictionEngine.SectionMap = this._sectionMap;
			this.PredictionEngine.ExecutionContext = this.ExecutionContext;

			this.IsReadOnly = true;
		}

		/// <summary>
		/// When section content is hidden, headers are the only rows left, so they are reported as
		/// collapsible whatever the base setting is.
		/// </summary>
		public override bool IsSectionCollapsable
		{
			get
			{
				if (!this.IsSectionContentVisible) { return true; }
				return base.IsSectionCollapsable;
			}
			set
			{
				base.IsSectionCollapsable = value;
			}
		}

		/// <summary>
		/// Hidden content forces collapsed by default; a non-collapsible section is reported as
		/// expanded, because it could never be opened otherwise.
		/// </summary>
		public override bool IsSectionExpandedDefault
		{
			get
			{
				if (!this.IsSectionContentVisible) { return false; }
				if (this.IsSectionCollapsable) { return base.IsSectionExpandedDefault; }
				return true;
			}
			set
			{
				base.IsSectionExpandedDefault = value;
			}
		}



		protected PagePredictionEngine PredictionEngine { get; set; }
		[DontObfuscate]
		override protected IDataSourceDataProvider ActualBaseDataProvider
		{
			get
			{
				return this.ActualDataProvider;
			}
		}
		[JsonAPISuppressWidgetMember]
		public IDataSourceVirtualDataProvider DataProvider
		{
			get
			{
				return this._dataProvider;
			}
			set
			{
				var old = this._dataProvider;
				this._dataProvider = value;
				if ((object)old != (object)this._dataProvider)
				{
					this.OnPropertyUpdated(VirtualDataSource.DataProviderPropertyName, old, this._dataProvider);
				}
			}
		}
		[JsonAPISuppressWidgetMember]
		public IDataSourceVirtualDataProvider ActualDataProvider
		{
			get
			{
				if (this._actualDataProvider == null)
				{
					this.ActualDataProvider = this.ResolveDataProvider();
				}
				return this._actualDataProvider;
			}
			// Assigning through this setter raises the update that makes PropertyUpdatedOverride
			// hook the page and batch callbacks onto the new provider.
			internal set
			{
				var old = this._actualDataProvider;
				this._actualDataProvider = value;
				if ((object)old != (object)this._actualDataProvider)
				{
					this.OnPropertyUpdated(VirtualDataSource.ActualDataProviderPropertyName, old, this._actualDataProvider);
				}
			}
		}
		public int PageSizeRequested
		{
			get
			{
				return this._pageSizeRequested;
			}
			set
			{
				int oldValue = this._pageSizeRequested;
				this._pageSizeRequested = value;
				if (oldValue != this._pageSizeRequested)
				{
					this.OnPropertyUpdated(VirtualDataSource.PageSizeRequestedPropertyName, oldValue, this._pageSizeRequested);
				}
			}
		}

		[DontObfuscate]
		protected void ResetCache()
		{
			if (this.ExternalVirtualDataSource != null)
			{
				this.ExternalVirtualDataSource.ResetCache();
			}
			this.ResetCacheOverride();
		}

		[DontObfuscate]
		virtual protected void ResetCacheOverride()
		{
			this._actualPages.Clear();
		}

		public int MaxCachedPages
		{
			get
			{
				return this._maxCachedPages;
			}
			set
			{
				int oldValue = this._maxCachedPages;
				this._maxCachedPages = value;
				if (oldValue != this._maxCachedPages)
				{
					this.OnPropertyUpdated(VirtualDataSource.MaxCachedPagesPropertyName, oldValue, this._maxCachedPages);
				}
			}
		}

		public int ActualPageSize
		{
			get
			{
				return this._actualPageSize;
			}
			// A change reaches the prediction engine's PageSize and queues a refresh through
			// PropertyUpdatedOverride.
			internal set
			{
				int oldValue = this._actualPageSize;
				this._actualPageSize = value;
				if (oldValue != this._actualPageSize)
				{
					this.OnPropertyUpdated(VirtualDataSource.ActualPageSizePropertyName, oldValue, this._actualPageSize);
				}
			}
		}

        /// <summary>
        /// Guards against re-entry: the external source's Is...SupportedOverride may read these
        /// properties back, and while the flag is set they return false instead of recursing.
        /// </summary>
        bool _checkingExternal = false;
		/// <summary>
		/// Sorting support comes from the external data source; with none, or during a nested read,
		/// it is false.
		/// </summary>
		public override bool IsSortingSupported
		{
			get
			{
                if (this.ExternalDataSource != null && !this._checkingExternal)
                {
                    this._checkingExternal = true;
                    var result = this.ExternalDataSource.IsSortingSupportedOverride;
                    this._checkingExternal = false;
                    return result;
                }

                return false;
			}
		}

		public override bool IsFilteringSupported
		{
			get
			{
                if (this.ExternalDataSource != null && !this._checkingExternal)
                {
                    this._checkingExternal = true;
                    var result = this.ExternalDataSource.IsFilteringSupportedOverride;
                    this._checkingExternal = false;
                    return result;
                }

                return false;
			}
		}

		public override bool IsGroupingSupported
		{
			get
			{
                if (this.ExternalDataSource != null && !this._checkingExternal)
                {
                    this._checkingExternal = true;
                    var result = this.ExternalDataSource.IsGroupingSupportedOverride;
                    this._checkingExternal = false;
                    return result;
                }

                return false;
			}
		}

		IExternalVirtualDataSource _externalVirtualDataSource;
		/// <summary>
		/// Setting this re-resolves ActualDataProvider at once, so assigning null also clears the
		/// provider.
		/// </summary>
		protected internal IExternalVirtualDataSource ExternalVirtualDataSource
		{
			get
			{
				return this._externalVirtualDataSource;
			}
			set
			{
				this._externalVirtualDataSource = value;
				this.ActualDataProvider = this.ResolveDataProvider();
			}
		}

		[DontObfuscate]
		protected IDataSourceVirtualDataProvider ResolveDataProvider()
		{
			if (this.ExternalVirtualDataSource == null) { return null; }
			return this.ExternalVirtualDataSource.ResolveDataProvider();
		}

		/// <summary>
		/// Propagates property changes: PageSizeRequested sets ActualPageSize, which then updates
		/// the prediction engine, and most steps queue an auto refresh so pages are fetched again
		/// under the new settings.
		/// </summary>
		protected override void PropertyUpdatedOverride(string propertyName, object oldValue, object newValue)
		{
			base.PropertyUpdatedOverride(propertyName, oldValue, newValue);
			switch(propertyName)
			{
				case VirtualDataSource.DataProviderPropertyName:
					this.ActualDataProvider = this.DataProvider;
					this.QueueAutoRefresh();
					break;
				case BaseDataSource.ExecutionContextPropertyName:
					this.PredictionEngine.ExecutionContext = this.ExecutionContext;
					break;
				case VirtualDataSource.ActualDataProviderPropertyName:
					// The callbacks are assigned, not added, so the provider reports to exactly
					// one handler, this instance.
					if (this.ActualDataProvider != null)
					{
						this.ActualDataProvider.PageSizeRequested = this.PageSizeRequested;
						this.ActualDataProvider.PageLoaded = this.DataProvider_PageLoaded;
						this.ActualDataProvider.BatchCompleted = this.DataProvider_BatchCompleted;
					}
					this.QueueAutoRefresh();
					break;
				case VirtualDataSource.PageSizeRequestedPropertyName:
					this.ActualPageSize = this.PageSizeRequested;
					if (this.ActualDataProvider != null)
					{
						this.ActualDataProvider.PageSizeRequested = this.PageSizeRequested;
					}
					this.QueueAutoRefresh();
					break;
				case ActualPageSizePropertyName:
					this.PredictionEngine.PageSize = this.ActualPageSize;
					this.QueueAutoRefresh();
					break;
				case BaseDataSource.FirstVisibleIndexRequestedPropertyName:
					this.PredictionEngine.FirstVisibleIndexRequested = this.FirstVisibleIndexRequested;
					break;
				case BaseDataSource.LastVisibleIndexRequestedPropertyName:
					this.PredictionEngine.LastVisibleIndexRequested = this.LastVisibleIndexRequested;
					break;
				case BaseDataSource.ActualCountPropertyName:
					// Without sections the engine gets the provider's count of data rows; once
					// sections exist it gets ActualCount, which includes synthetic header, footer
					// and summary rows.
					if (this.ActualDataProvider != null && !this._sectionMap.HasSections)
					{
						this.PredictionEngine.FullCount = this.ActualDataProvider.ActualCount;
					}
					else
					{
						this.PredictionEngine.FullCount = this.ActualCount;
					}
					this.QueueAutoRefresh();
					break;
				case VirtualDataSource.MaxCachedPagesPropertyName:
					this._actualPages.MaxItems = this.MaxCachedPages;
					break;
				default:
					break;
			}
		}

		/// <summary>
		/// Turns a displayed index into a data row index by subtracting the section's
		/// FirstRowDisplacement; an index past every section uses the last section, for example
		/// displayed 10 in a section displaced by 3 gives 7.
		/// </summary>
		int GetRealIndex(int index)
		{
			if (this.HasGroups && this._sectionMap.HasSections)
			{
				var section = this.GetSection(index);
				if (section == null) { section = this._sectionMap.GetLastSection(); }
				return index - section.FirstRowDisplacement;
			}
			return index;
		}

		/// <summary>
		/// The provider may call this from any thread; with an execution context the page is
		/// handled through that context, otherwise it is handled inline.
		/// </summary>
		void DataProvider_PageLoaded(IDataSourcePage page, int currentFullCount, int actualPageSize)
		{
            IDataSourceExecutionContext context = this.ExecutionContext;
            if (context == null)
            {
                this.ReceivePage(page, currentFullCount, actualPageSize);
            }
            else
            {
                context.Execute(() =>
                {
                    this.ReceivePage(page, currentFullCount, actualPageSize);
                });
            }
        }

        /// <summary>
        /// A null page carries only a new count, so ActualCount is updated and nothing is cached.
        /// </summary>
        void ReceivePage(IDataSourcePage page, int currentFullCount, int actualPageSize)
        {
            if (page == null)
            {
                currentFullCount = this.ResolveFullCount(currentFullCount);
                if (this.ActualCount != currentFullCount) { this.ActualCount = currentFullCount; }
                return;
            }
            // The provider's page size is adopted only for the first page after a refresh, so
            // pages already indexed are not reinterpreted.
            if (actualPageSize != this.ActualPageSize)
            {
                if (!this.ActualPageSizePopulated)
                {
                    this.ActualPageSize = actualPageSize;
                }
            }
            this.ActualPageSizePopulated = true;
            int index = page.PageIndex();
            // The arrived page lowers its request count; if no candidate still holds it, the
            // provider request is withdrawn.
            this.DecrementPageCount(index);
            this._actualPages[index] = page;
            IDataSourceSchema pageSchema = page.Schema();
            if (pageSchema != null)
            {
                this.ActualSchema = pageSchema;
            }
            var summaryResults = page.GetSummaryInformation();
            // Root summaries are captured once per refresh, and only when summary descriptions
            // exist; each result is matched to its description index.
            if (this.SummaryDescriptions.All.Count > 0 && this._summaryResults == null && summaryResults != null)
            {
                this._summaryResults = summaryResults;
                for (int i = 0; i < this._summaryResults.Length; i++)
                {
                    this._summaryResults[i].SummaryIndex = this.FindMatchingSummaryDescription(this._summaryResults[i]);
                }

                // till we have multiple aggregation levels for the root just use count of passed in root level summaries
                // grouped summaries would be counted per level
                var rootSummaryRows = SectionData.GetSummaryRowsFromResults(this._summaryResults);
                this._rootSummaryRowCount = rootSummaryRows.Count;
            }
            var groupInfo = page.GetGroupInformation();
            // Sections are built once per refresh from the first page that carries group
            // information, and later pages reuse that map; a full build also consumes any pending
            // expansion-change flag.
            if (this.GroupDescriptions.All.Count > 0 && this._groupInformation == null && groupInfo != null)
            {
                // Sections
                this._groupInformation = groupInfo;
                this.PopulateSections();

                this._expansionStateChanged = false;
            }
            // The count is recomputed after sections exist, so synthetic rows and root summary
            // rows are included before ActualCount is set.
            currentFullCount = this.ResolveFullCount(currentFullCount);
            if (this.ActualCount != currentFullCount)
            {
                this.ActualCount = currentFullCount;
            }
            this.NotifyPageContentChanged(page);
        }

		/// <summary>
		/// Linear search for the first description with the same PropertyName and Operand; -1 when
		/// none matches.
		/// </summary>
		int FindMatchingSummaryDescription(ISummaryResult summaryResult)
		{
			for (int i = 0; i < this.SummaryDescriptions.All.Count; i++)
			{
				SummaryDescription surrogate = this.SummaryDescriptions.All[i];
				if (surrogate.PropertyName == summaryResult.PropertyName &&
					surrogate.Operand == summaryResult.Operand)
				{
					return i;
				}
			}
			return -1;
		}

		/// <summary>
		/// With groups, the section map's total (data plus synthetic rows) is used and the provider
		/// count is ignored; otherwise, for example, 100 provider rows plus 2 root summary rows
		/// give 102.
		/// </summary>
		protected override int ResolveFullCount(int currentFullCount)
		{
			if (this._groupInformation != null)
			{
				return this._sectionMap.FullCount + this.GetRootSummaryRowCount();
			}
			return currentFullCount + this.GetRootSummaryRowCount();
		}

		/// <summary>
		/// Builds one SectionData per group entry in displayed-index space: startIndex is where the
		/// next section begins, and sectionEndIndexDisplacement counts the synthetic rows added so
		/// far, which shift every later data row. A second pass removes sections hidden under
		/// collapsed parent headers.
		/// </summary>
		void PopulateSections()
		{
			int startIndex = 0;
			// note: if we are in SplitPerLevel mode, we only emit rows for levels that are expanded.

			int sectionEndIndexDisplacement = 0;
			bool shouldEmitSectionHeaders = this.ShouldEmitSectionHeaders;
			bool shouldEmitSectionFooters = this.ShouldEmitSectionFooters;
			for (int i = 0; i < this._groupInformation.Length; i++)
			{
				var sectionInformation = this._groupInformation[i];
				var sectionData = new SectionData();
				// Data rows in this section start displaced by every synthetic row of earlier
				// sections; this section's own top rows are added below.
				int firstRowDisplacement = sectionEndIndexDisplacement;
				// Example: group entry StartIndex 10, EndIndex 14 at startIndex 0 gives an own
				// count of 4 and SectionEndIndex 4, before headers and summaries extend it.
				int sectionOwnRowCount = sectionInformation.EndIndex - sectionInformation.StartIndex;

				sectionData.SectionStartIndex = startIndex;
				sectionData.SectionIndex = i;
				sectionData.RowCount = new int[this.GroupDescriptions.All.Count];
				for (int j = 0; j < this.GroupDescriptions.All.Count; j++)
				{
					sectionData.RowCount[j] = 0;
				}

				sectionData.SectionEndIndex = startIndex + sectionOwnRowCount;
				sectionData.FirstRowDisplacement = 0;
				sectionData.SectionKeyNames = sectionInformation.GroupKeyProperties;
				sectionData.SectionKeyValues = sectionInformation.GroupKeyValues;
				sectionData.SummaryLocations = new int[0];

				sectionData.InitializeExpandedStates(this.SectionHeaderDisplayMode, this.IsSectionExpandedDefault);

				// Passing true for the first entry resets the per-level cache so every level
				// starts at this section.
				this.BuildSectionHierarchy(sectionData, i == 0);

				if (shouldEmitSectionFooters)
				{
					// One footer per header level; collapsed headers below remove theirs again.
					sectionData.FooterCount = sectionData.HeaderStates.Length;
				}

				int headerSummaryRowCount = 0;
				sectionData.SummaryResults2 = new ISummaryResult[this.GroupDescriptions.All.Count][];
				// Group summaries are kept only in the last slot of SummaryResults2; each result
				// gets its description index and the section's key values, and
				// headerSummaryRowCount becomes the number of distinct summary rows.
				if (this.SummaryScope == DataSourceSummaryScope.Auto || this.SummaryScope == DataSourceSummaryScope.Groups)
				{
                    if (sectionInformation.SummaryResults != null)
                    {
					    // all agg levels EXCEPT first are summary only in rows
					    sectionData.SummaryResults2[sectionData.SummaryResults2.Length - 1] = sectionInformation.SummaryResults;
					    if (sectionData.SummaryResults2 != null)
					    {
						    for (int j = 0; j < sectionData.SummaryResults2[sectionData.SummaryResults2.Length - 1].Length; j++)
						    {
							    var result = sectionData.SummaryResults2[sectionData.SummaryResults2.Length - 1][j];
							    result.SummaryIndex = this.FindMatchingSummaryDescription(result);
							    result.GroupKey = sectionData.SectionKeyValues;
						    }
						    // create summary rows for the groups that represent any non-default aggregation method
						    // with defaults being skipped unless there are none otherwise.
						    // ghosting: the index of the summary is tied to the index of the aggregation description in combination with the property name and operand
						    var summaryRows = SectionData.GetSummaryRowsFromResults(sectionData.SummaryResults2[sectionData.SummaryResults2.Length - 1]);
						    headerSummaryRowCount = summaryRows.Count;
					    }
                    }
				}
				// Top summary rows push the data rows down through firstRowDisplacement, while
				// bottom ones only lengthen the section; both add to the displacement carried into
				// later sections.
				if (this.IncludeSummaryRowsInSection && this.ShouldEmitSummaryRows)
				{
					// root aggregations are experienced as a regular row in this flow, but there is exactly one allowed per root since we don't multiple levels there.
					if (this.IsSectionSummaryRowsAtBottom)
					{
						sectionData.SummaryBottomCount = headerSummaryRowCount;
					}
					else
					{
						sectionData.SummaryTopCount = headerSummaryRowCount;
						firstRowDisplacement += headerSummaryRowCount;
					}

					sectionEndIndexDisplacement += headerSummaryRowCount;
					sectionData.SectionEndIndex = sectionData.SectionEndIndex + headerSummaryRowCount;
				}

				if (shouldEmitSectionFooters)
				{
					sectionEndIndexDisplacement += 1; // for the footer
				}
				if (shouldEmitSectionHeaders)
				{
					// With a parent, headers start at the first level whose key differs from the
					// parent's: parent (A, X) and this (A, Y) give firstValidRow 1, since the A
					// header belongs to the parent.
					int firstValidRow = 0;
					sectionData.HeaderOffsets = new int[sectionData.HeaderStates.Length];
					if (sectionData.ParentSection > -1)
					{
						// figure out which row is the first non-matching parent key so we can hop into the 
						// middle of a hierarchy of incoming header locations for subgroups
						var parentSec = this._sectionMap.Sections[sectionData.ParentSection];
						for (int pIndex = 0; pIndex < parentSec.SectionKeyValues.Length; pIndex++)
						{
							firstValidRow = pIndex;
							if (!parentSec.SectionKeyValues[pIndex].Equals(sectionData.SectionKeyValues[pIndex]))
							{
								break;
							}
						}
					}
					// Each emitted header lengthens the section, shifts its data rows and shifts
					// later sections by one; HeaderOffsets records its position relative to the
					// section start.
					for (int hIndex = firstValidRow; hIndex < sectionData.HeaderStates.Length; hIndex++)
					{
						sectionEndIndexDisplacement += 1; // for this header
						firstRowDisplacement += 1; // for this header
						sectionData.SectionEndIndex += 1; // for this header

						var unspacedKey = this.CombineSectionKeysAndValues(sectionData, hIndex);
						sectionData.HeaderExpansionKeys[hIndex] = unspacedKey;

						sectionData.HeaderOffsets[hIndex] = hIndex - firstValidRow;
						if (this._expansionStates.ContainsKey(unspacedKey))
						{
							sectionData.HeaderStates[hIndex] = this._expansionStates[unspacedKey];
						}
						else
						{
							// Headers without a stored state take the default; only deviations
							// from the default are kept in _expansionStates.
							sectionData.HeaderStates[hIndex] = this.IsSectionExpandedDefault;
						}

						// if the user wants a collapsed state, move everything that was positioned visibly.
						// we could have started off inside of a parent header here, which is fine.
						if (!sectionData.HeaderStates[hIndex])
						{
							int currentHeaderDisplacement = 0; // the current number of rows displaced by this header.  Headers don't displace anything.
							int skipHeaders = (sectionData.HeaderStates.Length - 1) - hIndex;

							sectionData.SectionEndIndex -= currentHeaderDisplacement;

							sectionEndIndexDisplacement -= currentHeaderDisplacement;
							if (shouldEmitSectionFooters)
							{
								sectionEndIndexDisplacement -= 1; // for the footer
								sectionData.FooterCount -= 1;
							}

							// skip the loop past any remaining headers that are in the header hierarchy (nested and child)
							// if the state of a header header is true, we must have still displaced them.
							hIndex = hIndex + skipHeaders;
						}
					}
				}

				sectionData.HeaderCount = shouldEmitSectionHeaders ? sectionData.GetHeaderCount() : 0;
				sectionData.FirstRowDisplacement = firstRowDisplacement;

				this._sectionMap.IncrementRowCount(sectionData, sectionOwnRowCount + 1); // plus one to include the next item (the preceding data row or the next group row)

				// With content hidden, the level's data rows and summary rows come off both the
				// section end and the running displacement, leaving only header rows; RowCount is
				// filled by IncrementRowCount above.
				if (!sectionData.IsSectionContentVisible)
				{
					int level = sectionData.GetLevel();
					sectionData.SectionEndIndex -= sectionData.RowCount[level] + headerSummaryRowCount;
					sectionEndIndexDisplacement -= sectionData.RowCount[level] + headerSummaryRowCount;
				}

				// Section ends are inclusive, so the next section starts one past this end.
				startIndex = sectionData.SectionEndIndex + 1;
				this._sectionMap.Sections.Add(sectionData);

				// Visibility is asked of the map after the section is added, since the check may
				// look at its parents.
				sectionData.IsSectionVisible = this._sectionMap.IsVisible(sectionData);
			}

			// clean out sections that are not visible receptive to expansion headers
			// do this after all the expansion indices should have been assigned because not every
			// visibility check is up to date until after the whole thing is set up.
			int removedSectionCount = 0;
			// Removing a hidden section shifts every following section back by its inclusive row
			// count, for example 5 rows for a section spanning 20 to 24; i-- revisits the slot
			// that now holds the next section, and surviving sections have their ParentSection
			// lowered by the number removed so far.
			for (int i = 0; i < this._sectionMap.Sections.Count; i++)
			{
				var section = this._sectionMap.Sections[i];
				if (this.ShouldEmitSectionHeaders && !section.IsSectionVisible)
				{
					int cnt = (section.SectionEndIndex - section.SectionStartIndex) + 1; // range needs to be inclusive
					// cut it out of the sections list array to keep all future code from thinking it exists.
					this._sectionMap.RemoveSection(section.SectionIndex);

					this._sectionMap.OffsetSucceedingFromRemovedSection(section, -cnt, -cnt);

					i--;
					removedSectionCount++;
				}
				else
				{
					// since we are removing sections we need to rebase our indices.
					if (section.ParentSection > -1)
					{
						section.ParentSection -= removedSectionCount;
					}
				}
			}
		}

		/// <summary>
		/// Sets currentSection.ParentSection from the keys of earlier sections and updates
		/// _previousSectionsCache; it has to run in section order, because each call compares
		/// against the state left by the previous one.
		/// </summary>
		void BuildSectionHierarchy(SectionData currentSection, bool initial)
		{
			// we are going to go through the available cache of sections gotten from all 
			// pages requested so far and recreate the section hierarchy based on it.

			if (initial)
			{
				// On the first section every level points at it, so later comparisons have a
				// non-null reference at each level.
				this._previousSectionsCache = new SectionData[this.GroupDescriptions.All.Count];
				// prime it with the first one we were passed
				for (int i = 0; i < this._previousSectionsCache.Length; i++)
				{
					this._previousSectionsCache[i] = currentSection;
				}
			}

			// group level summaries need to be housed on the preceding section so there is 
			// a corresponding row on top of that section for the summary to live in.
			// so we need to look at others summaries from a sort of dependent point of view
			if (this.SectionHeaderDisplayMode == DataSourceSectionHeaderDisplayMode.Split)
			{
				// splitPerLevel it the default mode.  each header "level" is always assumed to have 
				// it's own summary columns above it preceding the header.  Every change in value
				// will cause every level below that value to change to produce a different row with 
				// different header and preceding data.
				bool foundDivergentHeader = false;
				for (int i = currentSection.SectionKeyNames.Length, j = 0; j < i; j++)
				{
					if (foundDivergentHeader)
					{
						this._previousSectionsCache[j] = currentSection;
					}
					else
					{
						bool diverges = false;
						// Null keys are compared by reference so a null value does not throw on
						// Equals.
						if (this._previousSectionsCache[j].SectionKeyValues[j] == null)
						{
							diverges = currentSection.SectionKeyValues[j] != null;
						}
						else
						{
							diverges = !(this._previousSectionsCache[j].SectionKeyValues[j].Equals(currentSection.SectionKeyValues[j]));
						}
						if (diverges)
						{
							this._previousSectionsCache[j] = currentSection;
							// found the first divergent level
							if ((j - 1) > -1)
							{
								int currentDivergentLevel = j - 1;
								while (currentDivergentLevel >= 0 && this._previousSectionsCache[currentDivergentLevel].IsRemoved)
								{
									currentDivergentLevel--;
								}
								currentSection.ParentSection = this._previousSectionsCache[currentDivergentLevel].SectionIndex;
							}
							foundDivergentHeader = true;
						}
					}
				}
			}
			else
			{
				// unified is where one level of a hierarchy can have one row per header per index into the datasource.
				// think of an "initial" report mode for a tabbed grid.

				// everything here has to change if we become altered because this only holds for a single level header.

				// if any of the group levels are dissimillar, we need to start a new section because we have nowhere to preced it.
				bool diverging = false;
				// A single level is tracked here: any differing key replaces the level-0 entry,
				// and no parent is assigned.
				for (int i = 0; i < currentSection.SectionKeyNames.Length; i++)
				{
					// trust me and don't call trycompare here.
					if (this._previousSectionsCache[0].SectionKeyValues[i] == null)
					{
						if (this._previousSectionsCache[0].SectionKeyValues[i] == currentSection.SectionKeyValues[i])
						{
							continue;
						}
						diverging = true;
						break;
					}
					else
					{
						if (!(this._previousSectionsCache[0].SectionKeyValues[i].Equals(currentSection.SectionKeyValues[i])))
						{
							diverging = true;
							break;
						}
					}
				}
				if (diverging)
				{
					this._previousSectionsCache[0] = currentSection;
				}
			}
		}

		private void AggregateItem(SectionData section)
		{
		}

		/// <summary>
		/// Turns the page's data row range into displayed indices and reports it as actualized; a
		/// page past the provider's count is ignored.
		/// </summary>
		private void NotifyPageContentChanged(IDataSourcePage page)
		{
			if (this.UpdateNotifier != null)
			{
				// For example page 3 with size 50 covers data rows 150 to 199 before displacement.
				int startIndex = page.PageIndex() * this.ActualPageSize;
				if (this.ActualDataProvider != null && startIndex > this.ActualDataProvider.ActualCount)
				{
					return; // this page is outside of the scope of what the data provider says exists
				}
				int startDisplaced = this.GetDisplacedIndex(startIndex);
				int endDisplaced = this.GetDisplacedIndex(startIndex + page.Count() - 1);

				// When the row just above the range is a section header, the range grows by one so
				// that header is refreshed with its data.
				if (startDisplaced > 0 && this.GetRowType(startDisplaced - 1) == DataSourceRowType.SectionHeader)
				{
					--startDisplaced;
				}
				// An empty source with an empty page is reported as a clear rather than as a
				// range.
				if (this.ActualCount == 0 && page.Count() == 0)
				{
					this.OnClearItems();
					return;
				}
				this.UpdateNotifier.RangeActualized(startDisplaced, endDisplaced);
			}
		}

		/// <summary>
		/// Inverse of GetRealIndex: data row 7 in a section displaced by 3 shows at 10; with hidden
		/// content the section's start (its header) is returned instead.
		/// </summary>
		private int GetDisplacedIndex(int startIndex)
		{
			if (this.HasGroups && this._sectionMap.HasSections)
			{
				var section = this._sectionMap.GetSectionFromRealIndex(startIndex);
				if (section == null) { section = this._sectionMap.GetLastSection(); }
				if (!section.IsSectionContentVisible)
				{
					return section.SectionStartIndex;
				}
				return startIndex + section.FirstRowDisplacement;
			}
			return startIndex;
		}

		/// <summary>
		/// Runs the callback synchronously on the calling thread.
		/// </summary>
		private void DirectlyExecute(DataSourceExecutionContextExecuteCallback callback)
		{
			callback();
		}

		[SuppressWidgetMember]
		public override bool IsVirtual
		{
			get
			{
				return true;
			}
		}

		/// <summary>
		/// Only data rows on pages not yet cached are placeholders; synthetic rows, marked by
		/// offset -1, are built on demand and never wait for a page.
		/// </summary>
		public override bool IsPlaceholderItem(int index)
		{
			int[] offsets = this.GetPageOffset(index);

			int page = offsets[0];
			if (this._actualPages.ContainsKey(page))
			{
				return false;
			}
			else
			{
				if (offsets[1] == -1)
				{
					return false;
				}
				return true;
			}
		}

		/// <summary>
		/// Root summary rows at the tail are built directly; other rows go through GetPageOffset,
		/// returning null for a data row whose page has not arrived, or a synthetic row for offset
		/// -1.
		/// </summary>
		public override object GetItemAtIndex(int index)
		{
			if (index >= this.ActualCount - this.GetRootSummaryRowCount())
			{
				// last row is the root summary row.
				return this.GetVirtualItem(index);
			}

			int[] offsets = this.GetPageOffset(index);

			int page = offsets[0];
			if (!this._actualPages.ContainsKey(page))
			{
				if (offsets[1] == -1)
				{
					// make something synthetic
					return this.GetVirtualItem(index);
				}
				return null;
			}
			IDataSourcePage p = this._actualPages[page];
			int offset = offsets[1];

			if (offset == -1)
			{
				// we must be one of the synthetic rows
				return this.GetVirtualItem(index);
			}

			return p.GetItemAtIndex(offset);
		}

		public override object GetItemFromKey(object[] key)
		{
			// IndexOfKey may return an index inside a cached page or one from the provider; -1
			// means not found.
			int index = this.IndexOfKey(key);
			if (index >= 0)
			{
				return this.GetItemAtIndex(index);
			}
			return null;
		}

		/// <summary>
		/// Builds synthetic rows. For root summaries, ActualCount 102 with 2 root rows maps index
		/// 101 to summaryIndex 1, whose grouped results are copied into the row.
		/// </summary>
		private object GetVirtualItem(int index)
		{
			if (index >= this.ActualCount - this.GetRootSummaryRowCount())
			{
				DataSourceSpecialRow row = new DataSourceSpecialRow() { RowType = DataSourceRowType.SummaryRowRoot, Level = 0 };
				int summaryIndex = index - (this.ActualCount - this.GetRootSummaryRowCount());
                var rootSummaryRows = SectionData.GetSummaryRowsFromResults(this._summaryResults);
                var summaryResults = new ISummaryResult[rootSummaryRows[summaryIndex].Count];
                rootSummaryRows[summaryIndex].Values.CopyTo(summaryResults, 0);
                row.SummaryResults = summaryResults;
				return row;
			}

			var section = this.GetSection(index);
			if (section != null)
			{
				// Header levels count up from the section's level by distance from the start;
				// footer levels count down, so with FooterCount 2 and level 0 the first footer is
				// level 1 and the last is level 0.
				var rowType = section.GetRowType(index);
				if (rowType == DataSourceRowType.SectionHeader || rowType == DataSourceRowType.SectionFooter)
				{
					DataSourceSpecialRow row = new DataSourceSpecialRow();
					row.RowType = rowType;
					row.SummaryResults = section.SummaryResults2[section.SummaryResults2.Length - 1];
					row.Level = rowType == DataSourceRowType.SectionHeader
						? section.GetLevel() + (index - section.SectionStartIndex)
						: (section.FooterCount - 1) - (section.GetLevel() + (index - (section.SectionEndIndex - section.FooterCount + 1)));

					// Combine mode puts every group key on the row; otherwise only the key of the
					// row's own level is set, and only when that level is in range.
					if (this.SectionHeaderDisplayMode == DataSourceSectionHeaderDisplayMode.Combine)
					{
						for (int i = 0; i < this.GroupDescriptions.All.Count; i++)
						{
							row.SetSectionValue(this.GroupDescriptions.All[i].PropertyName, section.SectionKeyValues[i]);
							row.SetValue(this.GroupDescriptions.All[i].PropertyName, section.SectionKeyValues[i]);
						}
					}
					else if (row.Level >= 0 && row.Level < this.GroupDescriptions.All.Count)
					{
						row.SetSectionValue(this.GroupDescriptions.All[row.Level].PropertyName, section.SectionKeyValues[row.Level]);
						row.SetValue(this.GroupDescriptions.All[row.Level].PropertyName, section.SectionKeyValues[row.Level]);
					}

					return row;
				}
				else if (rowType == DataSourceRowType.SummaryRowSection)
				{
					// Section summary rows sit one level below the deepest header;
					// GetSummaryRowIndex selects which grouped summary row this index shows.
					DataSourceSpecialRow row = new DataSourceSpecialRow() { RowType = DataSourceRowType.SummaryRowSection, Level = section.HeaderStates.Length };
					int summaryOffset = section.GetSummaryRowIndex(index);
                    var summaryRows = SectionData.GetSummaryRowsFromResults(section.SummaryResults2[section.SummaryResults2.Length - 1]);
                    var summaryResults2 = new ISummaryResult[summaryRows[summaryOffset].Count];
                    summaryRows[summaryOffset].Values.CopyTo(summaryResults2, 0);
                    row.SummaryResults = summaryResults2;
					return row;
				}
			}

			return null;
		}


		/// <summary>
		/// Returns {page, offset}; an offset of -1 marks a synthetic row. Flat example: index 123
		/// with size 50 gives page 2, offset 23. Grouped indices are shifted back by the section's
		/// FirstRowDisplacement first, and header, top summary or pinned, and footer or bottom
		/// summary bands are marked synthetic.
		/// </summary>
		private int[] GetPageOffset(int index)
		{
			if (this.HasGroups && this._sectionMap.HasSections)
			{
				bool isSummaryRow = false;

				var section = this.GetSection(index);
				// Indices past every section use the last one; beyond its end with root summaries
				// present they are root summary rows.
				if (section == null)
				{
					section = this._sectionMap.GetLastSection();
					if (this._summaryResults.Length != 0 && index > section.SectionEndIndex)
					{
						isSummaryRow = true;
					}
				}

				int sectionStartIndex = section.SectionStartIndex;
				if (this.ShouldEmitSectionHeaders && index >= sectionStartIndex && index < sectionStartIndex + section.GetHeaderCount())
				{
					isSummaryRow = true; // arguably we are not a summary row here
				}

				// Marks the band just after the headers: start 20, 2 headers, no pinned rows and 1
				// top summary marks 21 and 22 as synthetic, while 23 is data.
				if (index - (sectionStartIndex + section.GetHeaderCount() - 1) <= section.PinnedCount + section.SummaryTopCount)
				{
					isSummaryRow = true;
				}
				if (this.ShouldEmitSectionFooters)
				{
					if (index <= section.SectionEndIndex && index >= section.SectionEndIndex - section.HeaderStates.Length - section.SummaryBottomCount)
					{
						isSummaryRow = true; // arguably we are not a summary row here
					}
				}
				else
				{
					if (section.SummaryBottomCount > 0 && index > section.SectionEndIndex - section.SummaryBottomCount && index <= section.SectionEndIndex)
					{
						isSummaryRow = true;
					}
				}
				int calcIndex = index - section.FirstRowDisplacement;
				// The page is still computed for synthetic rows; callers check the offset before
				// using it.
				int page = (int)Math.Floor((double)calcIndex / (double)this.ActualPageSize);
				int offset = calcIndex % this.ActualPageSize;
				if (isSummaryRow) { offset = -1; }
				return new[] { page, offset };
			}
			else
			{
				int page = (int)Math.Floor((double)index / (double)this.ActualPageSize);
				int offset = index % this.ActualPageSize;
				return new[] { page, offset };
			}
		}

		private SectionData GetSection(int index)
		{
			return this._sectionMap.GetSection(index);
		}

		/// <summary>
		/// Routes the same way as GetItemAtIndex; for a cached data row with CRUD support, a
		/// pending transaction value takes precedence over the page's own value.
		/// </summary>
		public override object GetItemPropertyAtIndex(int index, string valueName)
		{
			if (index > this.ActualCount - 1 - this.GetRootSummaryRowCount())
			{
				// last row is the root summary row.
				return this.GetVirtualItemValueAtIndex(index, valueName);
			}

			int[] offsets = this.GetPageOffset(index);

			int page = offsets[0];
			if (!this._actualPages.ContainsKey(page))
			{
				if (offsets[1] == -1)
				{
					// make something synthetic
					return this.GetVirtualItemValueAtIndex(index, valueName);
				}
				return null;
			}
			IDataSourcePage p = this._actualPages[page];
			int offset = offsets[1];

			if (offset == -1)
			{
				// we must be one of the synthetic rows
				return this.GetVirtualItemValueAtIndex(index, valueName);
			}

			if (this.IsCRUDSupported())
			{
				var item = p.GetItemAtIndex(offset);
				if (this.DoesItemPropertyHaveTransaction(item, valueName))
				{
					return this.GetItemPropertyFromTransactions(item, valueName);
				}
			}

			return p.GetItemValueAtIndex(offset, valueName);
		}

		private object GetVirtualItemValueAtIndex(int index, string valueName)
		{
			object virtualItem = this.GetVirtualItem(index);
			if (virtualItem is DataSourceSpecialRow)
			{
				return ((DataSourceSpecialRow)virtualItem).GetValue(valueName);
			}
			return null;
		}

		private void IncrementPageCount(int page)
		{
			if (!this._pageRequestCounts.ContainsKey(page))
			{
				this._pageRequestCounts.Add(page, 1);
			}
			else
			{
				this._pageRequestCounts[page] = this._pageRequestCounts[page] + 1;
			}
		}

		/// <summary>
		/// Pages that are not tracked are ignored; at zero the entry is removed and the provider
		/// request withdrawn.
		/// </summary>
		private void DecrementPageCount(int page)
		{
			if (this._pageRequestCounts.ContainsKey(page))
			{
				this._pageRequestCounts[page] = this._pageRequestCounts[page] - 1;
				if (this._pageRequestCounts[page] <= 0)
				{
					this._pageRequestCounts.Remove(page);
					if (this.ActualDataProvider != null)
					{
						this.ActualDataProvider.RemovePageRequest(page);
					}
				}
			}
		}

		[SuppressWidgetMember]
		public bool AddCandidate(int pageIndex, DataSourcePageRequestPriority priority)
		{
			bool result = false;
			if (!this._pageCandidates.ContainsKey(pageIndex))
			{
				List<int> addedCandidates = new List<int>();
				foreach (int page in TransformPage(pageIndex))
				{
					if (!this._actualPages.ContainsKey(page))
					{
						addedCandidates.Add(page);
						this.IncrementPageCount(page);
						if (this._pageRequestCounts[page] == 1 && this.ActualDataProvider != null)
						{
							this.ActualDataProvider.AddPageRequest(page, priority);
						}
						result = true;
					}
				}

				if (addedCandidates.Count > 0)
				{
					this._pageCandidates.Add(pageIndex, addedCandidates.ToArray());
				}
			}
			return result;
		}

		[SuppressWidgetMember]
		public void RemoveCandidate(int pageIndex)
		{
			if (this._pageCandidates.ContainsKey(pageIndex))
			{
				for (int i = 0; i < this._pageCandidates[pageIndex].Length; i++)
				{
					int page = this._pageCandidates[pageIndex][i];
					this.DecrementPageCount(page);
				}
				this._pageCandidates.Remove(pageIndex);
			}
		}

		/// <summary>
		/// Flat data maps a view page onto itself. Grouped, it scans the view page's displayed
		/// rows, skips hidden-content sections and header or pinned rows, and maps the rest through
		/// FirstRowDisplacement: with size 50, view page 1 (rows 50 to 99) under displacement 4
		/// reads data rows 46 to 95, that is pages 0 and 1.
		/// </summary>
		public int[] TransformPage(int viewPageIndex)
		{
			int[] results = new[] { viewPageIndex };

			if (this.HasGroups && this._sectionMap.HasSections)
			{
				int startIndex = viewPageIndex * this.ActualPageSize;
				int endIndex = startIndex + this.ActualPageSize - 1;

				SectionData section = this.GetSection(startIndex);
				List<int> distinctPages = new List<int>();

				for (int j = startIndex; j <= endIndex; j++)
				{
					if (section == null)
					{
						break;
					}
					if (j > section.SectionEndIndex)
					{
						if (section.SectionIndex >= this._sectionMap.Sections.Count - 1)
						{
							break;
						}
						// Sections are contiguous in displayed order, so moving one section
						// forward when j passes the end keeps up with the row scan.
						section = this._sectionMap.Sections[section.SectionIndex + 1];
					}
					if (!section.IsSectionContentVisible)
					{
						continue;
					}
					//load in all the pages that this one page crosses for each section that crosses it.
					if (j >= section.SectionStartIndex && j <= section.SectionStartIndex + (section.GetHeaderCount() - 1) + section.PinnedCount)
					{
						continue;
					}
					var page = (j - section.FirstRowDisplacement) / this.ActualPageSize;
					if (!distinctPages.Contains(page))
					{
						distinctPages.Add(page);
					}
				}


				results = distinctPages.ToArray();
			}

			return results;
		}

		public virtual int GetUnrealizedCount()
		{
			// Treats every cached page as full, so a short last page counts as realized in full.
			int realized = this._actualPages.Count * this.ActualPageSize;
			return this.ActualCount - realized;
		}

		[DontObfuscate]
		protected internal override void OnSetItemOverride(int index, object oldItem, object newItem)
		{
			base.OnSetItemOverride(index, oldItem, newItem);

			int page = this.GetPageOffset(index)[0];
			if (this._actualPages.ContainsKey(page))
			{
				this._actualPages.Remove(page);
			}
		}

		[DontObfuscate]
		protected override void RefreshInternalOverride()
		{
			base.RefreshInternalOverride();

			this.ActualPageSizePopulated = false;

			bool hasActualCount = this.ActualCount != 0;
			this._dontQueueOnClear = true;
			if (!this._expansionStateChanged)
			{
				this.ResetCache();
				if (hasActualCount)
				{
					this.OnClearItems();
				}
				this._groupInformation = null;
				this._summaryResults = null;
				this._rootSummaryRowCount = 0;
				this._sectionMap.Clear();
			}
			else
			{
				this._expansionStateChanged = false;
				if (hasActualCount)
				{
					this.OnClearItems();
				}
			}


			// re-request candidates here
			this.ReRequestCandidates();

			this.PredictionEngine.EnqueueUpdate();
			this._dontQueueOnClear = false;
		}

		/// <summary>
		/// Requests every recorded candidate page again at Normal priority; the request counts are
		/// left unchanged.
		/// </summary>
		private void ReRequestCandidates()
		{
			if (this.ActualDataProvider != null)
			{
				foreach (int[] rawCandidates in this._pageCandidates.Values)
				{
					foreach (int candidate in rawCandidates)
					{
						this.ActualDataProvider.AddPageRequest(candidate, DataSourcePageRequestPriority.Normal);
					}
				}
			}
		}

		[DontObfuscate]
		protected internal override void OnClearItemsOverride()
		{
			base.OnClearItemsOverride();
			// Clears started inside RefreshInternalOverride skip the auto refresh.
			if (!this._dontQueueOnClear) { this.QueueAutoRefresh(); }
		}

		[DontObfuscate]
		protected internal override void OnInsertItemOverride(int index, object newItem)
		{
			base.OnInsertItemOverride(index, newItem);
			// Inserts and removes shift page boundaries, so cached positions are refreshed.
			this.QueueAutoRefresh();
		}

		[DontObfuscate]
		protected internal override void OnRemoveItemOverride(int index, object oldItem)
		{
			base.OnRemoveItemOverride(index, oldItem);
			this.QueueAutoRefresh();
		}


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
		/// Scans the cache's inner lists directly, skipping removed slots, and returns a data
		/// index, page times size plus offset; for example page 3, position 5, size 50 gives 155.
		/// Items not cached are looked up by the provider when it supports that.
		/// </summary>
		public override int IndexOfItem(object item)
		{
			// can't use linq here because it won't conform to 3.5
            var pages = this._actualPages.InnerCache;
			List<object> keyList = pages.KeyList;
			List<LRUCacheItem<object, IDataSourcePage>> valueList = pages.ValueList;

			int cnt = valueList.Count;
            List<bool> removedList = pages.RemovedList;
			for (int i = 0; i < cnt; i++)
			{
				if (!removedList[i])
				{
					IDataSourcePage page = valueList[i].Value;
					for (int j = page.Count(), srcIndex = 0; srcIndex < j; srcIndex++)
					{
						if (this.AreEqual(page.GetItemAtIndex(srcIndex), item))
						{
							int offset = (int)keyList[i];
							return (offset * this.ActualPageSize) + srcIndex;
						}
					}
				}
			}

			if (this.ActualDataProvider != null && this.ActualDataProvider.IsItemIndexLookupSupported)
			{
				return this.ActualDataProvider.IndexOfItem(item);
			}
			return -1;
		}

		private bool AreEqual(object currItem, object item)
		{
			if (currItem == null && item == null) { return true; }
			if (currItem == null || item == null) { return false; }

			return currItem.Equals(item);
		}

		/// <summary>
		/// Needs a primary key and a provider. In header-only mode (groups, headers as normal rows,
		/// content hidden) the key is matched against section key values and the section's position
		/// is returned; otherwise cached pages are searched, then the provider.
		/// </summary>
		public override int IndexOfKey(object[] key)
		{
			string[] actualPrimaryKey = this.ActualPrimaryKey;
			if (actualPrimaryKey == null || actualPrimaryKey.Length < 1) { return -1; }
			if (this.ActualBaseDataProvider == null) { return -1; }
			this.EnsureComparables(this.ActualSchema);
			DataSourcePropertiesComparer comparer = this.GetPrimaryKeyComparer();

			if (this.HasGroups && this.ShouldEmitSectionHeaders && !this.IsSectionContentVisible
				&& this.IsSectionHeaderNormalRow && this._sectionMap.Sections.Count > 0)
			{
				for (int i = 0; i < this._sectionMap.Sections.Count; i++)
				{
					SectionData section = this._sectionMap.Sections[i];
					DataSourceSpecialRow surrogate = new DataSourceSpecialRow();
					for (int j = 0; j < section.SectionKeyNames.Length; j++)
					{
						string name = section.SectionKeyNames[j];
						object value = section.SectionKeyValues[j];
						surrogate.SetSectionValue(name, value);
					}

					int hit = comparer.CompareToKey(surrogate, key);
					if (hit == 0)
					{
						return i;
					}
				}
			}

            var pages = this._actualPages.InnerCache;
			List<object> keyList = pages.KeyList;
			List<LRUCacheItem<object, IDataSourcePage>> valueList = pages.ValueList;

			int cnt = valueList.Count;
            List<bool> removedList = pages.RemovedList;
			for (int i = 0; i < cnt; i++)
			{
				if (!removedList[i])
				{
					IDataSourcePage page = valueList[i].Value;
					for (int j = page.Count(), srcIndex = 0; srcIndex < j; srcIndex++)
					{
						int hit = comparer.CompareToKey(page.GetItemAtIndex(srcIndex), key);
						if (hit == 0)
						{
							int offset = (int)keyList[i];
							return (offset * this.ActualPageSize) + srcIndex;
						}
					}
				}
			}

			if (this.ActualDataProvider != null && this.ActualDataProvider.IsKeyIndexLookupSupported)
			{
				return this.ActualDataProvider.IndexOfKey(key);
			}

			return -1;
		}

		/// <summary>
		/// Every primary key property is compared ascending, with the comparables computed by
		/// EnsureComparables.
		/// </summary>
		DataSourcePropertiesComparer GetPrimaryKeyComparer()
		{
			ListSortDirection[] dirs = new ListSortDirection[this.ActualPrimaryKey.Length];
			for (int i = 0; i < dirs.Length; i++)
			{
				dirs[i] = ListSortDirection.Ascending;
			}
			return new DataSourcePropertiesComparer(this.ActualPrimaryKey, dirs, this._schemaComparables, this);
		}

		/// <summary>
		/// Priorities of 1 or more are sticky; outer headers outrank inner ones, so a level-0
		/// header gets 100, a level-2 header 98 and a level-0 footer 99.
		/// </summary>
		public override int GetStickyRowPriority(int row)
		{
			switch (this.GetRowType(row))
			{
				case DataSourceRowType.SectionHeader:
					return 100 - this.GetRowLevel(row); // anything that returns a value of 1 or higher is sticky
				case DataSourceRowType.SectionFooter:
					return 99 - this.GetRowLevel(row);  // anything that returns a value of 1 or higher is sticky
				case DataSourceRowType.ShiftedRow:
				case DataSourceRowType.SummaryRowSection:
					return 2;
				case DataSourceRowType.SummaryRowRoot:
					return 3;
				default:
					return 1;
			}
		}

		public override void UnpinRow(object[] key)
		{
			base.UnpinRow(key);
		}

		public override void PinRow(object[] key)
		{
			base.PinRow(key);
		}

		public override bool IsRowPinned(int row)
		{
			return base.IsRowPinned(row);
		}

		/// <summary>
		/// Last result of GetStickyRowsInRange, returned while the memo fields still match.
		/// </summary>
		int[] _pinnedRowsInOrder;
		/// <summary>
		/// Collects the displayed indices of rows that can stick for the visible range: headers,
		/// top summaries, pinned rows, bottom summaries and footers of each section from the start
		/// section's top ancestor through the end section, then the root summary rows. It returns
		/// null when there are neither groups nor summaries.
		/// </summary>
		public override int[] GetStickyRowsInRange(int firstVisibleIndex, int lastVisibleIndex) // local dominion
		{
			// NOTE: this method is a little strange for the root summary row.  The root summary row data source stick state
			// is keyed to the realstate incoming index (i.e. the last index) rather than the row index of the row 
			// (which could be the second last, or maybe even theoretically the 3rd row back)

			if (this.GroupDescriptions == null || this.GroupDescriptions.All.Count == 0)
			{
				if (this.SummaryDescriptions == null || this.SummaryDescriptions.All.Count == 0)
				{
					return null;
				}
			}

			SectionData startSection = this.GetSection(firstVisibleIndex);
			SectionData endSection = this.GetSection(lastVisibleIndex);

			if (this._sectionMap.Sections.Count > 0)
			{
				if (this._sectionMap.Sections.Count == 1)
				{
					startSection = this._sectionMap.Sections[0];
					endSection = this._sectionMap.Sections[0];
				}
				else
				{
					startSection = this._sectionMap.GetSection(firstVisibleIndex);
					if (startSection != null)
					{
						// maybe we shouldn't be catering to this here, but the methods used above will just return null.
						while (startSection.ParentSection != -1)
						{
							startSection = this._sectionMap.Sections[startSection.ParentSection];
						}
					}
					endSection = this._sectionMap.GetSection(lastVisibleIndex);
					if (lastVisibleIndex >= this.ActualCount - this.GetRootSummaryRowCount())
					{
						endSection = this._sectionMap.GetLastSection();
					}
				}
			}
            else
			{
				// Without sections, only the root summary rows at the tail can stick.
				if (this.GetRootSummaryRowCount() > 0)
				{
					var rows = new List<int>();
					for (int i = this.ActualCount - this.GetRootSummaryRowCount(); i < this.ActualCount; i++)
					{
						rows.Add(i);
					}
					return rows.ToArray();
				}
			}

			// The memo compares section identity, pin counts, bounds and summary counts; any
			// change rebuilds the list.
			if (startSection == null || endSection == null) { return null; }

			// previous cache method, if the value of the indeces haven't changed we know we have the same output.
			if (startSection.SectionIndex == this._lastStartSection
				&& startSection.PinnedCount == this._lastStartSectionPinCount
				&& startSection.SectionStartIndex == this._lastStartSectionStartIndex
				&& startSection.SectionEndIndex == this._lastStartSectionEndIndex
				&& startSection.SummaryTopCount == this._lastStartSummaryTopCount
				&& startSection.SummaryBottomCount == this._lastStartSummaryBottomCount

				&& endSection.SectionIndex == this._lastEndSection 
				&& endSection.PinnedCount == this._lastEndSectionPinCount 
				&& endSection.SectionStartIndex == this._lastEndSectionStartIndex
				&& endSection.SectionEndIndex == this._lastEndSectionEndIndex
				&& endSection.SummaryTopCount == this._lastEndSummaryTopCount
				&& endSection.SummaryBottomCount == this._lastEndSummaryBottomCount
				&& this.GetRootSummaryRowCount() == this._lastRootSummaryCount)
			{
				return this._pinnedRowsInOrder;
			}
			this._lastStartSection = startSection.SectionIndex;
			this._lastEndSection = endSection.SectionIndex;

			this._lastStartSectionPinCount = startSection.PinnedCount;
			this._lastEndSectionPinCount = endSection.PinnedCount;

			this._lastStartSectionStartIndex = startSection.SectionStartIndex;
			this._lastEndSectionStartIndex = endSection.SectionStartIndex;

			this._lastStartSectionEndIndex = startSection.SectionEndIndex;
			this._lastEndSectionEndIndex = endSection.SectionEndIndex;

			this._lastEndSummaryTopCount = endSection.SummaryTopCount;
			this._lastEndSummaryBottomCount = endSection.SummaryBottomCount;

			this._lastStartSummaryTopCount = startSection.SummaryTopCount;
			this._lastStartSummaryBottomCount = startSection.SummaryBottomCount;

			this._lastRootSummaryCount = this.GetRootSummaryRowCount();

			List<int> rowsOnScreen = new List<int>();
			for (int i = startSection.SectionIndex; i <= endSection.SectionIndex; i++)
			{
				SectionData section = this._sectionMap.Sections[i];
				int expandedCount = section.HeaderStates.Length;
				int headerCount = section.GetHeaderCount();
				if (this.ShouldEmitSectionHeaders && this.HasGroups)
				{
					// Headers are added from the outermost level down to and including the first
					// collapsed one, since deeper headers are not emitted below a collapsed
					// header.
					for (int index = 0; index < section.HeaderStates.Length; index++)
					{
						if (section.HeaderExpansionKeys[index] != null)
						{
							int actualIndex = section.SectionStartIndex + section.HeaderOffsets[index];
							rowsOnScreen.Add(actualIndex);
						}
						if (!section.HeaderStates[index]) { break; }
					}
				}
				if (section.IsSectionContentVisible)
				{
					for (int j = 0; j < section.SummaryTopCount; j++)
					{
						rowsOnScreen.Add(section.SectionStartIndex + j + headerCount);
					}
					if (this.ShouldEmitShiftedRows)
					{
						// Pinned rows are placed after all header levels, whether or not those
						// headers are collapsed.
						for (int j = 0; j < section.PinnedCount; j++)
						{
							// pinned count starts after the header count for either flat or not flat.
							rowsOnScreen.Add(section.SectionStartIndex + j + expandedCount);
						}
					}

					// if we are in a mode that can have rows with summaries other than the root...
					if (this.SummaryScope == DataSourceSummaryScope.Auto || this.SummaryScope == DataSourceSummaryScope.Groups)
					{
						if (this.IncludeSummaryRowsInSection && this.IsSectionSummaryRowsAtBottom)
						{
							// Bottom summary rows are added top to bottom; with footers they sit
							// above the footer block.
							for (int j = section.SummaryBottomCount - 1; j >= 0; j--)
							{
								if (this.ShouldEmitSectionFooters)
								{
									rowsOnScreen.Add(section.SectionEndIndex - headerCount - j);
								}
								else
								{
									rowsOnScreen.Add(section.SectionEndIndex - j);
								}
							}
						}
					}
				}
				if (this.ShouldEmitSectionFooters && this.HasGroups)
				{
					// Footers are added in ascending row order, stopping at a collapsed level
					// because its footer was removed in PopulateSections.
					for (int index = section.HeaderStates.Length - 1; index >= 0; index--)
					{
						if (!section.HeaderStates[index]) { break; }
						rowsOnScreen.Add(section.SectionEndIndex - index);
					}
				}
			}
			for (int i = this.ActualCount - this.GetRootSummaryRowCount(); i < this.ActualCount; i++)
			{
				rowsOnScreen.Add(i);
			}

			this._pinnedRowsInOrder = rowsOnScreen.ToArray();
			return this._pinnedRowsInOrder;
		}

		public override bool IsExclusivelySticky(int row)
		{
			DataSourceRowType rowType = this.GetRowType(row);
			return (rowType == DataSourceRowType.SectionHeader || rowType == DataSourceRowType.SectionFooter || rowType == DataSourceRowType.SummaryRowRoot
				|| this.IsSectionSummaryRowsAtBottom && rowType == DataSourceRowType.SummaryRowSection);
		}

		/// <summary>
		/// Materializes the row to read its type; data rows, including ones whose page has not
		/// arrived, report Normal, and headers also report Normal when IsSectionHeaderNormalRow is
		/// set.
		/// </summary>
		public override DataSourceRowType GetRowType(int row)
		{
			if (row < 0) { return DataSourceRowType.Normal; }
			var item = this.GetItemAtIndex(row);
			if (item is DataSourceSpecialRow)
			{
				DataSourceRowType rowType = ((DataSourceSpecialRow)item).RowType;
				if (this.IsSectionHeaderNormalRow && rowType == DataSourceRowType.SectionHeader) { return DataSourceRowType.Normal; }
				return rowType;
			}

			return DataSourceRowType.Normal;
		}

		/// <summary>
		/// Finds the header whose start-plus-offset equals rowIndex; other rows fall back to the
		/// base state.
		/// </summary>
		public override bool GetIsRowExpandedAtIndex(int rowIndex)
		{
			// which of the collapse rows are we talking about, the index we want would have to have been passed in so we know which "REAL" row we are talking about.
			SectionData section = this._sectionMap.GetSection(rowIndex);
			if (section == null) { section = this._sectionMap.GetLastSection(); }
			for (int i = 0; i < section.HeaderExpansionKeys.Length; i++)
			{
				if (section.HeaderExpansionKeys[i] != null && rowIndex == section.SectionStartIndex + section.HeaderOffsets[i])
				{
					return section.HeaderStates[i];
				}
			}
			return base.GetIsRowExpandedAtIndex(rowIndex);
		}

		/// <summary>
		/// Stores only non-default states and raises the expansion event; on a real change the
		/// section map is rebuilt from the retained group information and the flag keeps the next
		/// refresh from discarding pages.
		/// </summary>
		public override void SetIsRowExpandedAtIndex(int rowIndex, bool state)
		{
			SectionData section = this._sectionMap.GetSection(rowIndex);
			if (section == null) { section = this._sectionMap.GetLastSection(); }
			for (int i = 0; i < section.HeaderExpansionKeys.Length; i++)
			{
				if (section.HeaderExpansionKeys[i] != null && rowIndex == section.SectionStartIndex + section.HeaderOffsets[i])
				{
					bool changedState = false;
					string state1 = section.HeaderExpansionKeys[i];
					if (this._expansionStates.ContainsKey(state1) && this._expansionStates[state1] != state)
					{
						bool oldState = this._expansionStates[state1];
						// Returning to the default removes the entry, so the dictionary holds
						// deviations only.
						if (state == this.IsSectionExpandedDefault)
						{
							this._expansionStates.Remove(state1);
						}
						else
						{
							this._expansionStates[state1] = state;
						}
						changedState = true;
						this.OnRowExpansionChanged(rowIndex, oldState, state);
					}
					else if (!this._expansionStates.ContainsKey(state1) && state != this.IsSectionExpandedDefault)
					{
						this._expansionStates.Add(state1, state);
						changedState = true;
						this.OnRowExpansionChanged(rowIndex, this.IsSectionExpandedDefault, state);
					}
					if (!changedState)
					{
						break;
					}
					this._sectionMap.Clear();
					this.PopulateSections();

					this._expansionStateChanged = true;
					// signal that the counts have changed.
					if (this.ActualCount != this._sectionMap.FullCount + this.GetRootSummaryRowCount())
					{
						this.ActualCount = this._sectionMap.FullCount + this.GetRootSummaryRowCount();
					}
					else
					{
						this.QueueAutoRefresh();
					}
					break;
				}
			}
		}

		/// <summary>
		/// Special rows carry their own level; data rows sit at the deepest level in Split mode, at
		/// 1 in other grouped modes, and at 0 otherwise.
		/// </summary>
		public override int GetRowLevel(int rowIndex)
		{
			if (rowIndex < 0) { return 0; }
			var item = this.GetItemAtIndex(rowIndex);
			if (item is DataSourceSpecialRow)
			{
				return ((DataSourceSpecialRow)item).Level;
			}
			if (this.IsGroupingSupported)
			{
				if (this.SectionHeaderDisplayMode == DataSourceSectionHeaderDisplayMode.Split)
				{
					return this.GroupDescriptions.All.Count;
				}
				if (this.GroupDescriptions.All.Count > 0)
				{
					return 1;
				}
			}
			return 0;
		}

		public override int GetRootSummaryRowCount()
		{
			// Returns 0 while summary rows are not emitted, so all index arithmetic then ignores
			// them.
			if (!this.ShouldEmitSummaryRows) { return 0; }
			return this._rootSummaryRowCount;
		}

		/// <summary>
		/// Concatenates name:value pairs without separators between them, for example names
		/// [Region] and values [East] give Region:East.
		/// </summary>
		private string CombineSectionKeysAndValues(SectionData section)
		{
			string result = "";
			for (int j = 0; j < section.SectionKeyNames.Length; j++)
			{
				result = result + section.SectionKeyNames[j] + ":" + section.SectionKeyValues[j];
			}
			return result;
		}

		/// <summary>
		/// Non-combined keys add the level, so Region/East and City/Paris at level 1 give
		/// Region:East:City:Paris:1; Combine mode shares one key across all levels.
		/// </summary>
		private string CombineSectionKeysAndValues(SectionData section, int level)
		{
			if (this.SectionHeaderDisplayMode == DataSourceSectionHeaderDisplayMode.Combine)
			{
				return this.CombineSectionKeysAndValues(section);
			}

			string result = "";
			for (int j = 0; j < section.SectionKeyNames.Length; j++)
			{
				result = result + section.SectionKeyNames[j] + ":" + section.SectionKeyValues[j] + ":";
			}
			result += level.ToString();
			return result;
		}

		public override ISummaryResult[] GetRootSummaryResults()
		{
			return this._summaryResults;
		}

		public override ISummaryResult[][] GetSectionSummaryResults(int sectionIndex)
		{
			if (this._sectionMap.Sections.Count > 0 && sectionIndex >= 0 && sectionIndex < this._sectionMap.Sections.Count)
			{
				// Indexes into the section map's list after removals, not into the original group
				// information.
				return this._sectionMap.Sections[sectionIndex].SummaryResults2;
			}
			return null;
		}

		public override IDataSource Clone()
		{
			return null;
		}

		/// <summary>
		/// Copies the page settings onto another VirtualDataSource in addition to the base
		/// properties.
		/// </summary>
		public override void CloneProperties(IDataSource dataSource)
		{
			base.CloneProperties(dataSource);
			VirtualDataSource proxy = dataSource as VirtualDataSource;
			if (proxy != null)
			{
				proxy.PageSizeRequested = this.PageSizeRequested;
				proxy.MaxCachedPages = this.MaxCachedPages;
			}
		}

		/// <summary>
		/// Name of the item property whose value is recorded as the version of a transaction.
		/// </summary>
		public string ConcurrencyTag { get; set; }

		public override bool IsBatchingEnabled
		{
			get
			{
				return true;
			}
		}

		/// <summary>
		/// After the base records the change, when a concurrency tag is set and CRUD is supported,
		/// the tag's value is read from the located item and stored as the transaction state's
		/// version.
		/// </summary>
		public override int UpdatePropertyAtKey(object[] key, string propertyPath, object value, bool isPending = false)
		{
			int newIndex = base.UpdatePropertyAtKey(key, propertyPath, value, isPending);
			if (this.ConcurrencyTag != null && this.IsCRUDSupported())
			{
				int persistentIndex = this.IndexOfKey(key);
				if (persistentIndex > -1)
				{
					var item = this.GetItemAtIndex(persistentIndex);
					object version = this.ActualDataProvider.GetItemValue(item, this.ConcurrencyTag);
					if (version != null)
					{
						var state = this.TransactionService.GetState(key);
						state.Version = version;
					}
				}
			}
			return newIndex;
		}

		public override void RemoveItemByKey(object[] key)
		{
			// The version is recorded after the base removal, so it depends on IndexOfKey still
			// finding the key.
			base.RemoveItemByKey(key);

			if (this.ConcurrencyTag != null && this.IsCRUDSupported())
			{
				int persistentIndex = this.IndexOfKey(key);
				if (persistentIndex > -1)
				{
					var item = this.GetItemAtIndex(persistentIndex);
					object version = this.ActualDataProvider.GetItemValue(item, this.ConcurrencyTag);
					if (version != null)
					{
						var state = this.TransactionService.GetState(key);
						state.Version = version;
					}
				}
			}
		}

		/// <summary>
		/// On commit, each change is converted: deletes and updates are keyed by a primary-key
		/// name-to-value dictionary built from the ID array, adds take the item from ID[0] and copy
		/// every schema property, and updates keep their value dictionary; versions carry over.
		/// BatchStarted is raised before the provider receives the batch.
		/// </summary>
		protected override void OnTransactionEvent(TransactionEvent eventType, object eventData)
		{
			if (eventType == TransactionEvent.Commit)
			{
				TransactionState[] states = ((TransactionCommit)eventData).Changes;
				List<TransactionState> converted = new List<TransactionState>();
				for (int i = 0; i < states.Length; i++)
				{
					TransactionType transactionType = states[i].TransactionType;

					object key = null;
					object value = null;
					if (transactionType == TransactionType.Delete || transactionType == TransactionType.Update)
					{
						Dictionary<string, object> keyValues = new Dictionary<string, object>();
						object[] preKeys = (object[])states[i].ID;
						for (int j = 0; j < this.ActualPrimaryKey.Length; j++)
						{
							keyValues.Add(this.ActualPrimaryKey[j], preKeys[j]);
						}
						key = keyValues;
					}
					if (transactionType == TransactionType.Add)
					{
						Dictionary<string, object> drv = new Dictionary<string, object>();
						object item = ((object[])states[i].ID)[0];
						for (int j = 0; j < this.ActualSchema.PropertyNames.Length; j++)
						{
							string propertyName = this.ActualSchema.PropertyNames[j];
							drv.Add(propertyName, this.ActualDataProvider.GetItemValue(item, propertyName));
						}

						value = drv;
					}
					else if (transactionType == TransactionType.Update)
					{
						value = (Dictionary<string, object>)states[i].Value;
					}

					converted.Add(new TransactionState(key, transactionType, value) { Version = states[i].Version });
				}
				TransactionState[] arr = converted.ToArray();

				if (this.BatchStarted != null)
				{
					this.BatchStarted(this, new DataSourceBatchStartedEventArgs(arr));
				}
				this.ActualDataProvider.CreateBatchRequest(arr);
			}
		}

		/// <summary>
		/// Provider callback: queues a refresh when the provider asks for one, then raises
		/// BatchCompleted with its result and messages.
		/// </summary>
		private void DataProvider_BatchCompleted(bool success, bool requiresRefresh, string[] messages)
		{
			if (requiresRefresh)
			{
				this.QueueAutoRefresh();
			}
			if (this.BatchCompleted != null)
			{
				this.BatchCompleted(this, new DataSourceBatchCompletedEventArgs(success, messages));
			}
		}

		public event DataSourceBatchStartedEventHandler BatchStarted;
		public event DataSourceBatchCompletedEventHandler BatchCompleted;

		/// <summary>
		/// Recomputes comparables only when marked dirty and a page is cached, using the first item
		/// of the first value slot; a null item leaves the flag dirty so a later call tries again.
		/// </summary>
		protected override void EnsureComparables(IDataSourceSchema schema)
		{
			if (this._comparablesDirty && this._actualPages.Count > 0)
			{
				var item = this._actualPages.InnerCache.ValueList[0].Value.GetItemAtIndex(0);
				if (item == null) { return; }
				this._schemaComparables = this.GetComparables(schema, item);
				this._comparablesDirty = false;
			}
		}
	}
}
#pragma warning restore CS1591 // restore missing XML comments warnings
