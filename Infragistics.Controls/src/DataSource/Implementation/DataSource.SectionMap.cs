/*
 * Keeps an ordered list of grouped sections over a flat row range and finds the section that
 * covers a given index. StartSection and EndSection build the list in order. The Offset methods
 * shift and renumber sections when rows or sections are inserted or removed, and RemoveSection
 * also purges cached lookups. Each of the two lookup paths, by displayed index and by real index,
 * has its own small ring of recent hits, and tries that ring first, then the list neighbours of
 * the last hit, then a binary search. Row counts, parent links and visibility are found by walking
 * the ParentSection positions stored in each section.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Infragistics.Controls.DataSource.Implementation
{
	internal class SectionMap
	{
		/// <summary>
		/// Reusable probe whose SectionStartIndex is overwritten before each BinarySearch, so a
		/// lookup allocates nothing; both lookup paths write to it.
		/// </summary>
		SectionData _searchTarget = new SectionData();
		SectionDataStartIndexComparer _sectionComparer = new SectionDataStartIndexComparer();
		/// <summary>
		/// Passed only to the real-index lookup.
		/// </summary>
		SectionDataUndisplacedStartIndexComparer _sectionUndisplacedComparer = new SectionDataUndisplacedStartIndexComparer();
		/// <summary>
		/// Kept in ascending start order, because BinarySearch depends on it; the Offset methods
		/// renumber SectionIndex so that it keeps matching each section's list position.
		/// </summary>
		List<SectionData> _sectionInformation = new List<SectionData>();

		/// <summary>
		/// Separate caches for the displayed-index and real-index lookups, so alternating calls
		/// don't evict each other's hits; Clear and RemoveSection purge both.
		/// </summary>
		SectionSearchData _getSectionSearchData = new SectionSearchData();
		SectionSearchData _getSectionFromReadIndexSearchData = new SectionSearchData();

		public SectionMap()
		{
		}

		public List<SectionData> Sections
		{
			get
			{
				return _sectionInformation;
			}
		}

		/// <summary>
		/// Throws when there are no sections, so check HasSections first; e.g. a last section
		/// ending at row 41 gives 42.
		/// </summary>
		public int FullCount
		{
			get
			{
				// obtain from final section
				return _sectionInformation[_sectionInformation.Count - 1].SectionEndIndex + 1;
			}
		}

		public bool HasSections
		{
			get
			{
				return this.Sections.Count > 0;
			}
		}

		/// <summary>
		/// On a hit, advances the ring cursor (slot 4 wraps to 0) and stores the section and its
		/// list position there; callers then read the hit back from the current slot, and a miss
		/// leaves the ring untouched.
		/// </summary>
		private bool CheckIndex(int searchIndex, int testIndex, SectionSearchData data)
		{
			if (searchIndex >= 0 && searchIndex < _sectionInformation.Count)
			{
				SectionData section = _sectionInformation[searchIndex];
				if (testIndex >= section.SectionStartIndex && testIndex <= section.SectionEndIndex)
				{
					data.LastFoundSectionBufferIndex++;
					if (data.LastFoundSectionBufferIndex >= data.LastFoundSection.Length)
					{
						data.LastFoundSectionBufferIndex = 0;
					}
					data.LastFoundSectionIndex[data.LastFoundSectionBufferIndex] = searchIndex;
					data.LastFoundSection[data.LastFoundSectionBufferIndex] = section;
					return true;
				}
			}
			return false;
		}

		private bool CheckRealIndex(int searchIndex, int testIndex, SectionSearchData data)
		{
			if (searchIndex >= 0 && searchIndex < _sectionInformation.Count)
			{
				SectionData section = _sectionInformation[searchIndex];
				// The second clause lets a section with hidden content claim every real index from
				// its start onward.
				if ((testIndex >= section.RealSectionStartIndex && testIndex <= section.RealSectionEndIndex)
					||
					(!section.IsSectionContentVisible && testIndex >= section.RealSectionStartIndex))
				{
					data.LastFoundSectionBufferIndex++;
					if (data.LastFoundSectionBufferIndex >= data.LastFoundSection.Length)
					{
						data.LastFoundSectionBufferIndex = 0;
					}
					data.LastFoundSectionIndex[data.LastFoundSectionBufferIndex] = searchIndex;
					data.LastFoundSection[data.LastFoundSectionBufferIndex] = section;
					return true;
				}
			}
			return false;
		}

		public SectionData GetSection(int index)
		{
			return GetSection(index, _sectionComparer, _getSectionSearchData);
		}

		/// <summary>
		/// Lazily creates five-slot buffers with positions set to -1, then tries the current slot,
		/// every other slot, the list neighbours of the current slot's position, and finally a
		/// binary search; it returns null when nothing matches.
		/// </summary>
		private SectionData GetSection(int index, IComparer<SectionData> comparer, SectionSearchData data)
		{
			if (data.LastFoundSection == null)
			{
				data.LastFoundSection = new SectionData[5];
				data.LastFoundSectionIndex = new int[5];
				for (int i = 0; i < data.LastFoundSection.Length; i++)
				{
					data.LastFoundSection[i] = null;
					data.LastFoundSectionIndex[i] = -1;
				}
			}

			if (data.LastFoundSection[data.LastFoundSectionBufferIndex] != null)
			{
				if (index >= data.LastFoundSection[data.LastFoundSectionBufferIndex].SectionStartIndex &&
					index <= data.LastFoundSection[data.LastFoundSectionBufferIndex].SectionEndIndex)
				{
					return data.LastFoundSection[data.LastFoundSectionBufferIndex];
				}

				// try each buffered section
				for (int b = 0; b < data.LastFoundSection.Length; b++)
				{
					if (data.LastFoundSection[b] != null
						&& index >= data.LastFoundSection[b].SectionStartIndex &&
					index <= data.LastFoundSection[b].SectionEndIndex)
					{
						data.LastFoundSectionBufferIndex = b;
						return data.LastFoundSection[data.LastFoundSectionBufferIndex];
					}
				}

				// A miss in CheckIndex doesn't move the cursor, so both neighbour probes are taken
				// around the same cached position.
				int neighborIndex = data.LastFoundSectionIndex[data.LastFoundSectionBufferIndex] + 1;
				if (CheckIndex(neighborIndex, index, data))
				{
					return data.LastFoundSection[data.LastFoundSectionBufferIndex];
				}

				neighborIndex = data.LastFoundSectionIndex[data.LastFoundSectionBufferIndex] - 1;
				if (CheckIndex(neighborIndex, index, data))
				{
					return data.LastFoundSection[data.LastFoundSectionBufferIndex];
				}
			}

			_searchTarget.SectionStartIndex = index;

			int searchIndex = _sectionInformation.BinarySearch(_searchTarget, comparer);

			if (searchIndex < 0)
			{
				// the index returned from binary search is the ones-complement of the index of the next larger value
				searchIndex = ~searchIndex;
				// E.g. starts 0, 10 and 25 with index 17: BinarySearch returns ~2, and
				// complementing and stepping back gives 1, the section starting at 10. An index
				// below every start gives -1, which CheckIndex rejects, and then the +1 probe
				// tries position 0.
				searchIndex--;
			}

			// Check whether our search index matches
			if (CheckIndex(searchIndex, index, data))
			{
				return data.LastFoundSection[data.LastFoundSectionBufferIndex];
			}

			// check the next one
			if (CheckIndex(searchIndex + 1, index, data))
			{
				return data.LastFoundSection[data.LastFoundSectionBufferIndex];
			}
			// ok check the previous one
			if (CheckIndex(searchIndex - 1, index, data))
			{
				return data.LastFoundSection[data.LastFoundSectionBufferIndex];
			}

			// didn't find suitable section
			return null;
		}

		/// <summary>
		/// Same order of steps as GetSection but against the real range; the cache checks below
		/// test only the range, so a hidden section past its end is found only through
		/// CheckRealIndex.
		/// </summary>
		private SectionData GetSectionFromRealIndex(int index, IComparer<SectionData> comparer,SectionSearchData data)
		{
			if (data.LastFoundSection == null)
			{
				data.LastFoundSection = new SectionData[5];
				data.LastFoundSectionIndex = new int[5];
				for (int i = 0; i < data.LastFoundSection.Length; i++)
				{
					data.LastFoundSection[i] = null;
					data.LastFoundSectionIndex[i] = -1;
				}
			}

			if (data.LastFoundSection[data.LastFoundSectionBufferIndex] != null)
			{
				SectionData theSection = data.LastFoundSection[data.LastFoundSectionBufferIndex];
				if (index >= theSection.RealSectionStartIndex &&
					index <= theSection.RealSectionEndIndex)
				{
					return theSection;
				}

				// try each buffered section
				for (int b = 0; b < data.LastFoundSection.Length; b++)
				{
					if (data.LastFoundSection[b] != null 
						&& index >= data.LastFoundSection[b].RealSectionStartIndex &&
					index <= data.LastFoundSection[b].RealSectionEndIndex)
					{
						data.LastFoundSectionBufferIndex = b;
						return data.LastFoundSection[data.LastFoundSectionBufferIndex];
					}
				}

				int neighborIndex = data.LastFoundSectionIndex[data.LastFoundSectionBufferIndex] + 1;
				if (CheckRealIndex(neighborIndex, index, data))
				{
					return data.LastFoundSection[data.LastFoundSectionBufferIndex];
				}

				neighborIndex = data.LastFoundSectionIndex[data.LastFoundSectionBufferIndex] - 1;
				if (CheckRealIndex(neighborIndex, index, data))
				{
					return data.LastFoundSection[data.LastFoundSectionBufferIndex];
				}
			}

			_searchTarget.SectionStartIndex = index;

			int searchIndex = _sectionInformation.BinarySearch(_searchTarget, comparer);

			if (searchIndex < 0)
			{
				// the index returned from binary search is the ones-complement of the index of the next larger value
				searchIndex = ~searchIndex;
				searchIndex--;
			}

			// Check whether our search index matches
			if (CheckRealIndex(searchIndex, index, data))
			{
				return data.LastFoundSection[data.LastFoundSectionBufferIndex];
			}

			// check the next one
			if (CheckRealIndex(searchIndex + 1, index, data))
			{
				return data.LastFoundSection[data.LastFoundSectionBufferIndex];
			}
			// ok check the previous one
			if (CheckRealIndex(searchIndex - 1, index, data))
			{
				return data.LastFoundSection[data.LastFoundSectionBufferIndex];
			}

			// didn't find suitable section
			return null;

		}

		public void Clear()
		{
			_sectionInformation.Clear();
			// Setting the buffers to null makes the next lookup reallocate them with empty slots;
			// the cursor is left as is but still lies within 0..4.
			_getSectionSearchData.LastFoundSection = null;
			_getSectionFromReadIndexSearchData.LastFoundSection = null;

		}

		/// <summary>
		/// Shifts every later section by offset rows and adds to its displacement without
		/// renumbering; summary locations of -1 mean no summary row and are left alone. E.g. offset
		/// 3 moves rows 20–29 to 23–32.
		/// </summary>
		public void OffsetSucceedingSections(SectionData section, int offset, int firstRowDisplacementOffset)
		{
			// take any existing sections and update their start/end and offset values
			for (int i = section.SectionIndex + 1; i < _sectionInformation.Count; i++)
			{
				SectionData section2 = _sectionInformation[i];
				section2.FirstRowDisplacement = section2.FirstRowDisplacement + firstRowDisplacementOffset;

				section2.SectionStartIndex += offset;
				section2.SectionEndIndex += offset;

				for (int j = 0; j < section2.SummaryLocations.Length; j++)
				{
					if (section2.SummaryLocations[j] != -1)
					{
						section2.SummaryLocations[j] += offset;
					}
				}
			}
		}

		/// <summary>
		/// Starts at the removed section's own position, because after RemoveSection its successor
		/// sits there; it renumbers each section to its position and decrements parent links above
		/// the removed position, e.g. a parent 4 becomes 3 after removing position 2.
		/// </summary>
		public void OffsetSucceedingFromRemovedSection(SectionData section, int offset, int firstRowDisplacementOffset)
		{
			// take any existing sections and update their start/end and offset values
			for (int i = section.SectionIndex; i < _sectionInformation.Count; i++)
			{
				SectionData section2 = _sectionInformation[i];
				section2.FirstRowDisplacement = section2.FirstRowDisplacement + firstRowDisplacementOffset;

				section2.SectionStartIndex += offset;
				section2.SectionEndIndex += offset;
				section2.SectionIndex = i;

				if (section2.ParentSection > section.SectionIndex)
				{
					section2.ParentSection--;
				}

				for (int j = 0; j < section2.SummaryLocations.Length; j++)
				{
					if (section2.SummaryLocations[j] != -1)
					{
						section2.SummaryLocations[j] += offset;
					}
				}
			}
		}

		/// <summary>
		/// Closes the most recently started section at row i; does nothing when the list is empty.
		/// </summary>
		public void EndSection(int i)
		{
			if (_sectionInformation.Count == 0)
			{
				return;
			}

			_sectionInformation[_sectionInformation.Count - 1].SectionEndIndex = i;
		}
		/// <summary>
		/// Appends the section at the end of the list, with SectionIndex equal to its position. It
		/// inherits the previous section's FirstRowDisplacement, so displacement accumulates and
		/// IncrementFirstRowDisplacement then bumps only the last section.
		/// </summary>
		internal SectionData StartSection(int i, IDataSource dataSource, object currRepresentative, string[] groupNames, DataSourceSectionHeaderDisplayMode groupingMode, bool defaultExpansionState)
		{
			var section = GenerateSection(dataSource, currRepresentative, groupNames, groupingMode, defaultExpansionState);
			section.SectionStartIndex = i;
			section.SectionIndex = _sectionInformation.Count;

			if (_sectionInformation.Count > 0)
			{
				section.FirstRowDisplacement = _sectionInformation[_sectionInformation.Count - 1].FirstRowDisplacement;
			}

			_sectionInformation.Add(section);

			return section;
		}

        /// <summary>
        /// Reads each grouping key's value from the representative item and keeps one RowCount per
        /// grouping level. Split mode gets one header and summary slot per level, other modes a
        /// single slot: e.g. 3 group names in Split mode give 3 slots, otherwise 1. A
        /// SummaryLocations value of -1 marks a slot without a placed summary row.
        /// </summary>
        public SectionData GenerateSection(IDataSource dataSource, object currRepresentative, string[] groupNames, DataSourceSectionHeaderDisplayMode groupingMode, bool defaultExpansionState)
        {
            SectionData section = new SectionData();
            section.SectionKeyNames = groupNames;
            section.RowCount = new int[groupNames.Length];
            object[] groupingValues = new object[groupNames.Length];
            for (int i = 0; i < groupingValues.Length; i++)
            {
                section.RowCount[i] = 0;
                groupingValues[i] = dataSource.GetItemProperty(currRepresentative, groupNames[i]);
            }

            section.SectionKeyValues = groupingValues;

            section.InitializeExpandedStates(groupingMode, defaultExpansionState);

            var dim = groupingMode == DataSourceSectionHeaderDisplayMode.Split ? groupNames.Length : 1;

            section.HeaderOffsets = new int[dim];
            section.SummaryLocations = new int[dim];
            section.SummaryResults2 = new ISummaryResult[dim][];

            for (int j = 0; j < dim; j++)
            {
                section.SummaryLocations[j] = -1;
                section.SummaryResults2[j] = new ISummaryResult[dataSource.SummaryDescriptions.All.Count];

                for (int k = 0; k < dataSource.SummaryDescriptions.All.Count; k++)
                {
                    section.SummaryResults2[j][k] = null;
                }
            }

            section.SummaryGroups = new SummaryGroup[groupNames.Length];
 
            return section;
        }

		/// <summary>
		/// Meant for use after InsertSection: starts past the inserted section so that it isn't
		/// shifted itself, and renumbers and shifts every section after it.
		/// </summary>
		public void OffsetSucceedingSectionsFromNewSection(SectionData sectionData, int offset,int firstRowDisplacementOffset)
		{
			for (int i = sectionData.SectionIndex + 1; i < _sectionInformation.Count; i++)
			{
				_sectionInformation[i].SectionIndex = i;

				_sectionInformation[i].FirstRowDisplacement = _sectionInformation[i].FirstRowDisplacement + firstRowDisplacementOffset;

				_sectionInformation[i].SectionStartIndex += offset;
				_sectionInformation[i].SectionEndIndex += offset;
				for (int j = 0; j < _sectionInformation[i].SummaryLocations.Length; j++)
				{
					if (_sectionInformation[i].SummaryLocations[j] != -1)
					{
						_sectionInformation[i].SummaryLocations[j] += offset;
					}
				}
			}
		}

		/// <summary>
		/// Doesn't renumber sections or touch the caches; later sections are renumbered by
		/// OffsetSucceedingSectionsFromNewSection.
		/// </summary>
		public void InsertSection(int insertIndex, SectionData sectionData)
		{
			_sectionInformation.Insert(insertIndex, sectionData);
		}

		/// <summary>
		/// Cached slots are matched by SectionIndex and cleared before removal, so a lookup can't
		/// return the removed section; IsRemoved flags it for anything still holding the object.
		/// </summary>
		public void RemoveSection(int sectionIndex)
		{
			if (_getSectionSearchData != null)
			{
				SectionSearchData data = _getSectionSearchData;
				ClearLastFoundSection(sectionIndex, data);
			}

			if (_getSectionFromReadIndexSearchData != null)
			{
				SectionSearchData data = _getSectionFromReadIndexSearchData;
				ClearLastFoundSection(sectionIndex, data);
			}

			_sectionInformation[sectionIndex].IsRemoved = true;
			_sectionInformation.RemoveAt(sectionIndex);
		}

		private static void ClearLastFoundSection(int sectionIndex, SectionSearchData searchData)
		{
			if (searchData.LastFoundSection != null)
			{
				for (int i = 0; i < searchData.LastFoundSection.Length; i++)
				{
					if (searchData.LastFoundSection[i] != null && searchData.LastFoundSection[i].SectionIndex == sectionIndex)
					{
						searchData.LastFoundSection[i] = null;
					}
				}
			}
		}

		/// <summary>
		/// Throws on an empty list.
		/// </summary>
		public SectionData GetLastSection()
		{
			return _sectionInformation[_sectionInformation.Count - 1];
		}

		/// <summary>
		/// Throws on an empty list.
		/// </summary>
		public SectionData GetFirstSection()
		{
			return _sectionInformation[0];
		}

		public void IncrementFirstRowDisplacement()
		{
			_sectionInformation[_sectionInformation.Count - 1].FirstRowDisplacement++;
		}

		public SectionData GetSectionFromRealIndex(int index)
		{
			return GetSectionFromRealIndex(index, _sectionUndisplacedComparer,_getSectionFromReadIndexSearchData);
		}

		/// <summary>
		/// Linear scan for any other section whose ParentSection equals this section's position.
		/// </summary>
		public bool HasChildren(SectionData section)
		{
			for (int i = 0; i < this.Sections.Count; i++)
			{
				if (i != section.SectionIndex)
				{
					if (this.Sections[i].ParentSection == section.SectionIndex)
					{
						return true;
					}
				}
			}
			return false;
		}

		/// <summary>
		/// With no key names, only RowCount[0] changes. A top-level section adds to every level. A
		/// nested section adds to its own level and the deeper ones, then each ancestor only at
		/// that ancestor's level: e.g. 3 levels, section at level 1 with a level-0 parent gives
		/// RowCount[1] and [2] += amount, then the parent's RowCount[0] += amount.
		/// </summary>
		public void IncrementRowCount(SectionData section, int amount)
		{
			if (section.SectionKeyNames == null)
            {
                section.RowCount[0] += amount;
            }
			else if (section.ParentSection == -1) // if it is first level, increment increments all levels
			{
				for (int i = 0; i < section.SectionKeyNames.Length; i++)
				{
					section.RowCount[i] += amount;
				}
			}
			else   // otherwise, it only increments children and ancestors of where it is located
			{
				var start = section.GetLevel();
                for (int i = section.GetLevel(); i < section.SectionKeyNames.Length; i++)
                {
                    section.RowCount[i] += amount;
                }

                var parent = section.ParentSection;
				while (parent >= 0)
				{
					var parentSection = this.Sections[parent];
					var level = parentSection.GetLevel();
                    parentSection.RowCount[level] += amount;

                    parent = parentSection.ParentSection;
				}
			}
        }

		/// <summary>
		/// Compares each earlier section's key values level by level, by reference or Equals, and
		/// stops at the first mismatch. At each matching level where the candidate owns an
		/// expansion key, the new section takes the candidate as parent and clears its own key
		/// there. Later candidates overwrite earlier ones, so the last match wins.
		/// </summary>
		public void UpdateHierarchyForInsertedSection(SectionData section, bool insertBefore)
		{
			for (int i = 0; i < section.SectionIndex; i++)
			{
				var possibleParent = this.Sections[i];
				for (int j = 0; j < section.SectionKeyNames.Length; j++)
				{
					if (!(possibleParent.SectionKeyValues[j] == section.SectionKeyValues[j] ||
						(possibleParent.SectionKeyValues[j] != null && possibleParent.SectionKeyValues[j].Equals(section.SectionKeyValues[j]))))
					{
						break;
					}
					if (possibleParent.HeaderExpansionKeys[j] != null)
					{
						section.ParentSection = i;
						section.HeaderExpansionKeys[j] = null;
					}
				}
			}
		}

		/// <summary>
		/// Level 0 is always visible. Otherwise the parent's header states from level-1 down to 0
		/// must all be expanded, and the parent itself must be visible, checked recursively. E.g.
		/// for a level-2 section whose parent has HeaderStates[1] false, the result is false.
		/// </summary>
		public bool IsVisible(SectionData section)
		{
			var level = section.GetLevel();
			if (level == 0)
			{
				return true;
			}

			// A section above level 0 needs a valid ParentSection position here.
			var parentSection = this.Sections[section.ParentSection];
			for (int i = level - 1; i >= 0; i--)
			{
				if (!parentSection.HeaderStates[i])
				{
					return false;
				}
			}


			return IsVisible(parentSection);
		}
	}
}
