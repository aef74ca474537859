/*
 * Builds a flattened view over an indexed source: Refresh filters, sorts and root-aggregates the
 * items, then, when grouping, splits them into SectionData sections held by the section map and
 * inserts DataSourceSpecialRow headers, footers, summary and shifted rows. Insertions and removals
 * in _view are paired with offset calls on the map so later sections keep correct indices. After
 * Refresh, the change-notification methods apply single-item inserts, removals and replacements
 * incrementally, patch sections and summaries, and forward each change to UpdateNotifier.
 * Expansion states are stored per header key, and changing one queues a data source refresh.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Infragistics.Controls.DataSource.Implementation;

namespace Infragistics.Controls.DataSource.Implementation
{
	/// <summary>
	/// Implements ISupportsDataChangeNotifications so it can listen to source changes; the same
	/// interface type on UpdateNotifier carries the resulting changes onward, with indices into
	/// _view rather than into the source.
	/// </summary>
	internal class RearrangedListView : ISupportsDataChangeNotifications
	{
		/// <summary>
		/// The source is only read: Refresh copies its items by index, and the unsorted incremental
		/// paths read it again to map source indices to view positions.
		/// </summary>
		private IDataSourceSupportsIndexedAccess _source;
		/// <summary>
		/// Mixed list of source items and DataSourceSpecialRow entries; every start, end and offset
		/// stored in a section is a position in this list, so an insert or remove here has to be
		/// matched by a section offset update.
		/// </summary>
		private List<object> _view;
		/// <summary>
		/// Holds the ordered sections; a single section spanning the whole view is used when there
		/// are no group descriptions.
		/// </summary>
		SectionMap _sectionMap = new SectionMap();
		/// <summary>
		/// Root results, one slot per summary description in description order, filled by
		/// EndSummaries and then patched on each incremental insert or removal.
		/// </summary>
		private ISummaryResult[] _summaryResults;
		/// <summary>
		/// Per-level header and section caches used only while InsertVirtualRows walks the sorted
		/// items; a header equal to the cached one at its level is not emitted again, and both
		/// caches are emptied when that pass ends.
		/// </summary>
		private DataSourceSpecialRow[] _previousHeaderCache;
		private SectionData[] _previousSectionsCache;
		/// <summary>
		/// Per-level calculators, one row per cache slot and one column per summary description;
		/// they exist only during InsertVirtualRows and are set to null at its end, so incremental
		/// updates build fresh calculators instead.
		/// </summary>
		private SummaryCalculator[][] _previousSummaryCalculators;
		/// <summary>
		/// Root calculators survive between refreshes and are recreated only when missing or when a
		/// description's operand changes.
		/// </summary>
		private SummaryCalculator[] _rootSummaryCalculators;
		/// <summary>
		/// The order of keys here fixes the order of shifted rows within a section when no sort
		/// comparer is set.
		/// </summary>
		private List<object[]> _pinnedKeys = new List<object[]>();
		/// <summary>
		/// Number of summary rows per group, computed by GetSummaryRowCount and used to size each
		/// level's group of summary rows.
		/// </summary>
		private int _summaryRowCount;
		/// <summary>
		/// Number of root summary rows appended at the end of the view by the last Refresh; zero
		/// when none were emitted.
		/// </summary>
		private int _rootSummaryRowCount;
		public int RootSummaryRowCount { get { return _rootSummaryRowCount; } }
		public ISummaryResult[] RootSummaryResults { get { return _summaryResults; } }
		private DataSourcePropertiesComparer _primaryKeyComparer;
		private IComparer<object> _sortComparer;
		private IComparer<object> _groupComparer;
		private RearrangedListViewFilter _filter;
		private ISupportsDataChangeNotifications _updateNotifier;
		private ISupportsExpansionChangeNotifications _expansionNotifier;
		/// <summary>
		/// Only expansion states that differ from the default are stored; keys come from
		/// CombineSectionKeysAndValues, so a state survives a Refresh as long as the header's key
		/// names and values stay the same.
		/// </summary>
		private Dictionary<string, bool> _expansionStates = new Dictionary<string, bool>();
		private DataSourceSummaryScope _summaryScope;
		/// <summary>
		/// True when the last Refresh grouped the items; the incremental paths then look sections
		/// up by view index instead of using section 0.
		/// </summary>
		private bool _hasSections;
		/// <summary>
		/// Exposes _view itself, which Refresh replaces when it was null or the source list, and
		/// which the hidden-content branch of InsertVirtualRows swaps for a header-only list.
		/// </summary>
		public System.Collections.IList View { get { return _view; } }
		public bool IncludeSummaryRowsInSection { get; internal set; }
		public bool IsSectionSummaryRowsAtBottom { get; internal set; }
		/// <summary>
		/// When section content is hidden, sections count as collapsible whatever the data source's
		/// own setting is.
		/// </summary>
		public bool IsSectionCollapsable
		{
			get 
			{
				if (!DataSource.IsSectionContentVisible)
				{
					return true;
				}
				return this.DataSource.IsSectionCollapsable; 
			}
		}
		/// <summary>
		/// Only stores the source; the view stays null until the first Refresh, and the
		/// descriptions, comparers and DataSource need to be assigned before then because Refresh
		/// reads them directly.
		/// </summary>
		public RearrangedListView(IDataSourceSupportsIndexedAccess sourceList) 
		{ 
		    _source = sourceList;
		}

		/// <summary>
		/// Looks up the section whose range covers a view index; callers in this class fall back to
		/// the last section when it gives null for an index past the end.
		/// </summary>
		public SectionData GetSection(int index)
		{
			return _sectionMap.GetSection(index);
		}
		public SectionData GetLastSection()
		{
			return _sectionMap.GetLastSection();
		}
		public DataSourcePropertiesComparer PrimaryKeyComparer { get { return _primaryKeyComparer; } set { _primaryKeyComparer = value; } }
		/// <summary>
		/// When set, inserts and removals locate items by binary search on _view instead of by
		/// source index.
		/// </summary>
		public IComparer<object> SortComparer { get { return _sortComparer; } set { _sortComparer = value; } }
		/// <summary>
		/// Decides section boundaries: two adjacent sorted items with a non-zero comparison start
		/// different sections.
		/// </summary>
		public IComparer<object> GroupComparer { get { return _groupComparer; } set { _groupComparer = value; } }
		/// <summary>
		/// Called as a predicate; items for which it returns false are kept out of the view and out
		/// of the summaries.
		/// </summary>
		public RearrangedListViewFilter Filter { get { return _filter; } set { _filter = value; } }
		public ISupportsDataChangeNotifications UpdateNotifier { get { return _updateNotifier; } set { _updateNotifier = value; } }
		public ISupportsExpansionChangeNotifications ExpansionNotifier { get { return _expansionNotifier; } set { _expansionNotifier = value; } }
		public IDataSource DataSource { get; internal set; }
		public SortDescriptionCollection GroupDescriptions { get; internal set; }
		public SortDescriptionCollection SortDescriptions { get; internal set; }
		public SummaryDescriptionCollection SummaryDescriptions { get; internal set; }
		public bool IsGrouping { get; internal set; }
		public DataSourceSummaryScope SummaryScope
		{
			get
			{
				return _summaryScope;
			}
			internal set
			{
				_summaryScope = value;
			}
		}
		public DataSourceSectionHeaderDisplayMode SectionHeaderDisplayMode { get; set; }
		/// <summary>
		/// Hidden content forces collapsed; otherwise a non-collapsible setup forces expanded, and
		/// only a collapsible one uses the data source default. E.g. content visible, collapsible,
		/// data source default false gives false.
		/// </summary>
		private bool IsSectionExpandedDefault
		{
			get
			{
				if (!DataSource.IsSectionContentVisible)
				{
					return false;
				}
				return !(IsSectionCollapsable) || DataSource.IsSectionExpandedDefault;
			}
		}

		/// <summary>
		/// Rebuilds the whole view from the source in a fixed order: filtering and root
		/// aggregation, sorting, sectioning with headers, footers and section summaries, root
		/// summary rows, shifted rows for pinned keys, then one clear notification. Root summary
		/// rows must come after all sections, and shifted rows are placed using section ranges that
		/// must already be final.
		/// </summary>
		public void Refresh()
		{
			// A new list is made when _view is null or is the source list itself, so that Clear
			// below never empties the source.
			if (_view == _source || _view == null)
				_view = new List<object>();
			_view.Clear();
			// With non-collapsible sections every header is expanded, so stored states are
			// dropped.
			if (!IsSectionCollapsable)
			{
				_expansionStates.Clear();
			}
			if (_source == null)
				return;
			int srcCount = _source.ActualCount;
			_rootSummaryRowCount = 0;
			// Recomputed on each refresh because the summary descriptions may have changed since
			// the last one.
			_summaryRowCount = GetSummaryRowCount();
			// Root aggregation runs only when there is at least one summary description and the
			// scope is neither Groups nor None; filtered-out items never reach the calculators.
			bool shouldAggregate = SummaryDescriptions.All.Count > 0 && SummaryScope != DataSourceSummaryScope.Groups && SummaryScope != DataSourceSummaryScope.None;
			// Root calculators are started before the copy loop so each kept item can be
			// aggregated as it is added.
			BeginSummaries(null);
			if (_filter == null)
			{
			    for (int i = 0; i < srcCount; i++)
			    {
				    object item = _source.GetItemAtIndex(i);
				    _view.Add(item);
				    if (shouldAggregate)
					    AggregateItem(null, item);
			    }
			}
			else
			{
			    for (int i = 0; i < srcCount; i++)
			    {
				    object item = _source.GetItemAtIndex(i);
				    if (_filter(item))
				    {
					    _view.Add(item);
					    if (shouldAggregate)
						    AggregateItem(null, item);
				    }
			    }
			}
			// Root results are closed before sorting; they do not depend on item order.
			EndSummaries(null);
			// List.Sort is not stable, so items the comparer treats as equal may change relative
			// order between refreshes.
			if (_sortComparer != null)
				_view.Sort(_sortComparer);
			
			// Sections are rebuilt from scratch; with grouping, InsertVirtualRows creates them
			// while it walks the sorted items.
			_hasSections = false;
			_sectionMap.Clear();
			if (GroupDescriptions != null && GroupDescriptions.All.Count > 0)
			{
				_hasSections = true;
				this.InsertVirtualRows();
			}
			else
			{
				// Without grouping one section covers the whole view, with no headers and a single
				// row count slot, so the incremental paths can use section 0.
				_sectionMap.Sections.Add(new SectionData()
				{
					SectionIndex = 0,
					SectionKeyNames = null,
					SectionKeyValues = null,
					SectionStartIndex = 0,
					SectionEndIndex = _view.Count,
					HeaderStates = new bool[0],
					RowCount = new int[1]
				});
			}
			
			// Root summary rows go after every section, at the very end of the view;
			// UpdateRootSummaryResult relies on this when it finds them by counting back from the
			// end.
			if (this.ShouldEmitSummaryRows && shouldAggregate)
			{
				InjectRootSummaryRows(_summaryResults);
			}
			
			// Shifted rows are added last so their positions are computed against final section
			// ranges.
			if (_pinnedKeys.Count > 0 && ShouldEmitShiftedRows)
			{
				if (!_hasSections)
				{
				    SectionData section = _sectionMap.Sections[0];
				    for (int i = 0; i < _pinnedKeys.Count; i++)
				    {
					    // The index from DataSource.IndexOfKey is used directly as a view
					    // position; keys not found give -1 and are skipped. The loop index i is
					    // passed as the key's pin order.
					    int k = DataSource.IndexOfKey(_pinnedKeys[i]);
					    if (k != -1)
					    {
						    InjectSortedShiftedRow(section, _view[k], i);
					    }
				    }
				}
				else
				{
				    for (int i = 0; i < _pinnedKeys.Count; i++)
				    {
					    int k = DataSource.IndexOfKey(_pinnedKeys[i]);
					    if (k != -1)
					    {
						    // With grouping the shifted row goes into the section that covers the
						    // pinned item's position.
						    SectionData section = _sectionMap.GetSection(k);
						    InjectSortedShiftedRow(section, _view[k], i);
					    }
				    }
				}
			}
			// Listeners get one clear notification for the whole rebuild rather than a change per
			// row.
			if (_updateNotifier != null)
				_updateNotifier.NotifyClearItems();
		}
		/// <summary>
		/// Returns the first or last data row of a section by skipping its special rows, or null
		/// when the content is hidden. E.g. start 10 with one header, two top summary rows and one
		/// pinned row gives first index 14; end 30 with one footer and no bottom summaries gives
		/// last index 29.
		/// </summary>
		private object GetFirstOrLastItemInSection(SectionData section, bool first)
		{
			object item = null;
			if (section.IsSectionContentVisible)
			{
				if (first)
				{
					int firstItemIndex = section.SectionStartIndex + section.GetHeaderCount() + section.SummaryTopCount + section.PinnedCount;
					item = _view[firstItemIndex];
				}
				else
				{
					int lastItemIndex = section.SectionEndIndex - section.FooterCount - section.SummaryBottomCount;
					item = _view[lastItemIndex];
				}
			}
			return item;
		}
		/// <summary>
		/// Exposes the section map's own list, the same one Refresh adds to.
		/// </summary>
		public List<SectionData> Sections { get { return _sectionMap.Sections; } }
		/// <summary>
		/// These flags are read at the time of each build or change; setting one does not rebuild
		/// the view by itself.
		/// </summary>
		public bool ShouldEmitSectionHeaders { get; internal set; }
		public bool ShouldEmitSectionFooters { get; internal set; }
		public bool ShouldEmitShiftedRows { get; internal set; }
		public bool ShouldEmitSummaryRows { get; internal set; }
		/// <summary>
		/// Walks the sorted view once, starting a new section wherever GroupComparer sees a change,
		/// inserting headers and footers in place and advancing the loop index past them, while
		/// BuildSectionHierarchy closes and stores per-level summaries as groups end. Afterwards it
		/// injects section summaries and strips invisible sections or hidden content. When content
		/// is hidden and headers are emitted it instead builds a separate list of headers only and
		/// swaps it in.
		/// </summary>
		private void InsertVirtualRows()
		{
			// An empty view produces no sections, so Sections is left empty after grouping an
			// empty source.
			if (_view.Count == 0)
				return;
			// groupNames is the group properties followed by the sort properties; sectionNames is
			// only the group properties. E.g. group by Region, sort by Name gives [Region, Name]
			// and [Region].
			string[] groupNames = GetGroupNames();
			string[] sectionNames = GetSectionNames();
			// Split mode needs one cache slot per group level, e.g. three for Region, City and
			// Store; Default mode uses a single slot.
			int cacheCount = SectionHeaderDisplayMode == DataSourceSectionHeaderDisplayMode.Split ? sectionNames.Length : 1;
			// The caches are only reallocated when the slot count changes; the end of this method
			// nulls their entries, so reused arrays start empty.
			if (_previousSectionsCache == null || _previousSectionsCache.Length != cacheCount)
			{
				_previousHeaderCache = new DataSourceSpecialRow[cacheCount];
				_previousSectionsCache = new SectionData[cacheCount];
				for (int i = 0; i < cacheCount; i++)
				{
					_previousHeaderCache[i] = null;
					_previousSectionsCache[i] = null;
				}
			}
			
			// Calculators are rebuilt on every pass; BuildSectionHierarchy fills them when the
			// first section starts.
			_previousSummaryCalculators = new SummaryCalculator[cacheCount][];
			for (int i = 0; i < cacheCount; i++)
			{
				_previousSummaryCalculators[i] = new SummaryCalculator[SummaryDescriptions.All.Count];
			}
			
			// Section-level summaries are skipped for scope None or Root; the per-level
			// calculators then stay unstarted.
			bool ignoreSummaries = SummaryScope == DataSourceSummaryScope.None || SummaryScope == DataSourceSummaryScope.Root;
			
			// Used only in the branch below that hides section content, where the result holds
			// header rows only.
			List<object> view = new List<object>();
			object lastItem = null;
			object lastRepresentativeItem = null;
			// This branch edits _view in place, inserting headers and footers between items; the
			// else branch builds a new list instead.
			if (this.DataSource.IsSectionContentVisible || !this.ShouldEmitSectionHeaders)
			{
				// Need to ensure that headers for the next sections that are not removed, but not visible
				// because their parent is collapsed, are still updated.
				for (int i = 0; i < _view.Count; i++)
				{
					object itemAtIndex = _view[i];
					if (itemAtIndex != null)
					{
						// A null lastItem represents the start of the view list. Inserting a section header or footer
						// now will not work because there won't be a correspondiing key to the dictionary of headers
						// or footers.
						if (lastItem == null)
						{
							// The first item always starts a section; InjectHeaders inserts before
							// it, and adding the count keeps i on the item. E.g. two split headers
							// inserted at 0 move the item to 2 and i becomes 2.
							SectionData currentSection = StartSection(i, itemAtIndex, sectionNames);
							i += this.InjectHeaders(currentSection, i, groupNames, sectionNames, true);
							// initial is true here so every cache slot is seeded with this section
							// and the per-level calculators start fresh.
							BuildSectionHierarchy(currentSection, true, ignoreSummaries);
							_sectionMap.IncrementRowCount(currentSection, 1);
							AggregateItem(currentSection, itemAtIndex);
							lastRepresentativeItem = itemAtIndex;
						}
						else
						{
							// If the group data has changed then we have a new section and must stop the old one
							// and also add a new one
							if (GroupComparer.Compare(lastItem, itemAtIndex) != 0)
							{
								// Footers for the ending section go in at i, before the new item,
								// and i skips over them so it still points at that item.
								if (_sectionMap.Sections[_sectionMap.Sections.Count - 1].IsSectionVisible)
								{
									i += InjectFooters(i, lastRepresentativeItem, groupNames, sectionNames);
								}
								// The ending section closes at i - 1, the row just before the new
								// item, which is its last footer when footers were inserted.
								EndSection(i - 1, lastRepresentativeItem, groupNames);
								SectionData newSection = StartSection(i, itemAtIndex, sectionNames);
								// calculate the hierarchy for this section
								BuildSectionHierarchy(newSection, false, ignoreSummaries);
								//Insert the first header
								int headerCount = InjectHeaders(newSection, i, groupNames, sectionNames, true);
								i += headerCount;
								// Visibility is asked of the section map only after
								// BuildSectionHierarchy has set the section's parent.
								newSection.IsSectionVisible = _sectionMap.IsVisible(newSection);
								_sectionMap.IncrementRowCount(newSection, 1);
								AggregateItem(newSection, itemAtIndex);
								lastRepresentativeItem = itemAtIndex;
							}
							else
							{
								// Same group: the item joins the most recently started section.
								SectionData currentSection = _sectionMap.Sections[_sectionMap.Sections.Count - 1];
								_sectionMap.IncrementRowCount(currentSection, 1);
								AggregateItem(currentSection, itemAtIndex);
							}
						}
						// After the last item, trailing footers are appended and i moves onto the
						// last of them so EndSection includes them; the loop then ends because i +
						// 1 equals the new count.
						if (i == _view.Count - 1)
						{
							if (_sectionMap.Sections[_sectionMap.Sections.Count - 1].IsSectionVisible)
							{
								i += InjectFooters(i + 1, lastRepresentativeItem, groupNames, sectionNames);
							}
							EndSection(i, lastRepresentativeItem, groupNames);
						}
						// lastItem is compared with the next item; lastRepresentativeItem stays
						// the first item of the current section and supplies footer values.
						lastItem = itemAtIndex;
					}
				}

				// BuildSectionHierarchy closes a group only when the next group starts, so the
				// groups still open at each level after the last item are closed here.
				if (!ignoreSummaries)
				{
					if (SectionHeaderDisplayMode == DataSourceSectionHeaderDisplayMode.Split)
					{
						for (int i = 0; i < sectionNames.Length; i++)
						{
							if (_previousSectionsCache[i] != null)
							{
								for (int j = 0; j < SummaryDescriptions.All.Count; j++)
								{
									// Results are stored in the level's own slot of
									// SummaryResults2 and tagged with the description index and
									// the opening section's key values.
									_previousSectionsCache[i].SummaryResults2[i][j] = _previousSummaryCalculators[i][j].EndCalculation();
									_previousSectionsCache[i].SummaryResults2[i][j].SummaryIndex = j;
									_previousSectionsCache[i].SummaryResults2[i][j].GroupKey = _previousSectionsCache[i].SectionKeyValues;
								}
								// Any level still marked -1 gets the position just past the end of
								// the last section, where its bottom summary rows will go.
								for (int k = 0; k < _previousSectionsCache[i].SummaryLocations.Length; k++)
								{
									if (_previousSectionsCache[i].SummaryLocations[k] == -1)
									{
										_previousSectionsCache[i].SummaryLocations[k] = _sectionMap.Sections[_sectionMap.Sections.Count - 1].SectionEndIndex + 1;
									}
								}
							}
						}
					}
					else
					{
						// In Default mode only slot 0 is used and its location is set to just past
						// the final section.
						if (_previousSectionsCache[0] != null)
						{
							for (int i = 0; i < SummaryDescriptions.All.Count; i++)
							{
								_previousSectionsCache[0].SummaryResults2[0][i] = _previousSummaryCalculators[0][i].EndCalculation();
								_previousSectionsCache[0].SummaryResults2[0][i].SummaryIndex = i;
								_previousSectionsCache[0].SummaryResults2[0][i].GroupKey = _previousSectionsCache[0].SectionKeyValues;
							}
							_previousSectionsCache[0].SummaryLocations[0] = _sectionMap.Sections[_sectionMap.Sections.Count - 1].SectionEndIndex + 1;
						}
					}
				}

				// Section summaries are placed while every section range is still present; the
				// loop below adjusts ranges for what it strips.
				InjectSectionSummaries();

				// i is decremented after each removal because RemoveSection shortens the list and
				// the next section moves into slot i.
				for (int i = 0; i < _sectionMap.Sections.Count; i++)
				{
					SectionData sd = _sectionMap.Sections[i];
					// Remove headers for unwanted sections
					if (ShouldEmitSectionHeaders)
					{
						if (!sd.IsSectionVisible)
						{
							// By default the whole range of the invisible section, headers through
							// footers, is removed.
							int removalCount = sd.SectionEndIndex - sd.SectionStartIndex + 1;
							// Now handle the odd case where the split header display is true when there are multiple groups and we are
							// displaying the section summary rows at the bottom of a section. In this case when we are the last sub-group header
							// to be displayed before a collapsed parent set of rows then we need to remove that sections summary row which is
							// bottom.
							if (SectionHeaderDisplayMode == DataSourceSectionHeaderDisplayMode.Split)
							{
								if (this.GroupDescriptions.All.Count > 1 && this.IncludeSummaryRowsInSection && this.IsSectionSummaryRowsAtBottom)
								{
									bool IsLastChildSection = false;
									if ((i + 1) < _sectionMap.Sections.Count)
									{
										if (_sectionMap.Sections[i + 1].GetLevel() == 0)
										{
											IsLastChildSection = true;
										}
									}
									if (IsLastChildSection == true)
									{
										// Here only the headers and the deepest level's row count
										// are removed, so rows stored after them in this range
										// stay in the view.
										removalCount = sd.GetHeaderCount() + sd.RowCount[sd.RowCount.Length - 1];
									}
								}
							}
							_view.RemoveRange(sd.SectionStartIndex, removalCount);
							_sectionMap.RemoveSection(sd.SectionIndex);
							_sectionMap.OffsetSucceedingFromRemovedSection(sd, -removalCount, -removalCount);
							i--;
						}
						else if (!sd.IsSectionContentVisible)
						{
							// in this case we are removing the data rows.
							int headerOffset = 0;
							// Section visible but content hidden: headers stay and data rows go.
							// From the section's own level the offset of the first collapsed
							// header is found, or the last header's offset if none is collapsed,
							// and removal starts just after it. E.g. level 0, offsets {0,1,2},
							// states {true,false,true}: the loop stops at offset 1, so rows go
							// from start + 2.
							int maxLevel = sd.GetLevel();
							for (int j = maxLevel; j < sd.HeaderStates.Length; j++)
							{
								headerOffset = sd.HeaderOffsets[j];
								if (sd.HeaderStates[j] == false)
								{
									break;
								}
							}
							int removalStart = sd.SectionStartIndex + headerOffset + 1;
							// The number removed is the row count recorded for the deepest level.
							int removalCount = sd.RowCount[sd.RowCount.Length - 1];
							_view.RemoveRange(removalStart, removalCount);
							sd.SectionEndIndex -= removalCount;
							_sectionMap.OffsetSucceedingSections(sd, -removalCount, -removalCount);
						}
					}
				}
			} // End of if (IsSectionContentVisible || !ShouldEmitSections)
			else
			{
				// in this case where the section should not be visible it is easier to just an simple view list of records (i.e. no grouping)
				for (int i = 0; i < _view.Count; i++)
				{
					object itemAtIndex = _view[i];
					if (itemAtIndex != null)
					{
						// Handles where first item
						if (lastItem == null)
						{
							// Headers are appended to the new list instead of inserted into _view;
							// data items are never added, so the result holds only header rows.
							SectionData currentSection = StartSection(i, itemAtIndex, sectionNames);
							this.InjectHeaders(view, currentSection, itemAtIndex, groupNames, sectionNames, true);
							BuildSectionHierarchy(currentSection, true, ignoreSummaries);
							_sectionMap.IncrementRowCount(currentSection, 1);
							AggregateItem(currentSection, itemAtIndex);
							lastRepresentativeItem = itemAtIndex;
						}
						else
						{
							// If the group data has changed then we have a new section and must stop the old one
							// and also add a new one
							if (GroupComparer.Compare(lastItem, itemAtIndex) != 0)
							{
								// The ending section closes at the last header appended so far, a
								// position in the new list.
								this.EndSection(view.Count - 1, lastRepresentativeItem, groupNames);
								SectionData newSection = StartSection(i, itemAtIndex, sectionNames);
								// calculate the hierarchy for this section
								BuildSectionHierarchy(newSection, false, ignoreSummaries);
								//Insert the first header
								this.InjectHeaders(view, newSection, itemAtIndex, groupNames, sectionNames, true);
								newSection.IsSectionVisible = _sectionMap.IsVisible(newSection);
								_sectionMap.IncrementRowCount(newSection, 1);
								AggregateItem(newSection, itemAtIndex);
								lastRepresentativeItem = itemAtIndex;
							}
							else
							{
								SectionData currentSection = _sectionMap.Sections[_sectionMap.Sections.Count - 1];
								_sectionMap.IncrementRowCount(currentSection, 1);
								AggregateItem(currentSection, itemAtIndex);
							}
						}
						if (i == _view.Count - 1)
						{
							// The last section ends at i, an index in the old _view.
							EndSection(i, lastRepresentativeItem, groupNames);
						}
						lastItem = itemAtIndex;
					}
				}

				// _view is replaced by the header-only list; sections keep the positions computed
				// above.
				this._view = view;

			} // End of else
			// The caches are emptied and the calculators dropped so nothing from this pass leaks
			// into incremental updates or the next refresh.
			for (int i = 0; i < _previousSectionsCache.Length; i++)
			{
				_previousHeaderCache[i] = null;
				_previousSectionsCache[i] = null;
			}
			_previousSummaryCalculators = null;
		}
		/// <summary>
		/// Keeps, per header level, the section that opened the current group at that level. When a
		/// level's group ends, its calculators are closed into that opening section's
		/// SummaryResults2 and restarted for the new group, and the opening section's
		/// SummaryLocations entry is set to the new section's start, which is where bottom summary
		/// rows for the ended group go.
		/// </summary>
		private void BuildSectionHierarchy(SectionData currentSection, bool initial, bool ignoreSummaries)
		{
			// The first section opens a group at every level at once, so each slot points to it
			// and every calculator starts fresh.
			if (initial)
			{
				for (int i = 0; i < _previousSectionsCache.Length; i++)
				{
					_previousSectionsCache[i] = currentSection;
					if (!ignoreSummaries)
					{
						for (int j = 0; j < this.SummaryDescriptions.All.Count; j++)
						{
							SummaryDescription summary = this.SummaryDescriptions.All[j];
							this._previousSummaryCalculators[i][j] = summary.GetCalculator();
							this._previousSummaryCalculators[i][j].BeginCalculation(this.DataSource, summary.PropertyName);
						}
					}
				}
			}
			// Split mode: levels are checked from the outermost; once one level changes, every
			// deeper level is treated as a new group even if its value repeats. E.g. previous
			// (East, Boston), current (West, Boston): level 0 differs, and level 1 is closed too.
			if (SectionHeaderDisplayMode == DataSourceSectionHeaderDisplayMode.Split)
			{
				bool stillInSection = false;
				for (int i = 0, max = currentSection.SectionKeyNames.Length; i < max; i++)
				{
					if (stillInSection)
					{
						if (!ignoreSummaries)
						{
							for (int j = 0; j < this.SummaryDescriptions.All.Count; j++)
							{
								this._previousSectionsCache[i].SummaryResults2[i][j] = this._previousSummaryCalculators[i][j].EndCalculation();
								this._previousSectionsCache[i].SummaryResults2[i][j].SummaryIndex = j;
								this._previousSectionsCache[i].SummaryResults2[i][j].GroupKey = this._previousSectionsCache[i].SectionKeyValues;
								this._previousSummaryCalculators[i][j].BeginCalculation(this.DataSource, this.SummaryDescriptions.All[j].PropertyName);
							}
							this._previousSectionsCache[i].SummaryLocations[i] = currentSection.SectionStartIndex;
						}
						this._previousSectionsCache[i] = currentSection;
					}
					else
					{
						bool sectionsDiffer = false;
						// A null previous value differs only from a non-null current value.
						if (this._previousSectionsCache[i].SectionKeyValues[i] == null)
						{
							sectionsDiffer = currentSection.SectionKeyValues[i] != null;
						}
						else
						{
							sectionsDiffer = !this._previousSectionsCache[i].SectionKeyValues[i].Equals(currentSection.SectionKeyValues[i]);
						}
						if (sectionsDiffer)
						{
							if (!ignoreSummaries)
							{
								for (int j = 0; j < this.SummaryDescriptions.All.Count; j++)
								{
									this._previousSectionsCache[i].SummaryResults2[i][j] = this._previousSummaryCalculators[i][j].EndCalculation();
									this._previousSectionsCache[i].SummaryResults2[i][j].SummaryIndex = j;
									this._previousSectionsCache[i].SummaryResults2[i][j].GroupKey = this._previousSectionsCache[i].SectionKeyValues;
									this._previousSummaryCalculators[i][j].BeginCalculation(this.DataSource, this.SummaryDescriptions.All[j].PropertyName);
								}
								this._previousSectionsCache[i].SummaryLocations[i] = currentSection.SectionStartIndex;
							}
							this._previousSectionsCache[i] = currentSection;
							// A changed level below the top gets a parent: the nearest shallower
							// slot whose section has not been removed.
							if (i - 1 > -1)
							{
								int indexToParentSection = i - 1;
								while (indexToParentSection >= 0)
								{
									if (this._previousSectionsCache[indexToParentSection].IsRemoved)
									{
										indexToParentSection--;
										continue;
									}
									break;
								}
								currentSection.ParentSection = this._previousSectionsCache[indexToParentSection].SectionIndex;
							}
							stillInSection = true;
						}
					}
				}
				return;
			}
			else
			{
				// Default mode: one slot; the flag is set when any key differs, and then the
				// single group is closed and reopened at this section.
				bool stillInSection = false;
				for (int i = 0; i < currentSection.SectionKeyNames.Length; i++)
				{
					// Two nulls count as equal; a null previous value and a non-null current value
					// count as different.
					if (this._previousSectionsCache[0].SectionKeyValues[i] == null)
					{
						if (this._previousSectionsCache[0].SectionKeyValues[i] == currentSection.SectionKeyValues[i])
						{
							continue;
						}
						stillInSection = true;
						break;
					}
					if (!this._previousSectionsCache[0].SectionKeyValues[i].Equals(currentSection.SectionKeyValues[i]))
					{
						stillInSection = true;
						break;
					}
				}
				if (stillInSection)
				{
					if (!ignoreSummaries)
					{
						for (int j = 0; j < this.SummaryDescriptions.All.Count; j++)
						{
							this._previousSectionsCache[0].SummaryResults2[0][j] = this._previousSummaryCalculators[0][j].EndCalculation();
							this._previousSectionsCache[0].SummaryResults2[0][j].SummaryIndex = j;
							this._previousSectionsCache[0].SummaryResults2[0][j].GroupKey = this._previousSectionsCache[0].SectionKeyValues;
							this._previousSummaryCalculators[0][j].BeginCalculation(this.DataSource, this.SummaryDescriptions.All[j].PropertyName);
						}
						this._previousSectionsCache[0].SummaryLocations[0] = currentSection.SectionStartIndex;
					}
					this._previousSectionsCache[0] = currentSection;
				}
			}
		}

		/// <summary>
		/// Descriptions are grouped by property name and the size of the largest group is returned,
		/// which is how many summary rows a group gets. E.g. Sum and Average on Price plus Count on
		/// Id gives Price 2, Id 1, so 2; no descriptions gives 0.
		/// </summary>
		internal int GetSummaryRowCount()
		{
			int mostSummariesPerProperty = 0;
			Dictionary<string, int> countsForEachProperty = new Dictionary<string, int>();
			for (int i = 0; i < SummaryDescriptions.All.Count; i++)
			{
				string propertyName = this.SummaryDescriptions.All[i].PropertyName;
				if (!countsForEachProperty.ContainsKey(propertyName))
				{
					countsForEachProperty.Add(propertyName, 1);
				}
				else
				{
					countsForEachProperty[propertyName] = countsForEachProperty[propertyName] + 1;
				}
				if (countsForEachProperty[propertyName] > mostSummariesPerProperty)
				{
					mostSummariesPerProperty = countsForEachProperty[propertyName];
				}
			}
			return mostSummariesPerProperty;
		}
		/// <summary>
		/// Appends header rows for a section to a separate list instead of _view, used when section
		/// content is hidden; returns how many were added.
		/// </summary>
		private int InjectHeaders(List<object> view, SectionData section, object representative,
			string[] groupNames, string[] sectionNames, bool useCache)
		{
			int numInjected = 0;
			if (ShouldEmitSectionHeaders)
			{
				if (this.DataSource.SectionHeaderDisplayMode == DataSourceSectionHeaderDisplayMode.Default)
				{
					// Default mode: one header carrying every group value; its offset is its index
					// in the list minus the section start.
					if (InjectHeader(view, 0, representative, groupNames, sectionNames, useCache))
					{
						this._sectionMap.IncrementFirstRowDisplacement();
						numInjected++;
						if (section != null)
						{
							string expansionKey = CombineSectionKeysAndValues(section);
							section.HeaderExpansionKeys[0] = expansionKey;
							section.HeaderStates[0] = GetSectionExpansionState(expansionKey);
							section.HeaderOffsets[0] = (view.Count - 1) - section.SectionStartIndex;
						}
					}
				}
				else if (this.DataSource.SectionHeaderDisplayMode == DataSourceSectionHeaderDisplayMode.Split)
				{
					// Split mode: one header per level, each carrying only that level's section
					// value; the loop stops after a collapsed header so its deeper headers are not
					// produced.
					int rowOffset = 0;
					for (int i = 0; i < sectionNames.Length; i++)
					{
						int viewCount = view.Count;
						// when we go to produce a header only based on this section name, then we are either adding a header of null
						// or this section name and this representative, not the entire hierarchy of sections
						if (InjectHeader(view, i, representative, groupNames, new string[] { sectionNames[i] }, useCache))
						{
							numInjected++;
							this._sectionMap.IncrementFirstRowDisplacement();
							// enabling expansion to be split
							if (section != null)
							{
								string expansionKey = CombineSectionKeysAndValues(section, i);
								section.HeaderExpansionKeys[i] = expansionKey;
								section.HeaderStates[i] = GetSectionExpansionState(expansionKey);
								section.HeaderOffsets[i] = viewCount - section.SectionStartIndex;
								if (section.HeaderStates[i] == false)
								{
									break;
								}
							}
							else if (IsSectionExpandedDefault == false)
							{
								// Without a section, a collapsed default stops deeper headers the
								// same way.
								break;
							} 
							rowOffset++;
						}
					}
				}
			}
			return numInjected;
		}
		/// <summary>
		/// Inserts the section's headers into _view at i, where the section's first item sits, and
		/// returns how many were inserted so the caller can skip past them. With useCache a parent
		/// header shared with the previous section is skipped rather than repeated.
		/// </summary>
		private int InjectHeaders(SectionData section, int i, string[] groupNames, string[] sectionNames, bool useCache)
		{
			int numInjected = 0;
			if (ShouldEmitSectionHeaders)
			{
				// The item currently at i supplies the header values.
				object representative = _view[i];
				if (this.DataSource.SectionHeaderDisplayMode == DataSourceSectionHeaderDisplayMode.Default)
				{
					if (InjectHeader(i, 0, representative, groupNames, sectionNames, useCache))
					{
						this._sectionMap.IncrementFirstRowDisplacement();
						numInjected++;
						if (section != null)
						{
							string expansionKey = CombineSectionKeysAndValues(section);
							section.HeaderExpansionKeys[0] = expansionKey;
							section.HeaderStates[0] = GetSectionExpansionState(expansionKey);
							// With a single header inserted at the section start this offset is 0.
							section.HeaderOffsets[0] = (i) - section.SectionStartIndex;
						}
					}
				}
				else if (this.DataSource.SectionHeaderDisplayMode == DataSourceSectionHeaderDisplayMode.Split)
				{
					// Each inserted header pushes the next level one row further down. E.g. i = 20
					// with level 0 skipped as cached: level 1 goes to 20, rowOffset becomes 1,
					// level 2 goes to 21; offsets are stored relative to the section start.
					int rowOffset = 0;
					for (int j = 0; j < sectionNames.Length; j++)
					{
						int viewCount = i + rowOffset;
						// when we go to produce a header only based on this section name, then we are either adding a header of null
						// or this section name and this representative, not the entire hierarchy of sections
						if (InjectHeader(viewCount, j, representative, groupNames, new string[] { sectionNames[j] }, useCache))
						{
							numInjected++;
							this._sectionMap.IncrementFirstRowDisplacement();
							// enabling expansion to be split
							if (section != null)
							{
								string expansionKey = CombineSectionKeysAndValues(section, j);
								section.HeaderExpansionKeys[j] = expansionKey;
								section.HeaderStates[j] = GetSectionExpansionState(expansionKey);
								section.HeaderOffsets[j] = viewCount - section.SectionStartIndex;
								if (section.HeaderStates[j] == false)
								{
									break;
								}
							}
							else if (IsSectionExpandedDefault == false)
							{
								break;
							}
							rowOffset++;
						}
					}
				}
			}
			return numInjected;
		}

		// When trying to inject a section header this method is passed the actual index where its to be injected
		// the current "level"s representative object and list of property names, the section property names, and
		// information about whether use the header cache
		private bool InjectHeader(int i, int level, 
			object currRepresentative, string[] groupNames, string[] sectionNames, bool useCache)
		{
			// The header gets every group and sort value from the representative but section
			// values only for the names passed. With the cache, a header matching the cached one
			// at its level is not inserted; a differing one replaces it and clears every deeper
			// slot, so deeper headers are emitted again. E.g. (East, Boston) then (East,
			// Cambridge): level 0 is skipped, level 1 is inserted.
			DataSourceSpecialRow header = new DataSourceSpecialRow();
			header.Level = level;
			for (int j = 0; j < groupNames.Length; j++)
			{
				header.SetValue(groupNames[j], this.DataSource.GetItemProperty(currRepresentative, groupNames[j]));
				if (j < sectionNames.Length)
				{
					header.SetSectionValue(sectionNames[j], this.DataSource.GetItemProperty(currRepresentative, sectionNames[j]));
				}
			}
			header.RowType = DataSourceRowType.SectionHeader;
			// One result slot per summary description, filled later by section summary injection
			// or the incremental updates.
			header.SummaryResults = new ISummaryResult[this.SummaryDescriptions.All.Count];
			// Without the cache, as on incremental inserts, every header is inserted.
			if (useCache && _previousHeaderCache != null)
			{
				if (_previousHeaderCache[level] != null)
				{
					if (_previousHeaderCache[level].IsHeaderSame(header))
					{
						return false;
					}
					_previousHeaderCache[level] = header;
					for (int k = level + 1; k < _previousHeaderCache.Length; k++)
					{
						_previousHeaderCache[k] = null;
					}
				}
				else
				{
					_previousHeaderCache[level] = header;
				}
			}
			_view.Insert(i, header);
			return true;
		}
		// This method exists for a legacy purpose to meet a test where only a certain view of the data 
		// is returned. This method is used to return the view in its entirety (i.e. when no grouping is applied
		// and the showSections is false.
		private bool InjectHeader(List<object> view, int level,
			object currRepresentative, string[] groupNames, string[] sectionNames, bool useCache)
		{
			// Same header building and cache rules as the index overload, but the header is
			// appended to the given list.
			DataSourceSpecialRow header = new DataSourceSpecialRow();
			header.Level = level;
			for (int j = 0; j < groupNames.Length; j++)
			{
				header.SetValue(groupNames[j], this.DataSource.GetItemProperty(currRepresentative, groupNames[j]));
				if (j < sectionNames.Length)
				{
					header.SetSectionValue(sectionNames[j], this.DataSource.GetItemProperty(currRepresentative, sectionNames[j]));
				}
			}
			header.RowType = DataSourceRowType.SectionHeader;
			header.SummaryResults = new ISummaryResult[this.SummaryDescriptions.All.Count];
			if (useCache && _previousHeaderCache != null)
			{
				if (_previousHeaderCache[level] != null)
				{
					if (_previousHeaderCache[level].IsHeaderSame(header))
					{
						return false;
					}
					_previousHeaderCache[level] = header;
					for (int i = level + 1; i < _previousHeaderCache.Length; i++)
					{
						_previousHeaderCache[i] = null;
					}
				}
				else
				{
					_previousHeaderCache[level] = header;
				}
			}
			view.Add(header);
			return true;
		}
		// When trying to inject a section footer this method is passed the actual index where its to be injected
		// the current representative, the list of group names, and the list of section names
		private int InjectFooters(int i, object item, string[] groupNames, string[] sectionNames)
		{
			// Returns how many footers were inserted at i. In Split mode there is one per level
			// whose header in the last section is expanded, deepest level first, each after the
			// previous: with levels 0 and 1 expanded, the level 1 footer goes to i and the level 0
			// footer to i + 1.
			int numInjected = 0;
			if (this.ShouldEmitSectionFooters)
			{
				if (this.DataSource.SectionHeaderDisplayMode == DataSourceSectionHeaderDisplayMode.Default)
				{
					InjectFooter(i, 0, item, groupNames, sectionNames);
					numInjected++;
				}
				else if (this.DataSource.SectionHeaderDisplayMode == DataSourceSectionHeaderDisplayMode.Split)
				{
					// When split as in mutiple headers for different groupings are displayed, then the footers are added
					// in reverse order. That is from the deepest hierarchy and going up. So, where there are four levels of 
					// grouped data and all of them are expanded to be displayed then footers for the deepest level need to
					// added first and the the footers above until the top most level.... because thats what the expected view
					// would serialize to.
					for (int j = sectionNames.Length - 1; j >= 0; j--)
					{
						if (this._sectionMap.Sections[_sectionMap.Sections.Count - 1].HeaderStates[j])
						{
							InjectFooter(i, j, item, groupNames, new string[] { sectionNames[j] });
							i++;
							numInjected++;
						}
					}
				}
			}
			return numInjected;
		}
		// When trying to inject a section footer this method is passed the actual index where its to be injected
		// the current "level"s representative object and list of property names, and the section property names
		private void InjectFooter(int i, int level,
			object currRepresentative, string[] groupNames, string[] sectionNames)
		{
			// Built like a header, with all group and sort values and the given section values,
			// but tagged SectionFooter and never checked against the header cache.
			DataSourceSpecialRow header = new DataSourceSpecialRow();
			header.Level = level;
			for (int j = 0; j < groupNames.Length; j++)
			{
				header.SetValue(groupNames[j], this.DataSource.GetItemProperty(currRepresentative, groupNames[j]));
				if (j < sectionNames.Length)
				{
					header.SetSectionValue(sectionNames[j], this.DataSource.GetItemProperty(currRepresentative, sectionNames[j]));
				}
			}
			header.RowType = DataSourceRowType.SectionFooter;
			_view.Insert(i, header);
		}

		// When trying to inject a summary row
		private DataSourceSpecialRow InjectSummaryRow(SectionData section, int i, ISummaryResult[] summaryResults)
		{
			// Inserts one level 0 section summary row and grows the section: it is counted as a
			// bottom or top summary by the current setting, the end moves by one and later
			// sections shift by one.
			DataSourceSpecialRow row = InjectSummaryRow(i, 0, summaryResults, DataSourceRowType.SummaryRowSection);
			if (this.IsSectionSummaryRowsAtBottom)
			{
				section.SummaryBottomCount++;
			}
			else
			{
				section.SummaryTopCount++;
			}
			section.SectionEndIndex++;
			this._sectionMap.OffsetSucceedingSections(section, 1, 1);
			return row;
		}
		// When trying to inject a summary row
		private DataSourceSpecialRow InjectSummaryRow(int i, int level, ISummaryResult[] summaryResults, DataSourceRowType rowType)
		{
			// Low-level insert that does not touch any section; callers adjust ranges and counts
			// themselves.
			DataSourceSpecialRow row = new DataSourceSpecialRow();
			row.Level = level;
			row.RowType = rowType;
			row.SummaryResults = summaryResults;
			_view.Insert(i, row);
			return row;
		}

		/// <summary>
		/// Places a shifted row after the section's existing pinned rows: start plus top summaries
		/// plus pinned count, plus the header count when headers are emitted. E.g. start 5, one
		/// header, no summaries, two pinned gives 8. The row's level is the number of header
		/// levels. When offset is false the caller shifts later sections itself.
		/// </summary>
		private int InjectShiftedRowAtEnd(SectionData section, object targetRow, bool offset)
		{
			int headerCount = section.GetHeaderCount();
			int index = section.SectionStartIndex + section.SummaryTopCount + section.PinnedCount;
			if (this.ShouldEmitSectionHeaders)
			{
				index += headerCount;
			}
			InjectShiftedRowAtLocation(index, section.HeaderStates.Length, targetRow);
			section.PinnedCount++;
			section.SectionEndIndex++;
			section.FirstRowDisplacement++;
			if (offset)
			{
				this._sectionMap.OffsetSucceedingSections(section, 1, 1);
			}
			return index;
		}
		/// <summary>
		/// Like the overload above but at a given position, to which the header count is added when
		/// headers are emitted; later sections are shifted here in every case.
		/// </summary>
		private int InjectShiftedRowAtLocation(SectionData section, int location, object targetRow)
		{
			int headerCount = section.GetHeaderCount();
			if (this.ShouldEmitSectionHeaders)
			{
				location += headerCount;
			}
			InjectShiftedRowAtLocation(location, section.HeaderStates.Length, targetRow);
			section.PinnedCount++;
			section.SectionEndIndex++;
			section.FirstRowDisplacement++;
			this._sectionMap.OffsetSucceedingSections(section, 1, 1);
			return location;
		}
		/// <summary>
		/// Only creates and inserts the row; returns the position after it.
		/// </summary>
		private int InjectShiftedRowAtLocation(int location, int level, object targetRow)
		{
			DataSourceSpecialRow row = new DataSourceSpecialRow();
			row.RowType = DataSourceRowType.ShiftedRow;
			row.TargetRow = targetRow;
			row.Level = level;
			_view.Insert(location, row);
			return location + 1;
		}

		/// <summary>
		/// Finds the item's pin order by comparing it with each pinned key; an unpinned item gives
		/// -1, and then no row is inserted and -1 is returned.
		/// </summary>
		private int InjectSortedShiftedRow(SectionData section, object targetRow)
		{
			int pinnedKeyIndex = -1;
			for (int i = 0; i < _pinnedKeys.Count; i++)
			{
				if (this.PrimaryKeyComparer.CompareToKey(targetRow, _pinnedKeys[i]) == 0)
				{
					pinnedKeyIndex = i;
					break;
				}
			}
			return InjectSortedShiftedRow(section, targetRow, pinnedKeyIndex);
		}
		/// <summary>
		/// Keeps shifted rows ordered within the section: with a sort comparer, before the first
		/// existing shifted row that the new item does not sort after; without one, before the
		/// first row whose key was pinned later. E.g. pins [K0, K1, K2] with rows for K0 and K2: K1
		/// goes before K2. With no such row it goes after all pinned rows. Returns the view index
		/// used.
		/// </summary>
		private int InjectSortedShiftedRow(SectionData section, object targetRow, int pinnedKeyIndex)
		{
			int index = -1;
			if (pinnedKeyIndex != -1)
			{
				int pinnedStart = section.SectionStartIndex;
				int pinnedEnd = pinnedStart + section.PinnedCount;
				bool inserted = false;
				for (int i = pinnedStart; i < pinnedEnd; i++)
				{
					// The pinned rows are read one position further down when headers are emitted,
					// to step over a single header.
					int view_i = this.ShouldEmitSectionHeaders ? i + 1 : i;
					DataSourceSpecialRow pinnedRow = _view[view_i] as DataSourceSpecialRow;
					if (pinnedRow.TargetRow != null)
					{
						if (this._sortComparer != null)
						{
							int compare = this._sortComparer.Compare(targetRow, pinnedRow.TargetRow);
							if (compare > 0)
							{
								continue;
							}
							else
							{
								index = InjectShiftedRowAtLocation(section, i, targetRow);
								inserted = true;
								break;
							}
						}
						else
						{
							int targetRowPinnedKeyIndex = -1;
							for (int j = 0; j < _pinnedKeys.Count; j++)
							{
								if ((this.PrimaryKeyComparer).CompareToKey(pinnedRow.TargetRow, _pinnedKeys[j]) == 0)
								{
									targetRowPinnedKeyIndex = j;
									break;
								}
							}
							if (targetRowPinnedKeyIndex > pinnedKeyIndex)
							{
								index = InjectShiftedRowAtLocation(section, i, targetRow);
								inserted = true;
								break;
							}
						}
					}
				}
				if (!inserted)
				{
					index = InjectShiftedRowAtEnd(section, targetRow, true);
					inserted = true;
				}
			}
			return index;
		}

		// Actually only injects the Root Summary Rows
		private void InjectRootSummaryRows(ISummaryResult[] summaryResults)
		{
			// Each dictionary from GetSummaryRowsFromResults becomes one row; its values are
			// copied into an array and the row is appended at the end of the view at level 0.
			List<Dictionary<string, ISummaryResult>> summaries =
				SectionData.GetSummaryRowsFromResults(summaryResults);
			_rootSummaryRowCount = summaries.Count;
			for (int j = 0; j < summaries.Count; j++)
			{
				ISummaryResult[] summaryResultsToInject = new ISummaryResult[summaries[j].Count];
				summaries[j].Values.CopyTo(summaryResultsToInject, 0);
				InjectSummaryRow(this._view.Count, 0, summaryResultsToInject, DataSourceRowType.SummaryRowRoot);
			}
		}
		/// <summary>
		/// Runs only for scope All or Groups and only on visible sections. With inline summary rows
		/// they go to the top or bottom of the section; otherwise the results are attached to each
		/// level's header row, stopping after the first collapsed header.
		/// </summary>
		private void InjectSectionSummaries()
		{
			if (SummaryScope == DataSourceSummaryScope.All || SummaryScope == DataSourceSummaryScope.Groups)
			{
				for (int i = 0; i < _sectionMap.Sections.Count; i++)
				{
					SectionData section = _sectionMap.Sections[i];
					if (section.IsSectionVisible)
					{
						if (this.ShouldEmitSummaryRows && this.IncludeSummaryRowsInSection)
						{
							if (this.IsSectionSummaryRowsAtBottom)
							{
								InjectSectionSummariesBottom(section, false);
							}
							else
							{
								InjectSectionSummariesTop(section, false);
							}
						}
						else
						{
							for (int j = 0; j < section.SummaryResults2.Length; j++)
							{
								// The header for level j sits at the section start plus its
								// recorded offset.
								DataSourceSpecialRow header = (DataSourceSpecialRow)_view[section.SectionStartIndex + section.HeaderOffsets[j]];
								if (header != null)
								{
									header.SummaryResults = section.SummaryResults2[j];
								}
								if (section.HeaderStates[j] == false)
								{
									break;
								}
							}
						}
					}
				}
			}
		}
		/// <summary>
		/// For each level that has its own expanded header, inserts that level's summary rows right
		/// after its header; summaryRowOffset counts the headers and summary rows already placed.
		/// E.g. two levels with two rows each and headers: level 0 rows go to start+1 and start+2,
		/// the level 1 header moves to start+3, and its rows go to start+4 and start+5. Deeper
		/// header offsets, the section end, the top count and later sections shift with each row.
		/// </summary>
		private void InjectSectionSummariesTop(SectionData section, bool notify)
		{
			int summaryRowOffset = 0;
			// Read before any row is inserted; it is the section's first data row, or null for
			// hidden content, and supplies the group values copied onto each summary row.
			object firstItemInSection = GetFirstOrLastItemInSection(section, !this.IsSectionSummaryRowsAtBottom);
			for (int level = 0; level < section.SummaryResults2.Length; level++)
			{
				if (section.HeaderExpansionKeys[level] != null && section.HeaderStates[level])
				{
					List<Dictionary<string, ISummaryResult>> summaries =
						SectionData.GetSummaryRowsFromResults(section.SummaryResults2[level]);
					if (this.ShouldEmitSectionHeaders)
					{
						summaryRowOffset++;
					}
					// A new group of rows is created for this level, sized to the summary row
					// count; SetSummaryRow fills it as rows are inserted.
					section.SummaryGroups[level] = new SummaryGroup();
					section.SummaryGroups[level].Summaries = new DataSourceSpecialRow[this._summaryRowCount];
					for (int j = 0; j < summaries.Count; j++)
					{
						ISummaryResult[] summaryResultsToInject = new ISummaryResult[summaries[j].Count];
						summaries[j].Values.CopyTo(summaryResultsToInject, 0);
						int currentLocation = section.SectionStartIndex + summaryRowOffset + j;
						DataSourceSpecialRow row = InjectSummaryRow(currentLocation, level + 1, summaryResultsToInject, DataSourceRowType.SummaryRowSection);
						section.SetSummaryRow(row, j);
						// Everything after the header for that level down needs to be updated because they have all been shifted by the added summary row
						// which is the whole point of this block.
						for (int k = level + 1; k < section.HeaderOffsets.Length; k++)
						{
							section.HeaderOffsets[k]++;
						}
						section.SectionEndIndex++;
						section.SummaryTopCount++;
						this._sectionMap.OffsetSucceedingSectionsFromNewSection(section, 1, 1);
						if (firstItemInSection != null)
						{
							string[] groupNames = GetGroupNames();
							for (int l = 0; l < groupNames.Length; l++)
							{
								row.SetValue(groupNames[l], this.DataSource.GetItemProperty(firstItemInSection, groupNames[l]));
							}
						}
						// Notifications are sent only on incremental updates; during Refresh one
						// clear notification covers everything.
						if (notify && this._updateNotifier != null)
						{
							this._updateNotifier.NotifyInsertItem(currentLocation, row);
						}
					}
					summaryRowOffset += summaries.Count;
				}
			}
		}
		/// <summary>
		/// Inserts a level's bottom summary rows at its recorded location, the first position after
		/// the group ends. Each row is counted in the section just before that location, whose end
		/// grows and whose followers shift. Group values come from the nearest earlier data row or
		/// section header; returns how many rows were inserted.
		/// </summary>
		private int InjectSectionSummariesBottomAtLevel(SectionData section, int level, bool notify)
		{
			int currentLocation = section.SummaryLocations[level];
			List<Dictionary<string, ISummaryResult>> summaries =
				SectionData.GetSummaryRowsFromResults(section.SummaryResults2[level]);
			for (int i = 0; i < summaries.Count; i++)
			{
				ISummaryResult[] summaryResultsToInject = new ISummaryResult[summaries[i].Count];
				summaries[i].Values.CopyTo(summaryResultsToInject, 0);

				// Get the section immediately before this one.
				SectionData previousSection = this._sectionMap.GetSection(currentLocation - 1);
				DataSourceSpecialRow row = InjectSummaryRow(currentLocation + i, level + 1, summaryResultsToInject, DataSourceRowType.SummaryRowSection);
				section.SetSummaryRow(row, i);
				previousSection.SectionEndIndex++;
				previousSection.SummaryBottomCount++;	
				this._sectionMap.OffsetSucceedingSections(previousSection, 1, 1);
				// The group data of the summary row is taken from the closest preceding data row or section header,
				// because the row right before the summary row may be a virtual row.
				object referenceItem = null;
				DataSourceRowType referenceRowType = DataSourceRowType.Normal;
				// Row types are asked of DataSource by view index while scanning back from the row
				// before the summary.
				for (int referenceIndex = currentLocation + i - 1; referenceIndex >= 0; referenceIndex--)
				{
					DataSourceRowType refRowType = DataSource.GetRowType(referenceIndex);
					if (refRowType == DataSourceRowType.Normal || refRowType == DataSourceRowType.SectionHeader)
					{
						referenceItem = _view[referenceIndex];
						referenceRowType = refRowType;
						break;
					}
				}
				if (referenceItem != null)
				{
					string[] groupNames = GetGroupNames();
					if (referenceRowType == DataSourceRowType.SectionHeader)
					{
						DataSourceSpecialRow specialReference = referenceItem as DataSourceSpecialRow;
						// specialReference might be null here.
						for (int l = 0; l < groupNames.Length; l++)
						{
							row.SetValue(groupNames[l], specialReference.GetValue(groupNames[l]));
						}
					}
					else
					{
						for (int l = 0; l < groupNames.Length; l++)
						{
							row.SetValue(groupNames[l], this.DataSource.GetItemProperty(referenceItem, groupNames[l]));
						}
					}
				}
				if (notify && this._updateNotifier != null)
				{
					this._updateNotifier.NotifyInsertItem(currentLocation + i, row);
				}
			}
			return summaries.Count;
		}
		/// <summary>
		/// Goes through levels from the outermost, stops at the first collapsed header, and skips
		/// levels with no recorded location (-1).
		/// </summary>
		private void InjectSectionSummariesBottom(SectionData section, bool notify)
		{
			for (int i = 0; i < section.SummaryResults2.Length; i++)
			{
				if (section.HeaderStates[i] == false)
				{
					break;
				}
				if (section.SummaryLocations[i] != -1)
				{
					section.SummaryGroups[i] = new SummaryGroup();
					section.SummaryGroups[i].Summaries = new DataSourceSpecialRow[this._summaryRowCount];
					InjectSectionSummariesBottomAtLevel(section, i, notify);
				}
			}
		}

		// Develop a string array consisting of the concatenated
		// GroupByNames and SortByName
		private string[] GetGroupNames()
		{
			// E.g. group by Region, sort by Name and Date gives [Region, Name, Date]; header,
			// footer and summary rows copy values for all of these.
			string[] groupNames = new string[this.GroupDescriptions.All.Count +
											this.SortDescriptions.All.Count];
			int pos = 0;
			for (int i = 0; i < this.GroupDescriptions.All.Count; i++)
			{
				groupNames[pos] = this.GroupDescriptions.All[i].PropertyName;
				pos++;
			}
			for (int i = 0; i < this.SortDescriptions.All.Count; i++)
			{
				groupNames[pos] = this.SortDescriptions.All[i].PropertyName;
				pos++;
			}
			return groupNames;
		}
		/// <summary>
		/// Only the group properties, in order; their count is the number of header levels in Split
		/// mode.
		/// </summary>
		private string[] GetSectionNames()
		{
			string[] groupNames = new string[this.GroupDescriptions.All.Count];
			int pos = 0;
			for (int i = 0; i < this.GroupDescriptions.All.Count; i++)
			{
				groupNames[pos] = this.GroupDescriptions.All[i].PropertyName;
				pos++;
			}
			return groupNames;
		}

		/// <summary>
		/// Only the index is passed on; the other parameters are not used.
		/// </summary>
		private void EndSection(int i, object currRepresentative, string[] groupNames)
		{
			_sectionMap.EndSection(i);
		}
		/// <summary>
		/// The names passed in are section names; the map builds the section from the
		/// representative's values and the current default expansion.
		/// </summary>
		private SectionData StartSection(int i, object currRepresentative, string[] groupNames)
		{
			return _sectionMap.StartSection(i, DataSource, currRepresentative, 
				groupNames, DataSource.SectionHeaderDisplayMode, IsSectionExpandedDefault);
		}
		/// <summary>
		/// Copies the keys into a new list, so later changes to the caller's list have no effect;
		/// no shifted rows are added until the next Refresh.
		/// </summary>
		public void SetPinnedKeys(List<object[]> pinnedKeys)
		{
			_pinnedKeys = new List<object[]>();
			for (int i = 0; i < pinnedKeys.Count; i++)
			{
				_pinnedKeys.Add(pinnedKeys[i]);
			}
		}
		#region My ISupportsDataChangeNotifications
		/// <summary>
		/// Clears the view and forwards a clear; sections are left as they are.
		/// </summary>
		private void OnClearItems()
		{
			_view.Clear();
			if (_updateNotifier != null)
			{
				_updateNotifier.NotifyClearItems();
			}
		}
		/// <summary>
		/// A replacement is handled as a removal of the old item plus an insertion of the new one:
		/// by value with a sort comparer, since the new item may sort elsewhere, or at the source
		/// index otherwise.
		/// </summary>
		public void NotifySetItem(int index, object oldItem, object newItem)
		{
			if (_sortComparer != null)
			{
				RemoveOldFromSorted(oldItem);
				AddNewToSorted(newItem);
			}
			else
			{
				this.RemoveOldFromUnsorted(index, oldItem);
				this.AddNewToUnsorted(index, newItem);
			}
		}
		/// <summary>
		/// Items rejected by the filter never enter the view; the position comes from walking
		/// source and view together.
		/// </summary>
		private void AddNewToUnsorted(int index, object newItem)
		{
			if (!ShouldShow(newItem))
				return;
			int viewIndex = this.FindUnsortedViewIndexForSourceIndex(index);
			OnInsertItem(viewIndex, newItem);
		}
		/// <summary>
		/// The item is placed first, then the section structure is updated around it, and only then
		/// are summaries updated against the resulting sections.
		/// </summary>
		private void OnInsertItem(int newIndex, object newItem)
		{
			this.InsertAndAdjustSectionData(newIndex, newItem);
			this.UpdateSectionsOnInsert(newIndex, newItem);
			this.UpdateSummariesOnInsert(newIndex, newItem);
		}
		/// <summary>
		/// Places a new item in _view and widens its section. With sections, an index among the
		/// leading special rows is moved past them or the item is handed to the previous section,
		/// and an index among trailing footers and bottom summaries is pulled back before them.
		/// Items of a section whose content is hidden are not inserted.
		/// </summary>
		private void InsertAndAdjustSectionData(int newIndex, object newItem)
		{
			if (this._hasSections)
			{
				// An index past the end finds no section, so the last one is used.
				SectionData sectionForItem = this._sectionMap.GetSection(newIndex);
				if (sectionForItem == null)
				{
					sectionForItem = this._sectionMap.GetLastSection();
				}
				// The leading rows span start through start + headers - 1 + top summaries +
				// pinned; e.g. start 10, one header and one pinned row cover 10 and 11.
				int totalHeaders = sectionForItem.GetHeaderCount();
				bool correctNeeded = true;
				// This is necessary to correctly identify whether an inserted an item belongs to the current
				// or previous section. Normally we would not widen the bounds of the section, because it would
				// require us to make changes all the way through the other sections, but what we are doing here
				// is that there is not a difference, because we are allowing the boundaries to open up
				// as the last item of a given section is reinserted. We are assumeing that the items to the
				// left or to the right will to be correctly inserted with the presence of this newly 
				// reinserted item to make sure that the item belongs on one side or another.
				if (newIndex >= sectionForItem.SectionStartIndex && newIndex <= (sectionForItem.SectionStartIndex + (totalHeaders - 1) + sectionForItem.SummaryTopCount + sectionForItem.PinnedCount))
				{
					// An item that does not belong goes to the section ending just before this
					// one, or, at the very top, to the first section whose start moves down by
					// one; one that belongs has its index moved to the first data position.
					if (!BelongsInSection(sectionForItem, newItem, this._view[sectionForItem.SectionStartIndex]))
					{
						sectionForItem = this._sectionMap.GetSection(sectionForItem.SectionStartIndex - 1);
						if (sectionForItem == null)
						{
							sectionForItem = this._sectionMap.GetFirstSection();
							// go directly to start of that section
							sectionForItem.SectionStartIndex++;
						}
						correctNeeded = false;
					}
					else
					{
						// otherwise go to the end of the section
						newIndex = sectionForItem.SectionStartIndex + totalHeaders + sectionForItem.SummaryTopCount + sectionForItem.PinnedCount;
					}
				}

				// A hidden section does not receive the item, unless it was just handed to a
				// neighbouring section above.
				if (correctNeeded && !sectionForItem.IsSectionContentVisible)
				{
					return;
				}
				// Note that the section index stays the same, still belongs to the same section
				sectionForItem.SectionEndIndex++;
				this._sectionMap.OffsetSucceedingSections(sectionForItem, 1, 0);

				// If the item belongs here but the content is hidden, the widening is undone and
				// the item stays out of the view.
				if (BelongsInSection(sectionForItem, newItem, this._view[sectionForItem.SectionStartIndex]))
				{
					
					if (!sectionForItem.IsSectionContentVisible)
					{
						
						sectionForItem.SectionEndIndex--;
						this._sectionMap.OffsetSucceedingSections(sectionForItem, -1, 0);
						return;
					}
					// An index among the trailing footers and bottom summaries is pulled back to
					// just before them. E.g. end 30, one footer, two bottom summaries: indices 27
					// to 30 become 27.
					if (newIndex >= (sectionForItem.SectionEndIndex - sectionForItem.FooterCount - sectionForItem.SummaryBottomCount)
						&& newIndex <= sectionForItem.SectionEndIndex)
					{
						newIndex = (sectionForItem.SectionEndIndex - sectionForItem.FooterCount - sectionForItem.SummaryBottomCount);
					}
				}
			}
			// Listeners hear of the item itself here; headers, footers or shifted rows added
			// afterwards are announced separately.
			_view.Insert(newIndex, newItem);
			if (this._updateNotifier != null)
			{
				this._updateNotifier.NotifyInsertItem(newIndex, newItem);
			}
		}
		/// <summary>
		/// Decides which section owns the inserted item: the section at its index, else the one
		/// ending just before it, else a new section built at the index with its own headers,
		/// optional shifted row and footers. The owner's row count grows, a pinned item gets a
		/// shifted row, and later sections shift by the extra rows.
		/// </summary>
		private void UpdateSectionsOnInsert(int newIndex, object newItem)
		{
			SectionData sectionForItem = null;
			if (this._hasSections)
			{
				sectionForItem = this._sectionMap.GetSection(newIndex);
			}
			else
			{
				sectionForItem = this._sectionMap.Sections[0];
			}
			if (sectionForItem == null)
			{
				// Nothing found at index 0 means the item precedes everything, so the first
				// section is used; otherwise it is past the end and the last one is used.
				if (this._hasSections && newIndex == 0)
				{
					sectionForItem = this._sectionMap.GetFirstSection();
				}
				else
				{
					sectionForItem = this._sectionMap.GetLastSection();
				}
			}
			if (BelongsInSection(sectionForItem, newItem, this._view[sectionForItem.SectionStartIndex]))
			{
				_sectionMap.IncrementRowCount(sectionForItem, 1);
				if (this.ShouldEmitShiftedRows)
				{
					if (sectionForItem.IsSectionContentVisible)
					{
						// In the case where there are pinned rows, the item inserted that belongs to this section
						// needs to be checked for a possible location for injecting a shifted row at.
						int indexOfShiftedRow = InjectSortedShiftedRow(sectionForItem, newItem);
						// -1 means the item is not pinned, so there is nothing to announce.
						if (indexOfShiftedRow != -1 && _updateNotifier != null)
						{
							_updateNotifier.NotifyInsertItem(indexOfShiftedRow, _view[indexOfShiftedRow]);
						}
					}
				}
				return;
			}
			// at this point we know that the section is not the proper section for the new item to be added to.
			// We need to make sure that we are not inserting at the very end of section of the preceding section
			// and its element is the same as the sectionForItem or the newItem... in which case we correct
			// that problem.
			SectionData previousSection = this._sectionMap.GetSection(newIndex - 1);
			// The item may sit just after the end of the previous section while still belonging to
			// it.
			if (previousSection != null && BelongsInSection(previousSection, newItem, this._view[previousSection.SectionStartIndex]))
			{
				_sectionMap.IncrementRowCount(previousSection, 1);
				if (this.ShouldEmitShiftedRows)
				{
					if (previousSection.IsSectionContentVisible)
					{
						// In the case where there are pinned rows, the item inserted that belongs to this section
						// needs to be checked for a possible location for injecting a shifted row at.
						int indexOfShiftedRow = InjectSortedShiftedRow(previousSection, newItem);
						if (indexOfShiftedRow != -1 && _updateNotifier != null)
						{
							_updateNotifier.NotifyInsertItem(indexOfShiftedRow, _view[indexOfShiftedRow]);
						}
					}
				}
			}
			else
			{
				// The insert occurs at the beginning of a new section and only the item itself
				// after any specials like a summary row or a header.
				bool injectAtStart = false;
				// check for creating a brand new section at position 0
				if (newIndex <= sectionForItem.SectionStartIndex)
				{
					injectAtStart = true;
				}
				int headerCount = 0;
				object newSectionReference = null;
				object prevSectionReference = null;
				string[] groupNames = GetGroupNames();
				string[] sectionNames = GetSectionNames();
				// The new section is built from the item's section values and starts and ends at
				// the item's index; it takes the current section's slot when it comes before it,
				// or the next slot otherwise.
				SectionData newSection = this._sectionMap.GenerateSection(this.DataSource, newItem,
					sectionNames, this.SectionHeaderDisplayMode, this.IsSectionExpandedDefault);
				newSection.SectionStartIndex = newIndex;
				newSection.SectionEndIndex = newIndex;
				newSection.SectionIndex = (injectAtStart) ? sectionForItem.SectionIndex : sectionForItem.SectionIndex + 1;
				if (SectionHeaderDisplayMode == DataSourceSectionHeaderDisplayMode.Split)
				{
					// In this case where there are a split section headers, we have to check to see there already
					// exists parent sections with defined section headers. In that scenario we have to go back and update
					// the hierarchy, section index, and summary locations.
					this._sectionMap.UpdateHierarchyForInsertedSection(newSection, injectAtStart);
					// If the item shares a level's value with the current section and that level's
					// header is collapsed, the item is only counted there and no section is
					// created.
					for (int within = 0; within < sectionForItem.SectionKeyValues.Length; within++)
					{
						if (ItemsAreEqual(sectionForItem.SectionKeyValues[within], newSection.SectionKeyValues[within]))
						{
							if (sectionForItem.HeaderStates[within] == false)
							{
								_sectionMap.IncrementRowCount(sectionForItem, 1);
								return;
							}
						}
					}
				}
				_sectionMap.InsertSection(newSection.SectionIndex, newSection);
				if (this.ShouldEmitSectionHeaders)
				{
					// useCache is false so every level's header is inserted; in Split mode repeats
					// are removed by RemoveDuplicateHeaders below. The first header is kept for
					// the notification at the end.
					int injectedHeaders = this.InjectHeaders(newSection, newIndex, groupNames, sectionNames, false);
					newSection.SectionEndIndex += injectedHeaders;
					headerCount += injectedHeaders;
					newSectionReference = _view[newIndex];
					if (!injectAtStart)
					{
						sectionForItem.SectionEndIndex--;
					}
				}
				if (newSection.IsSectionContentVisible)
				{
					// a new shifted row is only inserted when the section content is visible.
					if (this.ShouldEmitShiftedRows)
					{
						// Only pinned rows get a shifted row, so the pinning key is checked against the actual value.
						for (int k = 0; k < this._pinnedKeys.Count; k++)
						{
							if ((this.PrimaryKeyComparer).CompareToKey(newItem, this._pinnedKeys[k]) == 0)
							{
								InjectShiftedRowAtEnd(newSection, newItem, false);
								// The shifted row counts with the headers as an extra row that
								// later sections must shift by.
								headerCount++;
								break;
							}
						}
					}
				}
				else
				{
					// Hidden content: the item itself, now after the headers, is taken back out,
					// and the counts drop by one.
					_view.RemoveAt(newIndex + headerCount);
					newSection.SectionEndIndex--;
					headerCount--;
				}
				if (this.ShouldEmitSectionFooters)
				{
					// Footers go in after the last added row; headerCount then totals every extra
					// row, e.g. two headers and one footer give 3, the amount later sections move.
					int footerCount = this.InjectFooters(newIndex + (headerCount - 1), newItem, groupNames, sectionNames);
					// With split footers and multiple groups every level adds a footer row, which extends the section.
					if (footerCount > 1)
					{
						newSection.SectionEndIndex += footerCount;
					}
					headerCount += footerCount;
					prevSectionReference = _view[newIndex + (headerCount - 1)];
				}
				this._sectionMap.OffsetSucceedingSectionsFromNewSection(newSection, headerCount, headerCount);
				// In Split mode headers repeated from neighbouring sections are removed; in
				// Default mode a header-bearing section without a bottom summary location gets one
				// just past its end.
				if (this.SectionHeaderDisplayMode == DataSourceSectionHeaderDisplayMode.Split)
				{
					RemoveDuplicateHeaders(newSection);
				}
				else if (newSection.HeaderExpansionKeys[0] != null && newSection.SummaryLocations[0] == -1)
				{
					newSection.SummaryLocations[0] = newSection.SectionEndIndex + 1;
				}
				if (newSection.IsSectionContentVisible)
				{
					this._sectionMap.IncrementRowCount(newSection, 1);
				}
				// The item was announced when inserted; only the first header and the last added
				// row are announced here.
				if (this._updateNotifier != null)
				{
					if (newSectionReference != null)
					{
						this._updateNotifier.NotifyInsertItem(newIndex, newSectionReference);
					}
					if (prevSectionReference != null)
					{
						this._updateNotifier.NotifyInsertItem(newIndex + (headerCount - 1), prevSectionReference);
					}
				}

			}
		}
		/// <summary>
		/// Copies group and sort values onto a summary row from the row directly above it, either
		/// from that special row's own values or from the data item's properties. A row not found
		/// in the view is left unchanged.
		/// </summary>
		private void UpdateSummaryRowRepresentative(DataSourceSpecialRow summaryRow)
		{
			int viewIndex = _view.IndexOf(summaryRow);
			if (viewIndex >= 0)
			{
				object representative = _view[viewIndex - 1];
				DataSourceSpecialRow specialRepresentative = representative as DataSourceSpecialRow;
				string[] groupNames = GetGroupNames();
				for (int i = 0; i < groupNames.Length; i++)
				{
					if (specialRepresentative == null)
					{
						summaryRow.SetValue(groupNames[i], this.DataSource.GetItemProperty(representative, groupNames[i]));
					}
					else
					{
						summaryRow.SetValue(groupNames[i], specialRepresentative.GetValue(groupNames[i]));
					}
				}
			}
		}
		// Removes the split section headers of a newly inserted section that repeat the headers of the sections
		// before and after it, and moves the section summary rows of those levels so that they stay with the
		// last section of each group.
		private void RemoveDuplicateHeaders(SectionData section)
		{
			// First pass against the previous section: while the leading keys match, this
			// section's header at that level is removed, because the previous section already
			// shows it. E.g. previous (East, Boston), new (East, Cambridge): the East header goes
			// and Cambridge's offset becomes 0. Second pass against the next section: where it
			// repeats a level header this section now opens, that header is removed and its
			// results, row count and summary rows move to this section.
			bool allowRemovals = false;
			bool change = false;
			if (section.SectionIndex > 0)
			{
				SectionData previousSection = this._sectionMap.Sections[section.SectionIndex - 1];
				int injected = 0;
				int sectionsRemoved = 0;
				for (int i = 0; i < section.SectionKeyNames.Length; i++)
				{
					// injected tracks the position of the next header to check: it drops by one on
					// each removal and rises by one per level, so it stays 0 while removing.
					if (allowRemovals == false && ItemsAreEqual(previousSection.SectionKeyValues[i], section.SectionKeyValues[i]))
					{
						_view.RemoveAt(section.SectionStartIndex + injected);
						section.SectionEndIndex--;
						_sectionMap.OffsetSucceedingSections(section, -1, -1);
						// Remove the summary row if it exists
						if (this.IncludeSummaryRowsInSection)
						{
							if (this.SummaryScope == DataSourceSummaryScope.Groups || this.SummaryScope == DataSourceSummaryScope.All)
							{
								// The previous section's summary rows for this level sit right
								// before this section; they move to just after this section's end
								// because the group now continues through it, and their group
								// values are reset from the row above.
								for (int summaryRow = 0; summaryRow < this._summaryRowCount; summaryRow++)
								{
									DataSourceSpecialRow row = _view[section.SectionStartIndex - 1] as DataSourceSpecialRow;
									if (row != null)
									{
										if (row.RowType == DataSourceRowType.SummaryRowSection)
										{
											if (row.Level == (i + 1))
											{
												_view.RemoveAt(section.SectionStartIndex - 1);
												previousSection.SectionEndIndex--;
												this._sectionMap.OffsetSucceedingSections(previousSection, -1, -1);
												_view.Insert(section.SectionEndIndex + 1, row);
												sectionsRemoved++;
												// The group data of the moved summary row is now based on the row before it.
												this.UpdateSummaryRowRepresentative(row);
											}
										}
									}	
								}
							}
						}
						// The level is cleared: no key, offset 0, and expanded so traversals that
						// stop at collapsed headers pass through it.
						section.HeaderExpansionKeys[i] = null;
						section.HeaderOffsets[i] = 0;
						section.HeaderStates[i] = true;
						if (previousSection.HeaderExpansionKeys[i] != null)
						{
							// vertically update index to new previousSection
							section.ParentSection = previousSection.SectionIndex;
						}
						injected -= 1;
						change = true;
					}
					else
					{
						allowRemovals = true;
						section.HeaderOffsets[i] = injected;
						// This can only happen on additions.
						if (sectionsRemoved > 0)
						{
							// Moved rows are brought into this section's range and the level's
							// summary location points at the first of them. E.g. two rows moved
							// after end 40: end becomes 42 and the location 41.
							section.SectionEndIndex += sectionsRemoved;
							_sectionMap.OffsetSucceedingSections(section, sectionsRemoved, sectionsRemoved);
							section.SummaryLocations[i] = section.SectionEndIndex - (sectionsRemoved - 1);
						}
						else
						{
							section.SummaryLocations[i] = section.SectionEndIndex + 1;
						}
					}
					injected++;
				}
				// A section that lost headers but found no parent takes the previous section's
				// parent.
				if (section.ParentSection == -1 & change)
				{
					section.ParentSection = previousSection.ParentSection;
				}
			}
			
			// This is a second pass on the summary rows removal to consider we are consolidating down the hierarchy
			if (section.SectionIndex < (_sectionMap.Sections.Count - 1))
			{
				allowRemovals = false;
				change = false;
				// The next section may still show headers for levels this new section now opens.
				SectionData nextSection = this._sectionMap.Sections[section.SectionIndex + 1];
				int injected = 0;
				for (int i = 0; i < section.SectionKeyNames.Length; i++)
				{
					if (allowRemovals == false && ItemsAreEqual(nextSection.SectionKeyValues[i], section.SectionKeyValues[i]))
					{
						if (nextSection.HeaderExpansionKeys[i] != null)
						{
							_view.RemoveAt(nextSection.SectionStartIndex + injected);
							nextSection.SectionEndIndex--;
							_sectionMap.OffsetSucceedingSections(nextSection, -1, -1);
							// the current section needs to fixup at the proper level though....
							// and then it also needs to have its summary locations updated for the level.
							section.ShiftSummaryLocationsFromLevel(i, -1);
							// The group's results and row count now belong to this section.
							section.SummaryResults2[i] = nextSection.SummaryResults2[i];
							section.RowCount[i] = nextSection.RowCount[i];
							if (this.IncludeSummaryRowsInSection)
							{
								if (this.SummaryScope == DataSourceSummaryScope.Groups || this.SummaryScope == DataSourceSummaryScope.All)
								{
									var summaries = nextSection.SummaryGroups[i];
									// Remove the summary rows
									DataSourceSpecialRow summaryRowToRemove = nextSection.SummaryGroups[i].Summaries[0];
									// The first summary row's index locates the block;
									// Summaries.Length rows are removed from there, and the
									// section that held them shrinks.
									int summariesRemoved = _view.IndexOf(summaryRowToRemove);
									// Allow columns to properly pick up new summary region.
									section.SummaryLocations[i] = summariesRemoved;
									// We only want to adjust the counts for the section that we are moving the summaries from
									SectionData movingSection = this._sectionMap.GetSection(summariesRemoved);
									int realRemoved = summaries.Summaries.Length;
									for (int summaryRow = 0; summaryRow < realRemoved; summaryRow++)
									{
										nextSection.SummaryGroups[i].Summaries[summaryRow] = null;
										_view.RemoveAt(summariesRemoved);
										movingSection.SectionEndIndex--;
										if (this.IsSectionSummaryRowsAtBottom)
										{
											movingSection.SummaryBottomCount--;
										}
										else
										{
											movingSection.SummaryTopCount--;
										}
									}
									this._sectionMap.OffsetSucceedingSections(movingSection, -realRemoved, -realRemoved);
									section.ShiftSummaryLocationsFromLevel(i, -realRemoved);
								}
							}
							// The next section's level data is reset so it no longer acts as the
							// group's opener.
							nextSection.SummaryLocations[i] = -1;
							nextSection.RowCount[i] = 0;
							nextSection.SummaryResults2[i] = null;
							nextSection.SummaryGroups[i] = null;
							nextSection.HeaderExpansionKeys[i] = null;
							nextSection.HeaderOffsets[i] = 0;
							nextSection.HeaderStates[i] = true;
							change = true;
						}
						injected -= 1;
					}
					else
					{
						allowRemovals = true;
						nextSection.HeaderOffsets[i] = injected;
						// Where this section keeps its own header at a level, it needs a bottom
						// summary location; one past its end is used when none is set.
						if (section.HeaderExpansionKeys[i] != null && section.SummaryLocations[i] == -1)
						{
							section.SummaryLocations[i] = section.SectionEndIndex + 1;
						}
					}
					injected++;
				}
			}
		}
		/// <summary>
		/// With no grouping every item belongs to the single section; otherwise the group comparer
		/// must find the new item equal to the given item.
		/// </summary>
		private bool BelongsInSection(SectionData section, object newItem, object existingItem)
		{
			if (this.GroupDescriptions.All.Count == 0)
			{
				return true;
			}
			// It is not enough to just look at section keys. The new item and the existing item
			// (which comes from the section) have to be compared in order to determine if the item
			// belongs in that section... because a change in group can occur without it showing a group section.
			return GroupComparer.Compare(newItem, existingItem) == 0;
		}
		/// <summary>
		/// Reads each section property from the item, in the order of the names.
		/// </summary>
		private object[] GetSectionValues(string[] sectionNames, object newItem)
		{
			object[] values = new object[sectionNames.Length];
			for (int i = 0; i < values.Length; i++)
			{
				values[i] = this.DataSource.GetItemProperty(newItem, sectionNames[i]);
			}
			return values;
		}
		/// <summary>
		/// Two nulls are equal, a null never equals a non-null, otherwise Equals decides.
		/// </summary>
		private bool ItemsAreEqual(object item1, object item2)
		{
			if (item1 == null && item2 == null)
				return true;
			if (item1 == null && item2 != null)
				return false;
			if (item1 != null && item2 == null)
				return false;
			return item1.Equals(item2);
		}
		/// <summary>
		/// Maps a source index to a view position. When the view mirrors the source one to one it
		/// is the same index. Otherwise source and view are walked together: special rows are
		/// skipped, source items missing from the view advance only the source, and matches advance
		/// both. E.g. source [a, b, c, d], b filtered, view [H, a, c, d]: index 2 gives position 2,
		/// where c is.
		/// </summary>
		private int FindUnsortedViewIndexForSourceIndex(int index)
		{
			if (GroupDescriptions.All.Count == 0 && _pinnedKeys.Count == 0 && _filter == null && this._source.ActualCount == this._view.Count)
			{
				return index;
			}
			// compare each un equal item
			int sourceIndex = 0;
			int viewIndex = 0;
			int viewCount = this._view.Count;
			while (sourceIndex < index && viewIndex < viewCount)
			{
				object item = _view[viewIndex];
				bool ignore = false;
				if (item is DataSourceSpecialRow)
				{
					ignore = true;
				}
				// If only special rows remain to the end, the position of the first of them is
				// returned.
				int specialStart = viewIndex;
				while (viewIndex < viewCount && ignore)
				{
					viewIndex++;
					if (viewIndex >= viewCount)
					{
						return specialStart;
					}
					item = _view[viewIndex];
					ignore = false;
					if (item is DataSourceSpecialRow)
					{
						ignore = true;
					}
				}
				object itemAtIndex = _source.GetItemAtIndex(sourceIndex);
				if (!ItemsAreEqual(itemAtIndex, this._view[viewIndex]))
				{
					sourceIndex++;
					continue;
				}
				sourceIndex++;
				viewIndex++;
			}
			return viewIndex; 
		}
		/// <summary>
		/// The item is removed only if the row at the computed position really is the old item.
		/// </summary>
		private void RemoveOldFromUnsorted(int index, object oldItem)
		{
			int viewIndex = this.FindUnsortedViewIndexForSourceIndex(index);
            if (viewIndex < this._view.Count && this.ItemsAreEqual(oldItem, this._view[viewIndex]))
			{
				OnRemoveItem(viewIndex, oldItem);
			}
		}
		/// <summary>
		/// The view change is made and announced first; then the section that held the position is
		/// updated, and the summaries are updated using that section.
		/// </summary>
		private void OnRemoveItem(int oldIndex, object oldItem)
		{
			_view.RemoveAt(oldIndex);
			
			if (_updateNotifier != null)
			{
				_updateNotifier.NotifyRemoveItem(oldIndex, oldItem);
			}
			SectionData sectionInvolved = UpdateSectionsOnRemoval(oldIndex, oldItem);
			this.UpdateSummariesOnRemoval(oldIndex, oldItem, sectionInvolved);
		}
		/// <summary>
		/// Shrinks the section that covered the removed position and drops its shifted row for that
		/// item. When the section is left with only special rows it is torn down: its shared
		/// headers pass to the next section, or its headers, summary rows and footers are removed.
		/// Returns the section so summaries can be updated even if it was removed.
		/// </summary>
		private SectionData UpdateSectionsOnRemoval(int oldIndex, object oldItem)
		{
			SectionData sectionForItem = null;
			if (this._hasSections)
			{
				sectionForItem = this._sectionMap.GetSection(oldIndex);
			}
			else
			{
				sectionForItem = this._sectionMap.Sections[0];
			}
			if (sectionForItem != null)
			{
				// The row count drops even for hidden content; the range only shrinks when the
				// content was visible, since only then was the item in the view.
				_sectionMap.IncrementRowCount(sectionForItem, -1);
				if (sectionForItem.IsSectionContentVisible)
				{
					sectionForItem.SectionEndIndex--;
					this._sectionMap.OffsetSucceedingSections(sectionForItem, -1, 0);
					if (this.ShouldEmitShiftedRows)
					{
						// Shifted rows sit after one header, when headers are emitted, and the top
						// summary rows; the one pointing at the removed item by reference is
						// deleted.
						for (int pinnedIndex = 0; pinnedIndex < sectionForItem.PinnedCount; pinnedIndex++)
						{
							int headerOffset = 0;
							if (this.ShouldEmitSectionHeaders)
							{
								headerOffset = 1;
							}
							headerOffset += sectionForItem.SummaryTopCount;
							object pinnedRow = this._view[sectionForItem.SectionStartIndex + pinnedIndex + headerOffset];
							DataSourceSpecialRow shiftedRow = null;
							if (pinnedRow is DataSourceSpecialRow)
							{
								shiftedRow = (DataSourceSpecialRow)pinnedRow;
							}
							if (shiftedRow != null && shiftedRow.TargetRow == oldItem)
							{
								this._view.RemoveAt(sectionForItem.SectionStartIndex + pinnedIndex + headerOffset);
								sectionForItem.SectionEndIndex--;
								sectionForItem.PinnedCount--;
								sectionForItem.FirstRowDisplacement--;
								this._sectionMap.OffsetSucceedingSections(sectionForItem, -1, -1);
								if (this._updateNotifier != null)
								{
									this._updateNotifier.NotifyRemoveItem(sectionForItem.SectionStartIndex + pinnedIndex + headerOffset, shiftedRow);
								}
							}
						}
					}
				}
				// The section holds no data rows any more, only headers, summaries, shifted rows
				// or footers.
				if (this._hasSections && !sectionForItem.HasRows() && this.ContainsOnlySpecial(sectionForItem))
				{
					int sectionHeadersAndFootersRemoved = 0;
					if (this._sectionMap.HasChildren(sectionForItem))
					{
						// highestDiff is the first level where this section's keys differ from the
						// next section's; levels above it are shared, so their headers stay and
						// pass to the next section.
						int sectionHeadersMaximum = sectionForItem.GetLevel();
						int highestDiff = sectionHeadersMaximum;
						int groupCount = this.GroupDescriptions.All.Count;
						SectionData nextSection = this._sectionMap.Sections[sectionForItem.SectionIndex + 1];
						for (int j = 0; j < sectionForItem.SectionKeyValues.Length; j++)
						{
							if (!ItemsAreEqual(sectionForItem.SectionKeyValues[j], nextSection.SectionKeyValues[j]))
							{
								highestDiff = j;
								break;
							}
						}
						if (this.ShouldEmitSectionHeaders && sectionForItem.HeaderStates[highestDiff - 1])
						{
							// From highestDiff down, this section's own summary rows and header
							// for each level are removed, stopping after a collapsed level whose
							// deeper rows were never emitted.
							for (int level = highestDiff; level < groupCount; level++)
							{
								if (sectionForItem.SummaryGroups[level] != null)
								{
									for (int j = 0; j < sectionForItem.SummaryGroups[level].Summaries.Length; j++)
									{
										DataSourceSpecialRow summaryRow = sectionForItem.SummaryGroups[level].Summaries[j];
										if (summaryRow != null)
										{
											int viewIndex = this._view.IndexOf(summaryRow);
											if (viewIndex >= 0)
											{
												this._view.RemoveAt(viewIndex);
												sectionForItem.SectionEndIndex--;
												sectionHeadersAndFootersRemoved++;
												if (this._updateNotifier != null)
												{
													this._updateNotifier.NotifyRemoveItem(viewIndex, summaryRow);
												}
												if (!this.IsSectionSummaryRowsAtBottom)
												{
													for (int i = level + 1; i < sectionForItem.HeaderOffsets.Length; i++)
													{
														sectionForItem.HeaderOffsets[i]--;
													}
												}
											}
										}
									}
								}
								int headerOffset = sectionForItem.SectionStartIndex + sectionForItem.HeaderOffsets[level];
								DataSourceSpecialRow specialRow = this._view[headerOffset] as DataSourceSpecialRow;
								if (specialRow != null && specialRow.RowType == DataSourceRowType.SectionHeader)
								{
									sectionForItem.HeaderExpansionKeys[level] = null;
									this._view.RemoveAt(headerOffset);
									sectionForItem.SectionEndIndex--;
									sectionHeadersAndFootersRemoved++;
									if (this._updateNotifier != null)
									{
										this._updateNotifier.NotifyRemoveItem(headerOffset, specialRow);
									}
									for (int i = level + 1; i < sectionForItem.HeaderOffsets.Length; i++)
									{
										sectionForItem.HeaderOffsets[i]--;
									}
								}
								if (!sectionForItem.HeaderStates[level])
								{
									break;
								}
							}
						}
						// The next section takes over the shared rows: its start moves back one
						// header per shared level, plus that level's summary rows when inline
						// summaries are at the top. E.g. headers on, two summary rows on top, one
						// shared level: the start moves back by 3.
						sectionForItem.SyncSection = nextSection;
						for (int i = 0; i < highestDiff; i++)
						{
							if (this.IncludeSummaryRowsInSection && !this.IsSectionSummaryRowsAtBottom)
							{
								if (this.SummaryScope == DataSourceSummaryScope.Groups || this.SummaryScope == DataSourceSummaryScope.All)
								{
									nextSection.SectionStartIndex -= (this.ShouldEmitSectionHeaders) ? (this._summaryRowCount + 1) : this._summaryRowCount;
									continue;
								}
							}
							if (this.ShouldEmitSectionHeaders)
							{
								nextSection.SectionStartIndex--;
							}
						}
						// The next section inherits this section's data for its own level: row
						// count, expansion key and state, parent, summary groups and header
						// offset.
						nextSection.RowCount[sectionHeadersMaximum] = sectionForItem.RowCount[sectionHeadersMaximum];
						nextSection.HeaderExpansionKeys[sectionHeadersMaximum] = sectionForItem.HeaderExpansionKeys[sectionHeadersMaximum];
						nextSection.HeaderStates[sectionHeadersMaximum] = sectionForItem.HeaderStates[sectionHeadersMaximum];
						nextSection.ParentSection = sectionForItem.ParentSection;
						for (int i = sectionHeadersMaximum; i < groupCount; i++)
						{
							nextSection.SummaryGroups[i] = sectionForItem.SummaryGroups[i];
						}
						nextSection.HeaderOffsets[sectionHeadersMaximum] = sectionForItem.HeaderOffsets[sectionHeadersMaximum];
						// Header offsets are rebuilt level by level: one row per header, plus the
						// summary rows placed under it when they are at the top.
						for (int i = sectionHeadersMaximum, headerOffset = sectionForItem.HeaderOffsets[sectionHeadersMaximum]; i < groupCount; i++)
						{
							nextSection.HeaderOffsets[i] = headerOffset;
							if (this.ShouldEmitSectionHeaders)
							{
								headerOffset++;
							}
							if (!this.IsSectionSummaryRowsAtBottom)
							{
								if (nextSection.SummaryGroups[i] != null)
								{
									headerOffset += nextSection.SummaryGroups[i].Summaries.Length;
								}
							}
							// The removed rows are subtracted because later sections are only
							// shifted at the end of this method; the header found there gets the
							// next section's key values.
							int previousRecordOffset = nextSection.SectionStartIndex - sectionHeadersAndFootersRemoved + nextSection.HeaderOffsets[i];
							object previousRecord = this._view[previousRecordOffset];
							DataSourceSpecialRow previousSpecial = previousRecord as DataSourceSpecialRow;
							if (previousSpecial != null && previousSpecial.RowType == DataSourceRowType.SectionHeader)
							{
								for (int j = 0; j < nextSection.SectionKeyValues.Length; j++)
								{
									previousSpecial.SetValue(nextSection.SectionKeyNames[j], nextSection.SectionKeyValues[j]);
								}
							}
						}
					}
					else
					{
						// No next section shares this one's groups: every header in its range is
						// removed; i is stepped back to recheck the same position, so the
						// notification uses i + 1.
						if (this.ShouldEmitSectionHeaders)
						{
							for (int i = sectionForItem.SectionStartIndex; i <= sectionForItem.SectionEndIndex; i++)
							{
								DataSourceSpecialRow specialRow = this._view[i] as DataSourceSpecialRow;
								if (specialRow != null && specialRow.RowType == DataSourceRowType.SectionHeader)
								{
									this._view.RemoveAt(i);
									sectionForItem.SectionEndIndex--;
									sectionHeadersAndFootersRemoved++;
									i--;
									if (this._updateNotifier != null)
									{
										this._updateNotifier.NotifyRemoveItem(i + 1, specialRow);
									}
								}
							}
						}
						// Remove all of the inlined summary rows from the base section as well.
						for (int i = 0; i < sectionForItem.SummaryGroups.Length; i++)
						{
							if (sectionForItem.SummaryGroups[i] != null)
							{
								for (int j = 0; j < sectionForItem.SummaryGroups[i].Summaries.Length; j++)
								{
									DataSourceSpecialRow summaryRow = sectionForItem.SummaryGroups[i].Summaries[j];
									if (summaryRow != null)
									{
										int viewIndex = this._view.IndexOf(summaryRow);
										this._view.RemoveAt(viewIndex);
										sectionForItem.SectionEndIndex--;
										sectionHeadersAndFootersRemoved++;
										if (this._updateNotifier != null)
										{
											this._updateNotifier.NotifyRemoveItem(viewIndex, summaryRow);
										}
									}
								}
							}
						}
						// With a parent section, rows left in the range get the group values of
						// the row before it and are added to the previous section's range.
						if (sectionForItem.ParentSection >= 0)
						{
							int totalRow = sectionForItem.SectionEndIndex - sectionForItem.SectionStartIndex + 1;
							if (totalRow > 0)
							{
								object priorRecord = this._view[sectionForItem.SectionStartIndex - 1];
								DataSourceSpecialRow priorSpecial = priorRecord as DataSourceSpecialRow;
								string[] groupNames = this.GetGroupNames();
								for (int i = 0; i < totalRow; i++)
								{
									int refOffset = sectionForItem.SectionStartIndex + i;
									DataSourceSpecialRow refSpecial = this._view[refOffset] as DataSourceSpecialRow;
									if (refSpecial != null)
									{
										for (int j = 0; j < groupNames.Length; j++)
										{
											if (priorSpecial == null)
											{
												refSpecial.SetValue(groupNames[j], this.DataSource.GetItemProperty(priorRecord, groupNames[j]));
											}
											else
											{
												refSpecial.SetValue(groupNames[j], priorSpecial.GetValue(groupNames[j]));
											}
										}
									}
								}
								this._sectionMap.Sections[sectionForItem.SectionIndex - 1].SectionEndIndex += totalRow;
							}
						}
					}
					// One footer per level with its own header, stopping at the first collapsed
					// level; each is taken from the section's current end.
					if (this.ShouldEmitSectionFooters)
					{
						for (int i = 0; i < sectionForItem.HeaderExpansionKeys.Length; i++)
						{
							if (!sectionForItem.HeaderStates[i])
							{
								break;
							}
							if (sectionForItem.HeaderExpansionKeys[i] != null)
							{
								object vl = this._view[sectionForItem.SectionEndIndex];
								this._view.RemoveAt(sectionForItem.SectionEndIndex);
								if (this._updateNotifier != null)
								{
									this._updateNotifier.NotifyRemoveItem(sectionForItem.SectionEndIndex, vl);
								}
								sectionHeadersAndFootersRemoved++;
								sectionForItem.SectionEndIndex--;
							}
						}
					}
					// The section leaves the map, later sections shift back by every special row
					// removed, and it is flagged removed so summary updates skip its header rows.
					this._sectionMap.RemoveSection(sectionForItem.SectionIndex);
					this._sectionMap.OffsetSucceedingFromRemovedSection(sectionForItem, -sectionHeadersAndFootersRemoved, -sectionHeadersAndFootersRemoved);
					sectionForItem.IsRemoved = true;
				}
			}
			return sectionForItem;
		}
		/// <summary>
		/// Checks every index in the section's range; row types come from DataSource by view index.
		/// </summary>
		private bool ContainsOnlySpecial(SectionData section)
		{
			for (int i = section.SectionStartIndex; i <= section.SectionEndIndex; i++)
			{
				if (this.DataSource.GetRowType(i) == DataSourceRowType.Normal)
				{
					return false;
				}
			}
			return true;
		}
		/// <summary>
		/// BinarySearch returns the bitwise complement of the insertion point when no equal item
		/// exists, so ~viewIndex gives the position that keeps the order. E.g. -4 gives 3.
		/// </summary>
		private void AddNewToSorted(object newItem)
		{
			if (this.ShouldShow(newItem))
			{
				int viewIndex = this._view.BinarySearch(newItem, this._sortComparer);
				if (viewIndex < 0)
					viewIndex = ~viewIndex;
				this.OnInsertItem(viewIndex, newItem);
			}
		}
		/// <summary>
		/// Records the key and, when shifted rows are emitted, adds the item's shifted row in pin
		/// or sort order within its section. The data source index is used as the view position; a
		/// key not found adds only the record.
		/// </summary>
		public void PinRow(object[] key)
		{
			this._pinnedKeys.Add(key);
			int indexInSource = this.DataSource.IndexOfKey(key);
			this.DataSource.GetItemAtIndex(indexInSource);
			if (indexInSource == -1)
			{
				return;
			}
			if (this.ShouldEmitShiftedRows)
			{
				// need to inject a shifted row for the item that is there...
				SectionData section = this._sectionMap.GetSection(indexInSource);
				int shiftedRowIndex = this.InjectSortedShiftedRow(section, this._view[indexInSource]);
				if (this._updateNotifier != null)
				{
					this._updateNotifier.NotifyInsertItem(shiftedRowIndex, this._view[shiftedRowIndex]);
				}
			}
		}
		/// <summary>
		/// List.Remove compares key arrays by reference, so only the same array instance that was
		/// pinned is found. The shifted row is searched among the section's pinned rows after its
		/// headers, and the section's pinned count and range shrink with it.
		/// </summary>
		public void UnpinRow(object[] key)
		{
			if (this._pinnedKeys.Remove(key))
			{
				int indexInSource = this.DataSource.IndexOfKey(key);
				this.DataSource.GetItemAtIndex(indexInSource);
				if (indexInSource == -1)
				{
					return;
				}
				SectionData section = this._sectionMap.GetSection(indexInSource);
				int pinnedStart = section.SectionStartIndex;
				if (this.ShouldEmitSectionHeaders)
				{
					pinnedStart += section.GetHeaderCount();
				}
				if (this.ShouldEmitShiftedRows)
				{
					RemovedShiftedRowInfo removedRow = this.RemoveShiftedRow(pinnedStart, this._view[indexInSource], section.PinnedCount, this.GetGroupNames());
					if (removedRow != null)
					{
						section.SectionEndIndex--;
						section.PinnedCount--;
						section.FirstRowDisplacement--;
						this._sectionMap.OffsetSucceedingSections(section, -1, -1);
						if (this._updateNotifier != null)
						{
							this._updateNotifier.NotifyRemoveItem(removedRow.Index, removedRow.Item);
						}
					}
				}
			}
		}
		/// <summary>
		/// Scans the pinned rows from last to first and removes the first shifted row whose target
		/// is the item by reference; returns its row and former index, or null.
		/// </summary>
		private RemovedShiftedRowInfo RemoveShiftedRow(int pinnedStart, object actualItem, int pinnedCount, string[] groupNames)
		{
			for (int i = pinnedStart + (pinnedCount - 1); i >= pinnedStart; i--)
			{
				if (this._view[i] is DataSourceSpecialRow)
				{
					DataSourceSpecialRow row = (DataSourceSpecialRow)this._view[i];
					if (row.RowType == DataSourceRowType.ShiftedRow && row.TargetRow == actualItem)
					{
						this._view.RemoveAt(i);
						return new RemovedShiftedRowInfo() { Item = row, Index = i };
					}
				}
			}
			return null;
		}
		/// <summary>
		/// Removes an item from a sorted view. The binary search may land on another row with an
		/// equal sort key, so neighbours are checked outward, left before right at each distance:
		/// for index 10, positions 10, 9 and 11, 8 and 12, and so on, until Equals matches.
		/// </summary>
		private void RemoveOldFromSorted(object oldItem)
		{
			// Filtered-out items were never in the view.
			if (!this.ShouldShow(oldItem))
			{
				return;
			}
			int viewIndex = this._view.BinarySearch(oldItem, this._sortComparer);
			if (viewIndex < 0)
				viewIndex = ~viewIndex;
			if (viewIndex >= 0)
			{
				int count = this._view.Count;
				bool foundAlternate = false;
				for (int j = 0; j <= count; j++)
				{
					int minusIndex = viewIndex - j;
					int plusIndex = viewIndex + j;
					if (minusIndex < 0 && plusIndex > count - 1)
					{
						break;
					}
					if (minusIndex >= 0 && minusIndex < count && this._view[minusIndex] != null && this._view[minusIndex].Equals(oldItem))
					{
						viewIndex = minusIndex;
						foundAlternate = true;
						break;
					}
					if (plusIndex < count && this._view[plusIndex] != null && this._view[plusIndex].Equals(oldItem))
					{
						viewIndex = plusIndex;
						foundAlternate = true;
						break;
					}
				}
				if (viewIndex < 0 || viewIndex > count - 1)
				{
					return;
				}
				// A match is removed, announced, and its section and summaries updated.
				if (foundAlternate)
				{
					object itemInView = this._view[viewIndex];
					if (itemInView == null && oldItem == null)
					{
						this._view.RemoveAt(viewIndex);
						this._updateNotifier.NotifyRemoveItem(viewIndex, oldItem);
						SectionData section = this.UpdateSectionsOnRemoval(viewIndex, oldItem);
						this.UpdateSummaries(viewIndex, oldItem, false, section);
					}
					else if (itemInView == null)
					{
						return;
					}
					else if (itemInView.Equals(oldItem))
					{
						this._view.RemoveAt(viewIndex);
						this._updateNotifier.NotifyRemoveItem(viewIndex, oldItem);
						SectionData section = this.UpdateSectionsOnRemoval(viewIndex, oldItem);
						this.UpdateSummaries(viewIndex, oldItem, false, section);
					}
				}
				else
				{
					// No matching row: only the section bookkeeping is updated, at the search
					// position, or one before it when the preceding section's content is hidden.
					if ((viewIndex - 1) >= 0)
					{
						SectionData previousItemSection = this._sectionMap.GetSection(viewIndex - 1);
						if (previousItemSection != null && !previousItemSection.IsSectionContentVisible)
						{
							viewIndex--;
						}
					}
					this.UpdateSectionsOnRemoval(viewIndex, oldItem);
					return;
				}
			}
			else
			{
				// Linear scan that removes the first row equal to the old item.
				for (int i = 0, count = _view.Count; i < count; i += 1)
				{
					object item = _view[i];
					if (oldItem == null && item == null)
					{
						_view.RemoveAt(i);
						return;
					}
					if (item != null && item.Equals(oldItem))
					{
						_view.RemoveAt(i);
						this._updateNotifier.NotifyRemoveItem(i, oldItem);
						SectionData section = this.UpdateSectionsOnRemoval(i, oldItem);
						this.UpdateSummariesOnRemoval(i, oldItem, section);
						return;
					}
				}
			}
		}
		/// <summary>
		/// Without a filter every item is shown.
		/// </summary>
		private bool ShouldShow(object item)
		{
			if (this._filter == null)
			{
				return true;
			}
			return this._filter(item);
		}
		#endregion
		/// <summary>
		/// A source clear is not acted on here.
		/// </summary>
		public void NotifyClearItems()
		{
		}
		/// <summary>
		/// Inserts by value with a sort comparer, since the comparer decides the position, or at
		/// the source index otherwise.
		/// </summary>
		public void NotifyInsertItem(int index, object newItem)
		{
			if (this._sortComparer != null)
			{
				this.AddNewToSorted(newItem);
			}
			else
			{
				this.AddNewToUnsorted(index, newItem);
			}
		}
		/// <summary>
		/// Removals follow the same split as inserts.
		/// </summary>
		public void NotifyRemoveItem(int index, object oldItem)
		{
			if (this._sortComparer != null)
			{
				this.RemoveOldFromSorted(oldItem);
			}
			else
			{
				this.RemoveOldFromUnsorted(index, oldItem);
			}
		}
		/// <summary>
		/// Acts only when rowIndex is one of the section's header rows. The dictionary keeps only
		/// states that differ from the default, so setting the default removes the entry. Any real
		/// change queues a refresh of the data source and reports the old and new state. E.g.
		/// default expanded: collapsing a header adds its key as false; expanding it again removes
		/// the key.
		/// </summary>
		public void SetIsRowExpandedAtIndex(int rowIndex, bool state)
		{
			SectionData section = this._sectionMap.GetSection(rowIndex);
			if (section == null)
			{
				section = this._sectionMap.GetLastSection();
			}
			for (int i = 0; i < section.HeaderExpansionKeys.Length; i++)
			{
				if (section.HeaderExpansionKeys[i] != null)
				{
					if (rowIndex == section.SectionStartIndex + section.HeaderOffsets[i])
					{
						string sectionKey = section.HeaderExpansionKeys[i];
						if (this._expansionStates.ContainsKey(sectionKey))
						{
							if (this._expansionStates[sectionKey] != state)
							{
								bool previousState = this._expansionStates[sectionKey];
								if (state == this.IsSectionExpandedDefault)
								{
									this._expansionStates.Remove(sectionKey);
								}
								else
								{
									this._expansionStates[sectionKey] = state;
								}
								this.DataSource.QueueAutoRefresh();
								if (this._expansionNotifier != null)
								{
									this._expansionNotifier.NotifyRowExpansionChanged(rowIndex, previousState, state);
								}
							}
						}
						else
						{
							if (state != this.IsSectionExpandedDefault)
							{
								this._expansionStates.Add(sectionKey, state);
								this.DataSource.QueueAutoRefresh();
								if (this._expansionNotifier != null)
								{
									this._expansionNotifier.NotifyRowExpansionChanged(rowIndex, this.IsSectionExpandedDefault, state);
								}
							}
						}
					}
				}
			}
		}
		/// <summary>
		/// Returns the state of the header at rowIndex; rows that are not headers report true.
		/// </summary>
		public bool GetExpansionStateForRow(int rowIndex)
		{
			SectionData section = this._sectionMap.GetSection(rowIndex);
			if (section == null)
			{
				section = this._sectionMap.GetLastSection();
			}
			for (int i = 0; i < section.HeaderExpansionKeys.Length; i++)
			{
				if (section.HeaderExpansionKeys[i] != null)
				{
					if (rowIndex == section.SectionStartIndex + section.HeaderOffsets[i])
					{
						return section.HeaderStates[i];
					}
				}
			}
			return true;
		}
		#region private isSectionExpanded
		/// <summary>
		/// Non-collapsible sections are always expanded; otherwise a stored state wins over the
		/// default.
		/// </summary>
		private bool GetSectionExpansionState(string sectionKey)
		{
			if (!this.IsSectionCollapsable)
			{
				return true;
			}
			if (!this._expansionStates.ContainsKey(sectionKey))
			{
				return this.IsSectionExpandedDefault;
			}
			return this._expansionStates[sectionKey];
		}
		/// <summary>
		/// Joins name:value pairs of every level without separators, e.g. Region:EastCity:Boston;
		/// values are converted by string concatenation.
		/// </summary>
		private string CombineSectionKeysAndValues(SectionData section)
		{
			string sectionKey = "";
			for (int i = 0; i < section.SectionKeyNames.Length; i++)
			{
				sectionKey += section.SectionKeyNames[i] + ":" + section.SectionKeyValues[i];
			}
			return sectionKey;
		}
		/// <summary>
		/// In Split mode the key covers levels 0 through level, each part followed by a colon, so
		/// level 1 of East, Boston gives Region:East:City:Boston: and a city under another region
		/// gets a different key.
		/// </summary>
		private string CombineSectionKeysAndValues(SectionData section, int level)
		{
			if (this.DataSource.SectionHeaderDisplayMode == DataSourceSectionHeaderDisplayMode.Default)
			{
				return this.CombineSectionKeysAndValues(section);
			}
			string sectionKey = "";
			for (int i = 0; i < (level + 1); i++)
			{
				sectionKey += section.SectionKeyNames[i] + ":" + section.SectionKeyValues[i] + ":";
			}
			return sectionKey;
		}
		#endregion
		#region private summaryMethods
		/// <summary>
		/// Scope decides which calculators start: None starts none, Root only the root ones, Groups
		/// only the section ones. Root calculators are recreated only when missing or when a
		/// description's operand changed, then restarted.
		/// </summary>
		private void BeginSummaries(SectionData section)
		{
			if (this.SummaryScope == DataSourceSummaryScope.None)
			{
				return;
			}
			if (section != null && this.SummaryScope == DataSourceSummaryScope.Root)
			{
				return;
			}
			if (section == null && this.SummaryScope == DataSourceSummaryScope.Groups)
			{
				return;
			}
			if (section == null)
			{
				// The results array is replaced only when the number of descriptions changed.
				if (this._summaryResults == null || this._summaryResults.Length != this.SummaryDescriptions.All.Count)
				{
					this._summaryResults = new ISummaryResult[this.SummaryDescriptions.All.Count];
				}
			}
			if (section != null)
			{
				// Restarts the per-level calculators for each header level of the section, deepest
				// first.
				for (int i = section.GetHeaderCount() - 1; i >= 0; i--)
				{
					for (int j = 0; j < this.SummaryDescriptions.All.Count; j++)
					{
						SummaryDescription description = this.SummaryDescriptions.All[j];
						this._previousSummaryCalculators[i][j].BeginCalculation(this.DataSource, description.PropertyName);
					}
				}
			}
			else
			{
				if (this._rootSummaryCalculators == null || this._rootSummaryCalculators.Length != this.SummaryDescriptions.All.Count)
				{
					this._rootSummaryCalculators = new SummaryCalculator[this.SummaryDescriptions.All.Count];
				}
				for (int i = 0; i < this.SummaryDescriptions.All.Count; i++)
				{
					SummaryDescription description = this.SummaryDescriptions.All[i];
					if (this._rootSummaryCalculators[i] == null || this._rootSummaryCalculators[i].Operand != description.Operand)
					{
						this._rootSummaryCalculators[i] = description.GetCalculator();
					}
					this._rootSummaryCalculators[i].BeginCalculation(this.DataSource, description.PropertyName);
				}
			}
		}
		/// <summary>
		/// Same scope rules as BeginSummaries. Root results are stored with their description
		/// index; section results are written to the section's header rows, tagged with the
		/// section's key values.
		/// </summary>
		private void EndSummaries(SectionData section)
		{
			if (this.SummaryScope == DataSourceSummaryScope.None)
			{
				return;
			}
			if (section != null && this.SummaryScope == DataSourceSummaryScope.Root)
			{
				return;
			}
			if (section == null && this.SummaryScope == DataSourceSummaryScope.Groups)
			{
				return;
			}
			if (section != null)
			{
				for (int i = section.GetHeaderCount() - 1; i >= 0; i--)
				{
					DataSourceSpecialRow row = (DataSourceSpecialRow)this._view[section.SectionStartIndex + i];
					for (int j = 0; j < this.SummaryDescriptions.All.Count; j++)
					{
						ISummaryResult summaryResult = this._previousSummaryCalculators[i][j].EndCalculation();
						summaryResult.SummaryIndex = j;
						summaryResult.GroupKey = section.SectionKeyValues;
						if (row != null)
						{
							row.SummaryResults[i] = summaryResult;
						}
					}
				}
			}
			else
			{
				for (int j = 0; j < this.SummaryDescriptions.All.Count; j++)
				{
					ISummaryResult summaryResult = this._rootSummaryCalculators[j].EndCalculation();
					summaryResult.SummaryIndex = j;
					this._summaryResults[j] = summaryResult;
				}
			}
		}
		/// <summary>
		/// Null items are skipped. A section item is fed to every live per-level calculator, so
		/// every open group at every level counts it; a root item goes to each root calculator.
		/// </summary>
		private void AggregateItem(SectionData section, object item)
		{
			if (this.SummaryScope == DataSourceSummaryScope.None)
			{
				return;
			}
			if (section != null && this.SummaryScope == DataSourceSummaryScope.Root)
			{
				return;
			}
			if (section == null && this.SummaryScope == DataSourceSummaryScope.Groups)
			{
				return;
			}
			if (item != null)
			{
				if (section != null)
				{
					for (int i = 0; i < this._previousSummaryCalculators.Length; i++)
					{
						if (this._previousSummaryCalculators[i] != null)
						{
							for (int j = 0; j < this._previousSummaryCalculators[i].Length; j++)
							{
								if (this._previousSummaryCalculators[i][j] != null)
								{
									this._previousSummaryCalculators[i][j].Aggregate(item);
								}
							}
						}
					}
				}
				else
				{
					for (int j = 0; j < this.SummaryDescriptions.All.Count; j++)
					{
						this._rootSummaryCalculators[j].Aggregate(item);
					}
				}
			}
		}
		/// <summary>
		/// Default mode keeps one result set per section, so the level is forced to 0. The
		/// calculator gets the previous result and the level's row count, and the new result also
		/// goes to the level's header row when it has one.
		/// </summary>
		private void UpdateSectionSummaryOnInsert(SectionData section, SummaryCalculator calculator, object newItem, int level, int summaryIndex)
		{
			if (this.SectionHeaderDisplayMode == DataSourceSectionHeaderDisplayMode.Default)
			{
				level = 0;
			}
			ISummaryResult previousResult = section.SummaryResults2[level][summaryIndex];
			ISummaryResult result = calculator.ItemAdded(newItem, previousResult, section.RowCount[level]);
			section.UpdateSummary(level, summaryIndex, result);
			if (this.ShouldEmitSectionHeaders && section.HeaderExpansionKeys[level] != null)
			{
				DataSourceSpecialRow specialRow = this._view[section.SectionStartIndex + section.HeaderOffsets[level]] as DataSourceSpecialRow;
				if (specialRow != null)
				{
					specialRow.SummaryResults[summaryIndex] = section.SummaryResults2[level][summaryIndex];
				}
			}
		}
		/// <summary>
		/// Same as above for an insert or a removal; a removed section's header rows are not
		/// touched.
		/// </summary>
		private void UpdateSectionSummary(SectionData section, SummaryCalculator calculator, object item, int level, int summaryIndex, bool insert)
		{
			if (this.SectionHeaderDisplayMode == DataSourceSectionHeaderDisplayMode.Default)
			{
				level = 0;
			}
			ISummaryResult previousResult = section.SummaryResults2[level][summaryIndex];
			int count = section.RowCount[level];
			ISummaryResult result = insert ? calculator.ItemAdded(item, previousResult, count) : calculator.ItemRemoved(item, previousResult, count);
			section.UpdateSummary(level, summaryIndex, result);
			if (this.ShouldEmitSectionHeaders && !section.IsRemoved && section.HeaderExpansionKeys[level] != null)
			{
				DataSourceSpecialRow specialRow = this._view[section.SectionStartIndex + section.HeaderOffsets[level]] as DataSourceSpecialRow;
				if (specialRow != null)
				{
					specialRow.SummaryResults[summaryIndex] = section.SummaryResults2[level][summaryIndex];
				}
			}
		}
		/// <summary>
		/// Applies one added or removed item to the root results and, for scope All or Groups, to
		/// the section's levels and its ancestors. If any calculator reports its summary dirty, a
		/// full refresh is queued and no rows are updated; otherwise root rows and the section
		/// chain's rows are refreshed.
		/// </summary>
		public void UpdateSummaries(int index, object item, bool insert, SectionData section)
		{
			if (this.SummaryDescriptions.All.Count == 0)
			{
				return;
			}
			if (section == null)
			{
				section = this.GetSection(index);
				if (section == null)
				{
					section = this._sectionMap.GetLastSection();
				}
			}
			bool anyDirty = false;
			bool anyDiffs = false;
			bool anySectionDiffs = false;
			for (int i = 0; i < this.SummaryDescriptions.All.Count; i++)
			{
				SummaryDescription summaryDescription = this.SummaryDescriptions.All[i];
				if (this.SummaryScope == DataSourceSummaryScope.All || this.SummaryScope == DataSourceSummaryScope.Root)
				{
					// Root results are updated with the source's full count.
					ISummaryResult summaryResult = insert ? this._rootSummaryCalculators[i].ItemAdded(item, this._summaryResults[i], this._source.ActualCount) : this._rootSummaryCalculators[i].ItemRemoved(item, this._summaryResults[i], this._source.ActualCount);
					summaryResult.SummaryIndex = i;
					this._summaryResults[i] = summaryResult;
					if (this._rootSummaryCalculators[i].IsSummaryDirty)
					{
						anyDirty = true;
					}
					else
					{
						anyDiffs = true;
					}
				}
				if (this.SummaryScope == DataSourceSummaryScope.All || this.SummaryScope == DataSourceSummaryScope.Groups)
				{
					if (section != null && section.SummaryResults2 != null)
					{
						// A fresh calculator per description is set up with data source, property
						// and resolved type, since the per-level calculators from Refresh no
						// longer exist.
						SummaryCalculator currentCalculator = summaryDescription.GetCalculator();
						currentCalculator.DataSource = this.DataSource;
						currentCalculator.PropertyName = summaryDescription.PropertyName;
						currentCalculator.PropertyType = this.DataSource.ResolveSchemaPropertyType(summaryDescription.PropertyName);
						string[] sectionNames = this.GetSectionNames();
						// The section updates its own level and every deeper one.
						int level = section.GetLevel();
						for (int j = level; j < sectionNames.Length; j++)
						{
							this.UpdateSectionSummary(section, currentCalculator, item, j, i, insert);
							if (currentCalculator.IsSummaryDirty)
							{
								anyDirty = true;
							}
							anySectionDiffs = true;
						}
						// Each ancestor updates levels from its own level up to, not including,
						// the current one, which then drops by one. E.g. a level 2 section with a
						// level 1 parent and level 0 grandparent: the parent updates level 1, the
						// grandparent level 0.
						int parentSection = section.ParentSection;
						while (parentSection != -1)
						{
							SectionData sectionForLevel = this._sectionMap.Sections[parentSection];
							for (int j = sectionForLevel.GetLevel(); j < level; j++)
							{
								this.UpdateSectionSummary(sectionForLevel, currentCalculator, item, j, i, insert);
								if (currentCalculator.IsSummaryDirty)
								{
									anyDirty = true;
								}
							}
							parentSection = sectionForLevel.ParentSection;
							level--;
						}
					}
				}
			}
			// No sense updating the Result Sets if we know their going to be completely recalculated anyway.
			if (anyDirty == true)
			{
				this.DataSource.QueueAutoRefresh();
				return;
			}
			if (anyDiffs == true)
			{
				List<Dictionary<string, ISummaryResult>> summaryRows = SectionData.GetSummaryRowsFromResults(this._summaryResults);
				this.UpdateRootSummaryResult(summaryRows);
			}
			if (anySectionDiffs)
			{
				this.UpdateSectionSummaryResult(section, null);
				int parentSectionIndex = section.ParentSection;
				while (parentSectionIndex != -1)
				{
					SectionData sectionForLevel = this._sectionMap.Sections[parentSectionIndex];
					this.UpdateSectionSummaryResult(sectionForLevel, null);
					parentSectionIndex = sectionForLevel.ParentSection;
				}
			}
		}
		/// <summary>
		/// Same steps as UpdateSummaries, but only for the description at summaryIndex.
		/// </summary>
		public void UpdateSummary(int summaryIndex, int index, object item, bool insert, SectionData section)
		{
			int summaryIndexStart = summaryIndex;
			SummaryDescription summaryDescription = this.SummaryDescriptions.All[summaryIndexStart];
			if (summaryDescription == null)
			{
				return;
			}
			if (section == null)
			{
				section = this.GetSection(index);
				if (section == null)
				{
					section = this._sectionMap.GetLastSection();
				}
			}
			bool anyDirty = false;
			bool anyDiffs = false;
			bool anySectionDiffs = false;
			if (this.SummaryScope == DataSourceSummaryScope.All || this.SummaryScope == DataSourceSummaryScope.Root)
			{
				ISummaryResult rootSummaryResult = null;
				if (insert)
				{
					rootSummaryResult = this._rootSummaryCalculators[summaryIndex].ItemAdded(item, this._summaryResults[summaryIndex], this._source.ActualCount);
				}
				else
				{
					rootSummaryResult = this._rootSummaryCalculators[summaryIndex].ItemRemoved(item, this._summaryResults[summaryIndex], this._source.ActualCount);
				}
				rootSummaryResult.SummaryIndex = summaryIndex;
				this._summaryResults[summaryIndex] = rootSummaryResult;
				if (this._rootSummaryCalculators[summaryIndex].IsSummaryDirty)
				{
					anyDirty = true;
				}
				else
				{
					anyDiffs = true;
				}
			}
			if (this.SummaryScope == DataSourceSummaryScope.All || this.SummaryScope == DataSourceSummaryScope.Groups)
			{
				if (section != null && section.SummaryResults2 != null)
				{
					SummaryCalculator currentCalculator = summaryDescription.GetCalculator();
					currentCalculator.DataSource = this.DataSource;
					currentCalculator.PropertyName = summaryDescription.PropertyName;
					currentCalculator.PropertyType = this.DataSource.ResolveSchemaPropertyType(summaryDescription.PropertyName);
					string[] sectionNames = this.GetSectionNames();
					int level = section.GetLevel();
					for (int j = level; j < sectionNames.Length; j++)
					{
						this.UpdateSectionSummary(section, currentCalculator, item, j, summaryIndex, insert);
						if (currentCalculator.IsSummaryDirty)
						{
							anyDirty = true;
						}
						anySectionDiffs = true;
					}
					int parentSection = section.ParentSection;
					while (parentSection != -1)
					{
						SectionData sectionForLevel = this._sectionMap.Sections[parentSection];
						for (int j = sectionForLevel.GetLevel(); j < level; j++)
						{
							this.UpdateSectionSummary(sectionForLevel, currentCalculator, item, j, summaryIndex, insert);
							if (currentCalculator.IsSummaryDirty)
							{
								anyDirty = true;
							}
						}
						parentSection = sectionForLevel.ParentSection;
						level--;
					}
				}
			}
			// No sense updating the Result Sets if we know their going to be completely recalculated anyway.
			if (anyDirty == true)
			{
				this.DataSource.QueueAutoRefresh();
				return;
			}
			if (anyDiffs == true)
			{
				List<Dictionary<string, ISummaryResult>> summaryRows = SectionData.GetSummaryRowsFromResults(this._summaryResults);
				this.UpdateRootSummaryResult(summaryRows);
			}
			if (anySectionDiffs)
			{
				this.UpdateSectionSummaryResult(section, null);
				int parentSectionIndex = section.ParentSection;
				while (parentSectionIndex != -1)
				{
					SectionData sectionForLevel = this._sectionMap.Sections[parentSectionIndex];
					this.UpdateSectionSummaryResult(sectionForLevel, null);
					parentSectionIndex = sectionForLevel.ParentSection;
				}
			}
		}
		/// <summary>
		/// Applies a newly inserted item to the summaries of the section at its index and its
		/// ancestors; in Split mode every level from the section's own down is updated, in Default
		/// mode only the section's level.
		/// </summary>
		private void UpdateSummariesOnInsert(int newIndex, object newItem)
		{
			if (this.SummaryDescriptions.All.Count == 0)
			{
				return;
			}
			SectionData section = this.GetSection(newIndex);
			if (section == null)
			{
				section = this._sectionMap.GetLastSection();
			}
			bool anyDirty = false;
			bool anyDiffs = false;
			bool anySectionDiffs = false;
			for (int i = 0; i < this.SummaryDescriptions.All.Count; i++)
			{
				SummaryDescription summaryDescription = this.SummaryDescriptions.All[i];
				if (this.SummaryScope == DataSourceSummaryScope.All || this.SummaryScope == DataSourceSummaryScope.Root)
				{
					ISummaryResult summaryResult = this._rootSummaryCalculators[i].ItemAdded(newItem, this._summaryResults[i], this._source.ActualCount);
					summaryResult.SummaryIndex = i;
					this._summaryResults[i] = summaryResult;
					if (this._rootSummaryCalculators[i].IsSummaryDirty)
					{
						anyDirty = true;
					}
					else
					{
						anyDiffs = true;
					}
				}
				if (this.SummaryScope == DataSourceSummaryScope.All || this.SummaryScope == DataSourceSummaryScope.Groups)
				{
					if (section != null && section.SummaryResults2 != null)
					{
						SummaryCalculator currentCalculator = summaryDescription.GetCalculator();
						currentCalculator.DataSource = this.DataSource;
						currentCalculator.PropertyName = summaryDescription.PropertyName;
						currentCalculator.PropertyType = this.DataSource.ResolveSchemaPropertyType(summaryDescription.PropertyName);
						string[] sectionNames = this.GetSectionNames();
						int level = section.GetLevel();
						if (this.SectionHeaderDisplayMode == DataSourceSectionHeaderDisplayMode.Split)
						{
							for (int j = level; j < sectionNames.Length; j++)
							{
								this.UpdateSectionSummaryOnInsert(section, currentCalculator, newItem, j, i);
								if (currentCalculator.IsSummaryDirty)
								{
									anyDirty = true;
								}
								anySectionDiffs = true;
							}
						}
						else
						{
							this.UpdateSectionSummaryOnInsert(section, currentCalculator, newItem, level, i);
							if (currentCalculator.IsSummaryDirty)
							{
								anyDirty = true;
							}
							anySectionDiffs = true;
						}
						int parentSection = section.ParentSection;
						while (parentSection != -1)
						{
							SectionData sectionForLevel = this._sectionMap.Sections[parentSection];
							for (int j = sectionForLevel.GetLevel(); j < level; j++)
							{
								this.UpdateSectionSummaryOnInsert(sectionForLevel, currentCalculator, newItem, j, i);
								if (currentCalculator.IsSummaryDirty)
								{
									anyDirty = true;
								}
							}
							parentSection = sectionForLevel.ParentSection;
							level--;
						}
					}
				}
			}
			// No sense updating the Result Sets if we know their going to be completely recalculated anyway.
			if (anyDirty)
			{
				this.DataSource.QueueAutoRefresh();
				return;
			}
			if (anyDiffs)
			{
				List<Dictionary<string, ISummaryResult>> summaryRows = SectionData.GetSummaryRowsFromResults(this._summaryResults);
				this.UpdateRootSummaryResult(summaryRows);
			}
			if (anySectionDiffs)
			{
				this.UpdateSectionSummaryResult(section, null);
				int parentSectionIndex = section.ParentSection;
				while (parentSectionIndex != -1)
				{
					SectionData sectionForLevel = this._sectionMap.Sections[parentSectionIndex];
					this.UpdateSectionSummaryResult(sectionForLevel, null);
					parentSectionIndex = sectionForLevel.ParentSection;
				}
			}
		}
		/// <summary>
		/// Mirror of the insert path for a removed item, using the section returned by the removal
		/// step, which may already be flagged removed.
		/// </summary>
		private void UpdateSummariesOnRemoval(int oldIndex, object oldItem, SectionData section)
		{
			if (this.SummaryDescriptions.All.Count == 0)
			{
				return;
			}
			bool anyDirty = false;
			bool anyDiffs = false;
			bool anySectionDiffs = false;
			for (int i = 0; i < this.SummaryDescriptions.All.Count; i++)
			{
				SummaryDescription summaryDescription = this.SummaryDescriptions.All[i];
				if (this.SummaryScope == DataSourceSummaryScope.All || this.SummaryScope == DataSourceSummaryScope.Root)
				{
					ISummaryResult summaryResult = this._rootSummaryCalculators[i].ItemRemoved(oldItem, this._summaryResults[i], this.DataSource.ActualCount);
					summaryResult.SummaryIndex = i;
					this._summaryResults[i] = summaryResult;
					if (this._rootSummaryCalculators[i].IsSummaryDirty)
					{
						anyDirty = true;
					}
					else
					{
						anyDiffs = true;
					}
				}
				if (this.SummaryScope == DataSourceSummaryScope.All || this.SummaryScope == DataSourceSummaryScope.Groups)
				{
					if (section != null && section.SummaryResults2 != null)
					{
						SummaryCalculator currentCalculator = summaryDescription.GetCalculator();
						currentCalculator.DataSource = this.DataSource;
						currentCalculator.PropertyName = summaryDescription.PropertyName;
						currentCalculator.PropertyType = this.DataSource.ResolveSchemaPropertyType(summaryDescription.PropertyName);
						string[] sectionNames = this.GetSectionNames();
						int level = section.GetLevel();
						if (this.SectionHeaderDisplayMode == DataSourceSectionHeaderDisplayMode.Split)
						{
							for (int j = level; j < sectionNames.Length; j++)
							{
								this.UpdateSectionSummary(section, currentCalculator, oldItem, j, i, false);
								if (currentCalculator.IsSummaryDirty)
								{
									anyDirty = true;
								}
								anySectionDiffs = true;
							}
						}
						else
						{
							this.UpdateSectionSummary(section, currentCalculator, oldItem, level, i, false);
							if (currentCalculator.IsSummaryDirty)
							{
								anyDirty = true;
							}
							anySectionDiffs = true;
						}
						int parentSection = section.ParentSection;
						while (parentSection != -1)
						{
							SectionData sectionForLevel = this._sectionMap.Sections[parentSection];
							for (int j = sectionForLevel.GetLevel(); j < level; j++)
							{
								this.UpdateSectionSummary(sectionForLevel, currentCalculator, oldItem, j, i, false);
								if (currentCalculator.IsSummaryDirty)
								{
									anyDirty = true;
								}
							}
							parentSection = sectionForLevel.ParentSection;
							level--;
						}
					}
				}
			}
			// No sense updating the Result Sets if we know their going to be completely recalculated anyway.
			if (anyDirty == true)
			{
				this.DataSource.QueueAutoRefresh();
				return;
			}
			if (anyDiffs == true)
			{
				List<Dictionary<string, ISummaryResult>> summaryRows = SectionData.GetSummaryRowsFromResults(this._summaryResults);
				this.UpdateRootSummaryResult(summaryRows);
			}
			if (anySectionDiffs)
			{
				this.UpdateSectionSummaryResult(section, null);
				int parentSectionIndex = section.ParentSection;
				while (parentSectionIndex != -1)
				{
					SectionData sectionForLevel = this._sectionMap.Sections[parentSectionIndex];
					this.UpdateSectionSummaryResult(sectionForLevel, null);
					parentSectionIndex = sectionForLevel.ParentSection;
				}
			}
		}
		/// <summary>
		/// With inline rows, a section lacking summary rows gets them injected with notifications;
		/// otherwise each existing row is synced and reported as set in place. Without inline rows,
		/// each level's results go to its header row.
		/// </summary>
		private void UpdateSectionSummaryResult(SectionData section, List<Dictionary<string, ISummaryResult>> sectionSummaryRows)
		{
			if (this.SummaryScope == DataSourceSummaryScope.Groups || this.SummaryScope == DataSourceSummaryScope.All)
			{
				if (this.IncludeSummaryRowsInSection)
				{
					if (!section.IsRemoved && !section.HasSummaries())
					{
						if (this.IsSectionSummaryRowsAtBottom)
						{
							this.InjectSectionSummariesBottom(section, true);
						}
						else
						{
							this.InjectSectionSummariesTop(section, true);
						}
					}
					else
					{
						// The callback reports each synced row at its current view index.
						section.SyncSummaryRows((DataSourceSpecialRow row) =>
						{
							if (this._updateNotifier != null)
							{
								int rowIndex = this._view.IndexOf(row);
								this._updateNotifier.NotifySetItem(rowIndex, row, row);
							}
						});
					}
				}
				else
				{
					if (!section.IsRemoved)
					{
						for (int i = 0; i < section.SummaryResults2.Length; i++)
						{
							int index = section.SectionStartIndex + section.HeaderOffsets[i];
							DataSourceSpecialRow row = (DataSourceSpecialRow)this._view[index];
							if (row != null)
							{
								row.SummaryResults = section.SummaryResults2[i];
								if (this._updateNotifier != null)
								{
									this._updateNotifier.NotifySetItem(index, row, row);
								}
							}
						}
					}
				}
			}
		}
		/// <summary>
		/// Root rows are the last rows of the view, so row i is at Count - rows + i; e.g. two rows
		/// in a view of 50 are at 48 and 49.
		/// </summary>
		private void UpdateRootSummaryResult(List<Dictionary<string, ISummaryResult>> summaryRows)
		{
			for (int i = 0; i < summaryRows.Count; i++)
			{
				ISummaryResult[] summaryResultsToInject = new ISummaryResult[summaryRows[i].Count];
				summaryRows[i].Values.CopyTo(summaryResultsToInject, 0);
				int currentLocation = this._view.Count - summaryRows.Count + i;
				DataSourceSpecialRow row = this._view[currentLocation] as DataSourceSpecialRow;
				row.SummaryResults = summaryResultsToInject;
				if (this._updateNotifier != null)
				{
					this._updateNotifier.NotifySetItem(currentLocation, row, row);
				}
			}
		}
		#endregion
	}
}
