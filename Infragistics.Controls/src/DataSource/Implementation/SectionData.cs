/*
 * Describes one section of rows in a flat row index space, running from SectionStartIndex to
 * SectionEndIndex: header rows, then top summary rows, data rows, bottom summary rows and footer
 * rows. GetRowType and GetSummaryRowIndex map a flat index onto those bands. The header expanded
 * states and expansion keys set up by InitializeExpandedStates decide GetLevel, GetHeaderCount and
 * whether content is visible. Summary results are held per level and packed by SyncSummaryRows
 * into the rows of SummaryGroups. For a removed section, UpdateSummary also writes into
 * SyncSection. RowCount, SummaryGroups and SummaryResults2 must be assigned before the members
 * that read them.
 */
namespace Infragistics.Controls.DataSource.Implementation {
    internal class SectionData
    {
        /// <summary>
        /// Starts at -1 and changes only through ParentSection.
        /// </summary>
        private int _parentSection = -1;
        /// <summary>
        /// Sections start visible; while false, IsSectionContentVisible is false whatever the
        /// header states are.
        /// </summary>
        private bool _isSectionVisible = true;
        public bool IsRemoved {
            get;
            set;
        }
        public int SectionIndex {
            get;
            set;
        }
        public int SectionStartIndex {
            get;
            set;
        }
        public int SectionEndIndex {
            get;
            set;
        }
        public string[] SectionKeyNames {
            get;
            set;
        }
        public object[] SectionKeyValues {
            get;
            set;
        }
        /// <summary>
        /// Indexed first by level, in step with SummaryGroups in SyncSummaryRows, then by the
        /// summary index written by UpdateSummary.
        /// </summary>
        public ISummaryResult[][] SummaryResults2 {
            get;
            set;
        }
        /// <summary>
        /// Entries of -1 are skipped by ShiftSummaryLocationsFromLevel.
        /// </summary>
        public int[] SummaryLocations {
            get;
            set;
        }
        public SummaryGroup[] SummaryGroups {
            get;
            set;
        }
        public int PinnedCount {
            get;
            set;
        }
        public int SummaryTopCount {
            get;
            set;
        }
        public int SummaryBottomCount {
            get;
            set;
        }
        public int FirstRowDisplacement {
            get;
            set;
        }
        /// <summary>
        /// Only the last entry is read here, as the data row count used by RealSectionEndIndex and
        /// HasRows, so the array must not be empty.
        /// </summary>
        public int[] RowCount {
            get;
            set;
        }
        public int FooterCount {
            get;
            set;
        }
        public int[] HeaderOffsets {
            get;
            set;
        }
        public int ParentSection {
            get {
                return _parentSection; 
            }
            set {
                _parentSection = value; 
            }
        }
        /// <summary>
        /// Index of the first data row: skips header and top summary rows, then subtracts
        /// FirstRowDisplacement. Example: start 10, HeaderCount 1, SummaryTopCount 2 and
        /// displacement 0 give 13. This uses the HeaderCount property, not GetHeaderCount.
        /// </summary>
        public int RealSectionStartIndex {
            get {
                return this.SectionStartIndex + this.HeaderCount + this.SummaryTopCount - this.FirstRowDisplacement; 
            }
        }
        /// <summary>
        /// Last data row, inclusive; with a start of 13 and a last RowCount entry of 5 it is 17. A
        /// row count of zero yields one less than the start.
        /// </summary>
        public int RealSectionEndIndex {
            get {
                return this.RealSectionStartIndex + RowCount[RowCount.Length - 1] - 1;
            }
        }
        public bool[] HeaderStates {
            get;
            set;
        }
        public string[] HeaderExpansionKeys {
            get;
            set;
        }
        public int HeaderCount {
            get;
            set;
        }
        /// <summary>
        /// Content is visible only when the section is visible and every header state from GetLevel
        /// upward is true; states below the first non-null expansion key are ignored. HeaderStates
        /// must already be allocated.
        /// </summary>
        public bool IsSectionContentVisible {
            get {
                if (!this.IsSectionVisible)
                {
                    return false;
                }
                for (int i_1 = GetLevel(); i_1 < this.HeaderStates.Length; i_1++)
                {
                    if (!this.HeaderStates[i_1])
                    {
                        return false;
                    }
                }
                return true;
            }
        }
        public bool IsSectionVisible {
            get {
                return _isSectionVisible;
            }
            set {
                _isSectionVisible = value; 
            }
        }
        public Infragistics.Controls.DataSource.Implementation.SectionData SyncSection {
            get;
            set;
        }
        /// <summary>
        /// Sizes split headers by the number of section key names, so SectionKeyNames must be set.
        /// </summary>
        public void InitializeExpandedStates(DataSourceSectionHeaderDisplayMode sectionHeaderDisplayMode, bool defaultState) {
            this.InitializeExpandedStates(sectionHeaderDisplayMode, defaultState, SectionKeyNames.Length);
        }
        /// <summary>
        /// Combined mode keeps one shared state and Split keeps one per header; any other mode
        /// keeps whatever arrays exist and only resets their values. Expansion keys are left null,
        /// so GetHeaderCount reports 0 until they are filled.
        /// </summary>
        public void InitializeExpandedStates(DataSourceSectionHeaderDisplayMode sectionHeaderDisplayMode, bool defaultState, int numHeaders) {
            switch (sectionHeaderDisplayMode)
            {
                case DataSourceSectionHeaderDisplayMode.Combined:
                    this.HeaderStates = new bool[1];
                    this.HeaderExpansionKeys = new string[1];
                    break;
                case DataSourceSectionHeaderDisplayMode.Split:
                    this.HeaderStates = new bool[numHeaders];
                    this.HeaderExpansionKeys = new string[numHeaders];
                    break;
            }
            for (int i_1 = 0; i_1 < this.HeaderStates.Length; i_1++)
            {
                this.HeaderStates[i_1] = defaultState;
            }
        }
        /// <summary>
        /// Packs results into rows where each property name appears at most once. A result goes
        /// into the first dictionary that lacks its property; otherwise a new dictionary is
        /// appended. Example: [A sum, B sum, A avg] gives {A sum, B sum} and {A avg}. Null entries
        /// are skipped, and a null array gives an empty list.
        /// </summary>
        public static System.Collections.Generic.List<System.Collections.Generic.Dictionary<string, ISummaryResult>> GetSummaryRowsFromResults(ISummaryResult[] summaryResults) {
            System.Collections.Generic.List<System.Collections.Generic.Dictionary<string, ISummaryResult>> retVal = new System.Collections.Generic.List<System.Collections.Generic.Dictionary<string, ISummaryResult>>();
            if (null != summaryResults) {
                for (int i_1 = 0; i_1 < summaryResults.Length; i_1++) {
                    if (null != summaryResults[i_1]) {
                        if (0 == retVal.Count) {
                            retVal.Add(new System.Collections.Generic.Dictionary<string, ISummaryResult>());
                        }
                        for (int j = 0; j < retVal.Count; j++) {
                            if (!retVal[j].ContainsKey(summaryResults[i_1].PropertyName)) {
                                retVal[j].Add(summaryResults[i_1].PropertyName, summaryResults[i_1]);
                                break;
                            }
                            // Appending here lets the loop run once more, so the result lands in
                            // the new dictionary.
                            if (j == retVal.Count - 1) {
                                retVal.Add(new System.Collections.Generic.Dictionary<string, ISummaryResult>());
                            }
                        }
                    }
                }
            }
            return retVal;
        }
        /// <summary>
        /// Checks run in this order, so header rows win if bands overlap. Example: start 10, one
        /// non-null expansion key, SummaryTopCount 1, end 20, FooterCount 1, SummaryBottomCount 2.
        /// That gives a header at 10, a summary at 11, normal rows 12 to 17, summaries at 18 and
        /// 19, and a footer at 20. Indexes outside the section also return Normal.
        /// </summary>
        public DataSourceRowType GetRowType(int rowIndex) {
            int headerCount = GetHeaderCount();
            if (rowIndex >= SectionStartIndex && rowIndex < SectionStartIndex + headerCount) {
                return DataSourceRowType.SectionHeader;
            }
            if (rowIndex >= SectionStartIndex + headerCount && rowIndex < SectionStartIndex + headerCount + this.SummaryTopCount) {
                return DataSourceRowType.SummaryRowSection;
            }
            // Bottom summaries end just above the footers, so both bounds count back from
            // SectionEndIndex.
            if (rowIndex > this.SectionEndIndex - this.FooterCount - this.SummaryBottomCount && rowIndex <= this.SectionEndIndex - this.FooterCount) {
                return DataSourceRowType.SummaryRowSection;
            }
            if (rowIndex > this.SectionEndIndex - this.FooterCount && rowIndex <= this.SectionEndIndex) {
                return DataSourceRowType.SectionFooter;
            }
            return DataSourceRowType.Normal;
        }
        /// <summary>
        /// Returns a 0-based position within the top or bottom summary block, or -1 for any other
        /// row. With the GetRowType example, row 11 gives 0, and rows 18 and 19 give 0 and 1.
        /// </summary>
        public int GetSummaryRowIndex(int rowIndex) {
            int headerCount = GetHeaderCount();
            int summaryRowIndex = -1;
            if (rowIndex >= SectionStartIndex + headerCount && rowIndex < SectionStartIndex + headerCount + this.SummaryTopCount) {
                summaryRowIndex = rowIndex - (SectionStartIndex + headerCount);
            }
            if (rowIndex > this.SectionEndIndex - this.FooterCount - this.SummaryBottomCount && rowIndex <= this.SectionEndIndex - this.FooterCount) {
                summaryRowIndex = rowIndex - (this.SectionEndIndex - this.FooterCount - this.SummaryBottomCount + 1);
            }
            
            return summaryRowIndex;
        }
        /// <summary>
        /// Counts only headers that have an expansion key; a null array or all-null keys give 0.
        /// </summary>
        public int GetHeaderCount() {
            int headerCount = 0;
            if (null != HeaderExpansionKeys) {
                for (int i_1 = 0; i_1 < HeaderExpansionKeys.Length; i_1++) {
                    if (null != HeaderExpansionKeys[i_1]) {
                        headerCount++;
                    }
                }
            }
            return headerCount;
        }
        /// <summary>
        /// First index with a non-null expansion key; it is 0 both when that index is 0 and when no
        /// key exists.
        /// </summary>
        public int GetLevel()
        {
            if (null != HeaderExpansionKeys)
            {
                for (int i_1 = 0; i_1 < HeaderExpansionKeys.Length; i_1++)
                {
                    if (null != HeaderExpansionKeys[i_1])
                    {
                        return i_1;
                    }
                }
            }
            return 0;
        }
        /// <summary>
        /// True when the last RowCount entry, the data row count, is positive.
        /// </summary>
        public bool HasRows() {
            return this.RowCount[(this.RowCount.Length - 1)] > 0;
        }
        /// <summary>
        /// For each non-null group, packs that level's results with GetSummaryRowsFromResults and
        /// assigns row j to Summaries[j], calling notifier after each assignment. Summaries must
        /// hold a non-null entry for every packed row. A null notifier only skips notification.
        /// </summary>
        public void SyncSummaryRows(System.Action<DataSourceSpecialRow> notifier) {
            for (int i_1 = 0; i_1 < SummaryGroups.Length; i_1++) {
                if (SummaryGroups[i_1] != null) {
                    System.Collections.Generic.List<System.Collections.Generic.Dictionary<string, ISummaryResult>> dictList = GetSummaryRowsFromResults(SummaryResults2[i_1]);
                    for (int j = 0; j < dictList.Count; j++) {
                        ISummaryResult[] rowResults = new ISummaryResult[dictList[j].Count];
                        dictList[j].Values.CopyTo(rowResults, 0);
                        SummaryGroups[i_1].Summaries[j].SummaryResults = rowResults;
                        if (notifier != null) {
                            notifier(SummaryGroups[i_1].Summaries[j]);
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Level is 1-based here and selects SummaryGroups[Level - 1], which must be non-null. Null
        /// rows, non-summary rows and positions outside Summaries are ignored.
        /// </summary>
        public void SetSummaryRow(DataSourceSpecialRow row, int position) {
            if (row == null || row.RowType != DataSourceRowType.SummaryRowSection) {
                return;
            }
            if (position < 0 || position >= SummaryGroups[row.Level - 1].Summaries.Length) {
                return;
            }
            SummaryGroups[row.Level - 1].Summaries[position] = row;
        }
        public bool HasSummaries() {
            for (int i_1 = 0; i_1 < SummaryGroups.Length; i_1++) {
                if (SummaryGroups[i_1] != null) {
                    for (int j = 0; j < SummaryGroups[i_1].Summaries.Length; j++) {
                        if (SummaryGroups[i_1].Summaries[j] != null) {
                            return true;
                        }
                    }
                }
            }
            return false;
        }
        /// <summary>
        /// Level indexes SummaryResults2 directly, 0-based, unlike SetSummaryRow. For a removed
        /// section with a SyncSection, the same result object is stored in both.
        /// </summary>
        public void UpdateSummary(int level, int summaryIndex, ISummaryResult result) {
            result.SummaryIndex = summaryIndex;
            SummaryResults2[level][summaryIndex] = result;
            if (this.IsRemoved && this.SyncSection != null) {
                this.SyncSection.SummaryResults2[level][summaryIndex] = result;
            }
        }
        /// <summary>
        /// Adds amount to the entries from level - 1 down to 0 and leaves -1 entries alone.
        /// Example: [5, -1, 9] with level 3 and amount 2 becomes [7, -1, 11]; level 0 changes
        /// nothing.
        /// </summary>
        public void ShiftSummaryLocationsFromLevel(int level, int amount) {
            for (int i_1 = level - 1; i_1 >= 0; i_1--) {
                if (SummaryLocations[i_1] != -1) {
                    SummaryLocations[i_1] += amount;
                }
            }
        }
    }
}
