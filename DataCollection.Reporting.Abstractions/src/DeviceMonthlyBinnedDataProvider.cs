/*
 * Turns groups of compatible binned data files into reportable data blocks, one for each study
 * read, and reshapes each block's rows into daily rows per line, each holding 24 hourly values.
 * GetData drives the work: RegenerateReportableDataSet chooses a study index for each contiguous
 * file collection, and BuildCombinedReportableBinnedDataFromStudy reads every file with shared
 * parameters. ApplyDateRangeFilteringTo splits the result by the selected ranges and later files
 * are merged into earlier blocks. AddReportableDataBlock then rebuilds the rows with
 * GetDataPerLines and stores the block in _data. Column must be set before Row, and Row before
 * Section. Almost every method catches and logs its exceptions, so a failure yields partial or
 * empty results rather than an exception to the caller.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Infragistics;
using log4net;
using Tormera.Devices.DataCollection.ADR.Binned;
using Tormera.Communications;

namespace DataCollection.Reporting.Abstractions
{
    /// <summary>
    /// Type providing a more complex implementation of binned data providers,
    /// as an alternative to <see cref="DeviceBinnedDataProvider"/>.
    /// This implementation enables multiple compatible binned data files to be handled together.
    /// </summary>
    public class DeviceMonthlyBinnedDataProvider : IDeviceBinnedDataProvider
    {
        // Backing field for Row.
        private BinnedStudyHeadingType? _row;
        /// <summary>
        /// Backing field for Section, guarded by its setter in the same way _row is guarded by
        /// Row's setter.
        /// </summary>
        private BinnedStudyHeadingType? _section;
        /// <summary>
        /// Rebuilt from scratch on every GetData call. The non-generic GetData returns this same
        /// list instance, so a result held from an earlier call changes when GetData runs again.
        /// </summary>
        private readonly List<IReportableBinnedData> _data = new List<IReportableBinnedData>();
        /// <summary>
        /// Holds the loaded files and their compatible groupings; AddFile, Files, Clear, Earliest
        /// and MostRecent all delegate to it.
        /// </summary>
        private readonly CombinedBinnedDataFiles _combinedBinnedDataFiles;
        /// <summary>
        /// Set by GetCurrentDataContext and reset to null by ClearData.
        /// </summary>
        private IBinnedDataContext _currentDataContext;
        private readonly ILog _logger = LogManager.GetLogger(typeof(DeviceMonthlyBinnedDataProvider));

        /// <summary>
        /// Initialise this instance.
        /// </summary>
        /// <param name="dataCombiner">
        /// The underlying units of data to be processed.
        /// </param>
        public DeviceMonthlyBinnedDataProvider(CombinedBinnedDataFiles dataCombiner)
        {
            // Any exception during construction is logged and swallowed, so the instance is still
            // created.
            _logger.Info(nameof(DeviceMonthlyBinnedDataProvider));
            try
            {
                // Default to something sensible just to prevent it from being
                // in an inconsistent state after instantiaion...
                Column = null;
                // Null is always accepted by the Row and Section setters, so these resets cannot
                // trip the ordering checks even though Column is null.
                Row = null;
                Section = null;

                _currentDataContext = null;

                // The other members dereference this without a null check, so a null combiner
                // surfaces later as logged errors or exceptions from AddFile, Files, Earliest and
                // MostRecent.
                _combinedBinnedDataFiles = dataCombiner;
            }
            catch (Exception ex)
            {
                _logger.Error(nameof(DeviceMonthlyBinnedDataProvider), ex);
            }
        }

        /// <summary>
        /// Rebuilds _data from every contiguous file collection. A collection yields one study when
        /// a study index can be chosen, and yields every study of its first file when none can.
        /// </summary>
        private void RegenerateReportableDataSet()
        {
 		    _logger.Info(nameof(RegenerateReportableDataSet));
            try
            {
                // Clearing first keeps repeated GetData calls from piling up duplicate blocks.
                _data.Clear();

                // Gather every contiguous file collection...
                var compatibleFileSets = new List<ContiguousBinnedDataFileCollection>();
                // Flattens the nested grouping, taking the values of each compatible set's
                // FileCollections, so every contiguous collection is processed on its own.
                foreach (var compatibleBinnedData in _combinedBinnedDataFiles.CompatibleFileSets)
                {
                    foreach (var dataCombination in compatibleBinnedData.FileCollections.Values)
                    {
                        compatibleFileSets.Add(dataCombination);
                    }
                }

                // Now generate the required report data...
                foreach (var studySet in compatibleFileSets)
                {
                    var firstFile = studySet.First;
                    // Optional hook that lets a caller prepare the first file before its studies
                    // are inspected. It is skipped when unset.
                    PrepareStudySetUsing?.Invoke(firstFile);

                    // An explicit StudyIndex always wins. Otherwise, when any heading is set, the
                    // best match is used (unset headings default to Duration/None/None), falling
                    // back to study 0 if none matches. When no heading is set, studyIndex stays
                    // null and every study is processed.
                    var studyIndex = StudyIndex;
                    if ((Column != null || Row != null || Section != null) && studyIndex == null)
                    {
                        studyIndex = firstFile.Studies.BestMatchFor(Column ?? BinnedStudyHeadingType.Duration,
                                                                    Row ?? BinnedStudyHeadingType.None,
                                                                    Section ?? BinnedStudyHeadingType.None) ?? 0;
                    }

                    // Taken from the first file only, so the loop below assumes the other files in
                    // the set have at least as many studies.
                    var studyCount = firstFile.Studies.Count;
                    if (studyIndex != null)
                    {
                        // If we are going to process a specific study...
                        BuildCombinedReportableBinnedDataFromStudy(studySet, (int) studyIndex);
                    }
                    else
                    {
                        // Else process it for all studies within this file...
                        for (int i = 0; i < studyCount; i++)
                        {
                            BuildCombinedReportableBinnedDataFromStudy(studySet, i);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                _logger.Error(nameof(RegenerateReportableDataSet), ex);
            }
        }

        /// <summary>
        /// Called once per contiguous file collection with that collection's first file, before the
        /// study index is worked out.
        /// </summary>
        public Action<AdrBinnedDataFile> PrepareStudySetUsing { get; set; }
 
        /// <summary>
        /// Return binned data values as requested when this object was instantiated.
        /// </summary>
        public object GetData()
        {
            _logger.Info(nameof(GetData));
            try
            {
                // Regenerates on every call, so files added since the last call are picked up
                // without any explicit refresh.
                RegenerateReportableDataSet();
            }
            catch (Exception ex)
            {
                _logger.Error(nameof(GetData), ex);
            }
            return _data;
        }

        public IList<TDataType> GetData<TDataType>() where TDataType : IReportableBinnedData
        {
            _logger.Info(nameof(GetData));
            try
            {
                RegenerateReportableDataSet();
            }
            catch (Exception ex)
            {
                _logger.Error(nameof(GetData), ex);
            }
            // Filters the freshly built blocks by type into a new list. Unlike the non-generic
            // overload, this result does not change on later calls.
            return _data.OfType<TDataType>().ToList();
        }

        /// <summary>
        /// Return the configured binned data views at this point
        /// in time.
        /// </summary>
        /// <remarks>
        /// This value is updated after the call to <see cref="GetData"/> and
        /// does not result in a change to the available binned data being loaded,
        /// unless this object is <see cref="Clear"/>.
        /// </remarks>
        public IBinnedDataContext GetCurrentDataContext()
        {
            // Builds a context sized to the number of column limits of the first file's chosen
            // column heading.
            _logger.Info(nameof(GetCurrentDataContext));
            try
            {
                // When there are no files, this is null. GetDataParametersForFile then logs an
                // error and returns parameters with null limits, and the Length access below
                // throws. That error is logged and the previous context, possibly null, is
                // returned.
                var firstFile = Files.FirstOrDefault();
                var dataParameters = GetDataParametersForFile(firstFile, StudyIndex);
                _currentDataContext = new BinnedDataContext(dataParameters.ColumnLimits.Length);
            }
            catch (Exception ex)
            {
                _logger.Error(nameof(GetCurrentDataContext), ex);
            }
            return _currentDataContext;
        }

        /// <summary>
        /// Bundles everything GetDataAs needs for one study, so the same settings can be applied to
        /// every file in a contiguous set.
        /// </summary>
        private class GetDataAsParameters
        {
            public BinnedStudyHeadingType ColumnType;
            public int[] ColumnLimits { get; set; }
            public BinnedStudyHeadingType RowType;
            public int[] RowLimits { get; set; }
            public BinnedStudyHeadingType SectionType;
            public int[] SectionLimits { get; set; }

            public int StudyIndex;
            /// <summary>
            /// Holds -1 when the provider's Interval is unset.
            /// </summary>
            public int Interval { get; set; }
        }

        /// <summary>
        /// Works out the heading types, their bin limits and the study index for one file. If any
        /// step throws, the default-valued object created first is returned, with null limit arrays
        /// and StudyIndex 0.
        /// </summary>
        private GetDataAsParameters GetDataParametersForFile(AdrBinnedDataFile binnedDataFile, int? preferredStudyIndex)
        {
            var returnValue = new GetDataAsParameters();
            _logger.Info(nameof(GetDataParametersForFile));
            try
            {
                // A passed index is used as given, or study 0 when none is passed.
                int studyIndex = preferredStudyIndex ?? 0;
                BinnedStudyHeadingType columnType, rowType, sectionType;

                // When any heading is configured, the unset ones default to Duration for the
                // column and None for row and section. The best match is searched only when the
                // StudyIndex property is null. That check reads the property, not
                // preferredStudyIndex, so a passed index is replaced by the best match unless
                // BestMatchFor returns null.
                if (Column != null || Row != null || Section != null)
                {
                    columnType = Column ?? BinnedStudyHeadingType.Duration;
                    rowType = Row ?? BinnedStudyHeadingType.None;
                    sectionType = Section ?? BinnedStudyHeadingType.None;

                    // Using the parameters, determine the best matching stored bin headings...
                    if (StudyIndex == null)
                    {
                        studyIndex = binnedDataFile.Studies.BestMatchFor(columnType, rowType, sectionType) ?? studyIndex;
                    }
                }
                else
                {
                    // Default to the "normal" columns/rows for the study (if studyIndex == 0).
                    var headings = binnedDataFile.Studies[studyIndex].Headings;
                    // The study's own first three headings are used as column, row and section. A
                    // study with fewer than three headings throws here, and the error is logged.
                    columnType = headings[0].Type;
                    rowType = headings[1].Type;
                    sectionType = headings[2].Type;
                }

                // Retrieve the matching style headings...
                returnValue = new GetDataAsParameters()
                {
                    ColumnType = columnType,
                    ColumnLimits = binnedDataFile.Studies[studyIndex].GetHeadingInfoFor(columnType)?.Limits ?? Array.Empty<int>(),
                    RowType = rowType,
                    RowLimits = binnedDataFile.Studies[studyIndex].GetHeadingInfoFor(rowType)?.Limits ?? Array.Empty<int>(),
                    SectionType = sectionType,
                    SectionLimits = binnedDataFile.Studies[studyIndex].GetHeadingInfoFor(sectionType)?.Limits ?? Array.Empty<int>(),
                    StudyIndex = studyIndex,
                    Interval = Interval ?? -1
                };
            }
            catch (Exception ex)
            {
                _logger.Error(nameof(GetDataParametersForFile), ex);
            }
            return returnValue;
        }

        /// <summary>
        /// Reads one study from every file in a contiguous set and merges the blocks so each
        /// selected range ends up with one block spanning all the files. The merged blocks are then
        /// finalised into _data.
        /// </summary>
        private void BuildCombinedReportableBinnedDataFromStudy(ContiguousBinnedDataFileCollection studySet, int studyIndex)
        {
            _logger.Info(nameof(BuildCombinedReportableBinnedDataFromStudy));
            try
            {
                var reportableBinnedDataList = new List<ReportableBinnedData>();
                ReportableBinnedData combinedData = null;

                // Computed once from the first file and reused for every file, so all files are
                // read with the same headings, study and interval.
                GetDataAsParameters getDataAsParameters = GetDataParametersForFile(studySet.First, studyIndex);

                foreach (var studyFile in studySet)
                {
                    // Append the report data to the previous files, if applicable...
                    if (reportableBinnedDataList == null || reportableBinnedDataList.Count == 0)
                    {
                        reportableBinnedDataList.AddRange(ApplyDateRangeFilteringTo(studyFile.GetDataAs(
                            getDataAsParameters.ColumnType,
                            getDataAsParameters.RowType,
                            getDataAsParameters.SectionType,
                            getDataAsParameters.Interval,
                            getDataAsParameters.StudyIndex)));
                        // Only the last seeded block gets the flag here. It is true when its start
                        // and end dates differ by at most one day: 3 May 23:00 to 4 May 01:00
                        // gives 1 (true), while 3 May to 5 May gives 2 (false).
                        if (reportableBinnedDataList.Count > 0)
                            reportableBinnedDataList.Last().IsCustomValidationAllowed = (reportableBinnedDataList.Last().End.Date - reportableBinnedDataList.Last().Start.Date).Days <= 1;
                    }
                    else
                    {
                        var newData = ApplyDateRangeFilteringTo(studyFile.GetDataAs(
                            getDataAsParameters.ColumnType,
                            getDataAsParameters.RowType,
                            getDataAsParameters.SectionType,
                            getDataAsParameters.Interval,
                            getDataAsParameters.StudyIndex));

                        if (newData != null && newData.Count > 0)
                        {
                            foreach (var newDataItem in newData)
                            {
                                // Blocks are paired by the index that
                                // DeviceBinnedDataProvider.RangeIndexOf reports within
                                // SelectedRanges. The newest existing block with the same index
                                // receives the new data.
                                var range = DeviceBinnedDataProvider.RangeIndexOf(SelectedRanges, newDataItem);
                                var target = reportableBinnedDataList.LastOrDefault(r => DeviceBinnedDataProvider.RangeIndexOf(SelectedRanges, r) == range);
                                // No earlier block shares this range index, so the new block is
                                // kept as a separate entry with its own one-day flag.
                                if (target == null)
                                {
                                    newDataItem.IsCustomValidationAllowed = (newDataItem.End.Date - newDataItem.Start.Date).Days <= 1;
                                    reportableBinnedDataList.Add(newDataItem);
                                    continue;
                                }
                                // The flag is recomputed from the target's original start to the
                                // new block's end, so merging several days turns it off. The end
                                // date and the ReportDataTo parameter move forward to the later
                                // file, and rows and data are appended in file order.
                                target.IsCustomValidationAllowed = (newDataItem.End.Date - target.Start.Date).Days <= 1;
                                target.Parameters["ReportDataTo"].Value = newDataItem.Parameters["ReportDataTo"].Value;
                                target.End = newDataItem.End;
                                foreach (var drItem in newDataItem.DataRows)
                                {
                                    target.DataRows.Add(drItem);
                                }
                                if (newDataItem.Data != null)
                                {
                                    foreach (var dtItem in newDataItem.Data)
                                    {
                                        target.Data.Add(dtItem);
                                    }
                                }
                            }
                        }
                    }
                }
                if (reportableBinnedDataList != null && reportableBinnedDataList.Count > 0)
                {
                    // Each block is finalised one at a time; a failure in one is logged inside
                    // AddReportableDataBlock and does not stop the others.
                    reportableBinnedDataList.ForEach((x => AddReportableDataBlock(x)));
                }
            }
            catch (Exception ex)
            {
                _logger.Error(nameof(BuildCombinedReportableBinnedDataFromStudy), ex);
            }
        }

        /// <summary>
        /// With no selected ranges, returns one block holding every row and the source's start and
        /// end. Otherwise it returns one block per range that wholly contains at least one row, so
        /// there are at most as many blocks as ranges. If an error occurs, the blocks built so far
        /// are returned.
        /// </summary>
        private List<ReportableBinnedData> ApplyDateRangeFilteringTo(ReportableBinnedData sourceData)
        {
            _logger.Info(nameof(ApplyDateRangeFilteringTo));
            List<ReportableBinnedData> listReportDataFiltered = new List<ReportableBinnedData>();
            AggregationResult aggregationResult;
            try
            {
                var returnValue = GetNewReportableBinnedDataObject(sourceData, sourceData.Start, sourceData.End);

                if ((SelectedRanges == null || SelectedRanges.Count == 0))
                {
                    foreach (var dataRow in sourceData.DataRows)
                    {
                        returnValue.DataRows.Add(dataRow);
                    }
                    listReportDataFiltered.Add(returnValue);
                }
                else
                {
                    foreach (var range in SelectedRanges)
                    {
                        // A row counts only when both its start day and its finished day lie
                        // inside the range. A row straddling a range boundary is dropped from that
                        // range.
                        if (sourceData.DataRows.Any(x => x.StartDay >= range.Start && x.FinishedDay <= range.End))
                        {
                            // In one pass, gathers the qualifying rows and narrows Started and
                            // Ended against the AggregationResult's initial values to the earliest
                            // start and latest finish.
                            aggregationResult = sourceData.DataRows.Aggregate(new AggregationResult(), (x, y) =>
                            {
                                if (y.StartDay >= range.Start && y.FinishedDay <= range.End)
                                {
                                    if (y.Started < x.Started) x.Started = y.Started;
                                    if (y.Finished > x.Ended) x.Ended = y.Finished;
                                    x.Items.Add(y);
                                }
                                return x;
                            }
                            );
                            // Adding 999 ms makes the block's end cover the whole final second: a
                            // last row finishing at 10:59:59 gives an end of 10:59:59.999.
                            returnValue = GetNewReportableBinnedDataObject(sourceData, aggregationResult.Started, aggregationResult.Ended.AddMilliseconds(999));
                            aggregationResult.Items.ForEach((x => returnValue.DataRows.Add(x)));
                            listReportDataFiltered.Add(returnValue);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                _logger.Error(nameof(ApplyDateRangeFilteringTo), ex);
            }
            return listReportDataFiltered;
        }

        /// <summary>
        /// Creates a block with the source's study, sensor array, data, interval and parameters,
        /// but with the given start and end. If construction fails, an empty ReportableBinnedData
        /// is returned.
        /// </summary>
        private ReportableBinnedData GetNewReportableBinnedDataObject(ReportableBinnedData sourceData, DateTime startDay, DateTime endDay)
        {
            _logger.Info(nameof(GetNewReportableBinnedDataObject));
            var returnValue = new ReportableBinnedData();
            try
            {
                var localReportableBinnedData = new ReportableBinnedData(sourceData.Study, sourceData.SensorArray)
                {
                    Data = sourceData.Data,
                    MainInterval = sourceData.MainInterval,
                    Start = startDay,
                    End = endDay
                };
                // ReportDataFrom and ReportDataTo are replaced with the new bounds, and only when
                // the source already has them; every other parameter is carried over as it is.
                foreach (var pr in sourceData.Parameters)
                {
                    switch (pr.Key)
                    {
                        case "ReportDataFrom":
                            {
                                localReportableBinnedData.Parameters.AddParameter(new ReportParameter("ReportDataFrom", startDay));
                                break;
                            }
                        case "ReportDataTo":
                            {
                                localReportableBinnedData.Parameters.AddParameter(new ReportParameter("ReportDataTo", endDay));
                                break;
                            }
                        default:
                            {
                                localReportableBinnedData.Parameters.AddParameter(pr.Value);
                                break;
                            }
                    }
                }

                returnValue = localReportableBinnedData;
            }
            catch (Exception ex)
            {
                _logger.Error(nameof(GetNewReportableBinnedDataObject), ex);
            }
            return returnValue;
        }

        /// <summary>
        /// Populates the block's site data, then replaces its rows with the per-line daily rows
        /// before adding it to _data. For a null block, the row assignment throws; the error is
        /// logged and nothing is added.
        /// </summary>
        private void AddReportableDataBlock(ReportableBinnedData reportableBinnedData)
        {
            _logger.Info(nameof(AddReportableDataBlock));
            ReportableBinnedData data;
            try
            {
                if (reportableBinnedData != null)
                {
                    data = reportableBinnedData;
                    data.PopulateSiteData();
                }

                reportableBinnedData.DataRows = GetDataPerLines(reportableBinnedData);

                _data.Add(reportableBinnedData);
            }
            catch (Exception ex)
            {
                _logger.Error(nameof(AddReportableDataBlock), ex);
            }
        }

        /// <summary>
        /// Add the underlying unit of data to be processed.
        /// </summary>
        public void AddFile(AdrBinnedDataFile adrBinnedDataFile)
        {
            // Files added here are included in the results on the next GetData call.
            _combinedBinnedDataFiles.Files.Add(adrBinnedDataFile);
        }

        public void AddFile(string fileName)
        {
            _combinedBinnedDataFiles.AddFile(fileName);
        }

        public IEnumerable<AdrBinnedDataFile> Files
        {
            get { return _combinedBinnedDataFiles.Files; }
        }

        /// <summary>
        /// Empties the underlying files as well as the cached blocks and context, so the next
        /// GetData starts from nothing.
        /// </summary>
        public void Clear()
        {
            _logger.Info(nameof(Clear));
            try
            {
                _combinedBinnedDataFiles.Clear();
                ClearData();
            }
            catch (Exception ex)
            {
                _logger.Error(nameof(Clear), ex);
            }
        }

        private void ClearData()
        {
            _logger.Info(nameof(ClearData));
            try
            {
                _data.Clear();
                _currentDataContext = null;
            }
            catch (Exception ex)
            {
                _logger.Error(nameof(ClearData), ex);
            }
        }

        public DateTime Earliest
        {
            get
            {
                return _combinedBinnedDataFiles.Earliest;
            }
        }

        public DateTime MostRecent
        {
            get
            {
                return _combinedBinnedDataFiles.MostRecent;
            }
        }

        /// <summary>
        /// When set, the same index is used for every file set and best-match selection is skipped
        /// entirely.
        /// </summary>
        public int? StudyIndex { get; set; }

        /// <summary>
        /// Null means no column is chosen. If Row and Section are also null and StudyIndex is
        /// unset, every study is reported with its own headings.
        /// </summary>
        public BinnedStudyHeadingType? Column { get; set; }

        public BinnedStudyHeadingType? Row
        {
            get { return _row; }
            set
            {
                // Enforces the order Column before Row. Clearing Column later does not clear Row.
                if (value != null && Column == null)
                    throw new InvalidOperationException(
                        "The Row property can only be set to a non-null value after Column has been set.");
                _row = value;
            }
        }

        public BinnedStudyHeadingType? Section
        {
            get { return _section; }
            set
            {
                // Requires both Column and Row before a non-null Section is accepted; null is
                // always accepted.
                if (value != null && (Column == null || Row == null))
                    throw new InvalidOperationException(
                        "The Row property can only be set to a non-null value after Column and Row have been set.");
                _section = value;
            }
        }

        /// <summary>
        /// Passed to GetDataAs as -1 when unset.
        /// </summary>
        public int? Interval { get; set; }

        /// <summary>
        /// Null or empty means no range filtering. Otherwise each range yields its own block per
        /// file and is matched across files by range index.
        /// </summary>
        public List<DateRange> SelectedRanges { get; set; }

        #region Private Methodos y Funciones
        /// <summary>
        /// Method that will extract data per by line (column).
        /// </summary>
        private void ExtractDataPerLine(List<HourlyLineData> hourlyLineDataList, string lineName, ReportableBinnedDataRow reportableBinnedData, int columnIndex)
        {
            // columnIndex is 1-based, so column 1 reads ColumnValues[0]. A row with too few
            // columns throws here; the error is logged and that hour is skipped for this line.
            _logger.Info(nameof(ExtractDataPerLine));
            try
            {
                var currentHourData = reportableBinnedData.ColumnValues[columnIndex - 1];
                hourlyLineDataList.Add(new HourlyLineData()
                {
                    Started = reportableBinnedData.Started,
                    Finished = reportableBinnedData.Finished,
                    IntervalLabel = reportableBinnedData.IntervalLabel,
                    Hour = reportableBinnedData.Started.Hour,
                    Label = lineName,
                    HourlyValue = currentHourData,
                });
            }
            catch (Exception ex)
            {
                _logger.Error(nameof(ExtractDataPerLine), ex);
            }
        }

        /// <summary>
        /// One entry an hour of a line: the values of the hour's intervals and of its rows (channels)
        /// added up, so that each hour of the day line holds the hour's whole count.
        /// </summary>
        private static List<HourlyLineData> HourTotals(List<HourlyLineData> line) =>
            line.GroupBy(d => d.Started.Date.AddHours(d.Hour))
                .Select(hour => new HourlyLineData
                {
                    Started = hour.Min(d => d.Started),
                    Finished = hour.Max(d => d.Finished),
                    IntervalLabel = hour.First().IntervalLabel,
                    Hour = hour.First().Hour,
                    Label = hour.First().Label,
                    HourlyValue = hour.Sum(d => d.HourlyValue),
                })
                .ToList();

        /// <summary>
        /// Method that transform HourlyLineData list to ReportableBinnedDataRow list grouping HourlyLineData items at least one day.
        /// Complete 24 item/hours array from HourlyLineData values and ColumnValues empty indexes.
        /// </summary>
        private void CreateReportableBinnedDataRowPerLine(List<HourlyLineData> listHourlyLine, IList<ReportableBinnedDataRow> reportableBinnedDataRows)
        {
            // Groups one line's hourly totals by calendar day into rows whose 24-slot arrays are
            // indexed by hour, and appends them to the shared output list. Each emitted row takes
            // Started and Finished from the last hour of its day. A line with a single entry
            // instead gets one row with a one-element array.
            _logger.Info(nameof(CreateReportableBinnedDataRowPerLine));
            try
            {
                var counter = 0;
                // Sorting by start time is what lets day changes be found by comparing
                // neighbouring entries.
                var listHourlySortedByDateTime = listHourlyLine.OrderBy(x => x.Started).ToList();
                if (listHourlySortedByDateTime.Count > 0)
                {
                    Nullable<int>[] hourlyData = new Nullable<int>[24];
                    HourlyLineData current = listHourlySortedByDateTime[0];
                    var lastDay = DateTime.Now;
                    if (listHourlySortedByDateTime.Count == 1)
                    {
                        hourlyData = new Nullable<int>[1];
                        hourlyData[0] = listHourlySortedByDateTime[0].HourlyValue;
                        reportableBinnedDataRows.Add(new ReportableBinnedDataRow()
                        {
                            Started = listHourlySortedByDateTime[0].Started,
                            Finished = listHourlySortedByDateTime[0].Finished,
                            SectionSort = 0,//NO SPECIFY, BECAUSE ITS A MONTHLY REPORT
                            RowSort = 0,//NO SPECIFY, BECAUSE ITS A MONTHLY REPORT
                            ColumnValues = hourlyData,
                            Label = listHourlySortedByDateTime[0].Label,
                        });
                        hourlyData = new Nullable<int>[24];
                    }
                    if (listHourlySortedByDateTime.Count > 1)
                    {
                        counter = 0;
                        foreach (HourlyLineData item in listHourlySortedByDateTime)
                        {
                            if (counter == 0)
                            {
                                current = item;
                                hourlyData[item.Hour] = item.HourlyValue;
                                // The first entry closes its own day at once when the second entry
                                // falls on a later date. This is also why the checks below skip
                                // counter 1.
                                if (item.Started.Date != listHourlySortedByDateTime[1].Started.Date)
                                {
                                    reportableBinnedDataRows.Add(new ReportableBinnedDataRow()
                                    {
                                        Started = current.Started,
                                        Finished = current.Finished,
                                        SectionSort = 0,//NO SPECIFY, BECAUSE ITS A MONTHLY REPORT
                                        RowSort = 0,//NO SPECIFY, BECAUSE ITS A MONTHLY REPORT
                                        ColumnValues = hourlyData,
                                        Label = current.Label,
                                    });
                                    hourlyData = new Nullable<int>[24];
                                }
                            }
                            if (counter > 0 && counter < listHourlySortedByDateTime.Count - 1)//MIDDLE POSITIONS
                            {
                                if (counter > 1 && current.Started.Date != item.Started.Date)
                                {
                                    reportableBinnedDataRows.Add(new ReportableBinnedDataRow()
                                    {
                                        Started = current.Started,
                                        Finished = current.Finished,
                                        SectionSort = 0,//NO SPECIFY, BECAUSE ITS A MONTHLY REPORT
                                        RowSort = 0,//NO SPECIFY, BECAUSE ITS A MONTHLY REPORT
                                        ColumnValues = hourlyData,
                                        Label = current.Label,
                                    });
                                    hourlyData = new Nullable<int>[24];
                                }
                            }
                            // Example: 3 May 08:00=5, 3 May 09:00=7, 4 May 10:00=2. Here the last
                            // entry first emits the 3 May row (slots 8 and 9, Started 09:00), then
                            // emits a 4 May row holding slot 10.
                            if (counter == listHourlySortedByDateTime.Count - 1)
                            {
                                if (counter > 1 && current.Started.Date != item.Started.Date)
                                {
                                    reportableBinnedDataRows.Add(new ReportableBinnedDataRow()
                                    {
                                        Started = current.Started,
                                        Finished = current.Finished,
                                        SectionSort = 0,//NO SPECIFY, BECAUSE ITS A MONTHLY REPORT
                                        RowSort = 0,//NO SPECIFY, BECAUSE ITS A MONTHLY REPORT
                                        ColumnValues = hourlyData,
                                        Label = current.Label,
                                    });
                                    hourlyData = new Nullable<int>[24];
                                }
                                current = item;
                                hourlyData[item.Hour] = item.HourlyValue;
                                reportableBinnedDataRows.Add(new ReportableBinnedDataRow()
                                {
                                    Started = current.Started,
                                    Finished = current.Finished,
                                    SectionSort = 0,//NO SPECIFY, BECAUSE ITS A MONTHLY REPORT
                                    RowSort = 0,//NO SPECIFY, BECAUSE ITS A MONTHLY REPORT
                                    ColumnValues = hourlyData,
                                    Label = current.Label,
                                });
                                hourlyData = new Nullable<int>[24];
                            }
                            if (counter > 0)
                                hourlyData[item.Hour] = item.HourlyValue;
                            current = item;
                            counter++;
                        }
                    }
                }
                var totalDataRows = reportableBinnedDataRows.Count;
            }
            catch (Exception ex)
            {
                _logger.Error(nameof(CreateReportableBinnedDataRowPerLine), ex);
            }

        }

        /// <summary>
        /// Method that upload the complete month adding missing days.
        /// </summary>
        private IList<ReportableBinnedDataRow> ComplementDaysOfTheMonth(IList<ReportableBinnedDataRow> newDataRows)
        {
            // Pads the rows with empty 24-slot rows for each line on dates that have no row. It
            // adds rows in place to the list passed in and returns that same list. An empty list
            // comes back unchanged, and after an error a new empty list is returned.
            _logger.Info(nameof(ComplementDaysOfTheMonth));
            IList<ReportableBinnedDataRow> currentMonthComplete = new List<ReportableBinnedDataRow>();
            try
            {
                if (newDataRows.Count > 0) //HAVE DATA
                {
                    // The first and last rows are taken as the earliest and latest, so the input
                    // must already be ordered by start time.
                    var minDay = newDataRows[0].Started;
                    var maxDay = newDataRows[newDataRows.Count - 1].Started;
                    var year = newDataRows[0].Started.Year;
                    var month = newDataRows[0].Started.Month;
                    var daysInMonth = DateTime.DaysInMonth(year, month);
                    var label = newDataRows[0].Label;
                    // The lines are the distinct labels; each padded date gets one empty row per
                    // label that lacks one.
                    var lines = newDataRows.GroupBy(d => d.Label).ToList();// all lines (columns)
                    var daysInLastMonth = DateTime
                                                            .DaysInMonth(maxDay.Year, maxDay.Month);
                    var firstDate = new DateTime(minDay.Year, minDay.Month, 1);
                    var endOfMonthDate = new DateTime(maxDay.Year, maxDay.Month, daysInLastMonth);

                    DateTime currentDate = firstDate;

                    #region Adding corresponde days at start and finish
                    currentDate = firstDate;
                    // The count of days from the first of the month up to minDay, rounded: a
                    // minDay of 4 May 00:00 gives 3, padding 1–3 May.
                    var endday = Convert.ToInt32((minDay - firstDate).TotalDays);
                    for (int day = 1; day <= endday; day++)
                    {
                        foreach (var line in lines)
                        {
                            var lastData = newDataRows.Where(d => d.Started.Date == currentDate && d.Label == line.Key).FirstOrDefault();
                            if (lastData == null)
                            {
                                //NEW ITEM WITH EMPTY VALUES
                                newDataRows
                                        .Add(new ReportableBinnedDataRow
                                        {
                                            Started = new DateTime(year, month, currentDate.Day),
                                            Finished = new DateTime(year, month, currentDate.Day),
                                            SectionSort = 0,//NO SPECIFY, BECAUSE ITS A MONTHLY REPORT
                                            RowSort = 0,//NO SPECIFY, BECAUSE ITS A MONTHLY REPORT
                                            ColumnValues = new Nullable<int>[24],
                                            Label = line.Key,
                                        });
                            }
                        }
                        currentDate = currentDate.AddDays(1);
                    }

                    // The trailing pass starts at maxDay itself and walks as many days as separate
                    // it from the last day of maxDay's month.
                    currentDate = maxDay;
                    endday = Convert.ToInt32((endOfMonthDate - maxDay).TotalDays);
                    for (int day = 1; day <= endday; day++)
                    {
                        foreach (var line in lines)
                        {
                            var lastData = newDataRows.Where(d => d.Started.Date == currentDate && d.Label == line.Key).FirstOrDefault();
                            if (lastData == null)
                            {
                                //NEW ITEM WITH EMPTY VALUES
                                newDataRows
                                        .Add(new ReportableBinnedDataRow
                                        {
                                            Started = new DateTime(year, month, currentDate.Day),
                                            Finished = new DateTime(year, month, currentDate.Day),
                                            SectionSort = 0,//NO SPECIFY, BECAUSE ITS A MONTHLY REPORT
                                            RowSort = 0,//NO SPECIFY, BECAUSE ITS A MONTHLY REPORT
                                            ColumnValues = new Nullable<int>[24],
                                            Label = line.Key,
                                        });
                            }
                        }
                        currentDate = currentDate.AddDays(1);
                    }
                    #endregion
                }
                currentMonthComplete = newDataRows;
            }
            catch (Exception ex)
            {
                _logger.Error(nameof(ComplementDaysOfTheMonth), ex);
            }
            return currentMonthComplete;
        }

        /// <summary>
        /// Method that obtains the list of lines (data grouped by each column) to then proceed to create a defined data structure of each one of them.
        /// To obtain a new structure where he sweeps day by day to count hour by hour the data -started field-, creating from data records with an ordered and complete structure column by column 
        /// (of 24 hours), so it is compatible with the graphs of the report.
        /// </summary>
        /// <param name="reportableBinned">
        /// Reportable data with formated row data.
        /// </param>
        private IList<ReportableBinnedDataRow> GetDataPerLines(IReportableBinnedData reportableBinned)
        {
            // Splits each data row's columns into per-line hourly series, totals each hour, and
            // converts each line into daily 24-hour rows. All lines are appended in column order
            // to one result list. If an error occurs, the rows built so far are returned.
            _logger.Info(nameof(GetDataPerLines));
            IList<ReportableBinnedDataRow> ReportbinnedDataRow = new List<ReportableBinnedDataRow>();
            try
            {
                // ActiveColumnCount sets how many lines are built; a value of zero or less gives
                // an empty result.
                var totalLines = Convert.ToInt32(reportableBinned.Parameters["ActiveColumnCount"].Value, CultureInfo.InvariantCulture);//COUNT OF LINES (COLUMNS)

                List<List<HourlyLineData>> listByLine = new List<List<HourlyLineData>>();//LIST AN ITEM BY LINE (COLUMN)
                for (int cLine = 1; cLine <= totalLines; cLine++)
                {
                    listByLine.Add(new List<HourlyLineData>());
                }

                foreach (var rb in reportableBinned.DataRows)
                {
                    int cLine = 1;
                    foreach (var line in listByLine)
                    {
                        ExtractDataPerLine(line, reportableBinned.Parameters[$"Column{cLine:0#}Label"].Value, rb, cLine);
                        cLine++;
                    }
                }

                foreach (var list in listByLine)
                {
                    // Summing first means each hour appears once per line before the day rows are
                    // assembled.
                    CreateReportableBinnedDataRowPerLine(HourTotals(list), ReportbinnedDataRow);
                }
            }
            catch (Exception ex)
            {
                _logger.Error(nameof(GetDataPerLines), ex);
            }
            return ReportbinnedDataRow;
        }
        #endregion
    }
}
