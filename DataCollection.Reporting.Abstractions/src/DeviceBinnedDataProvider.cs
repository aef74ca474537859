/*
 * Builds the list of report data blocks for binned device files and caches it until cleared. The
 * combiner groups files into contiguous collections. For each collection, the first file decides
 * whether one study or every study is read, and every file is read with the same parameters. Each
 * result is split by the selected date ranges, and blocks in the same range are merged across
 * files before being stored. Column, Row and Section must be set in that order, and all settings
 * should be in place before the first GetData call, since changing them later does not rebuild the
 * cache.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Infragistics;
using Microsoft.Extensions.Logging.Abstractions;

using Tormera.Common;
using Tormera.Communications;
using DorriVia.Binary;
using DorriVia.GIS;
using DorriVia.GIS.Decorated;
using Tormera.Devices.DataCollection.ADR;
using Tormera.Devices.DataCollection.ADR.Binned;

namespace DataCollection.Reporting.Abstractions
{
    public class DeviceBinnedDataProvider : IDeviceBinnedDataProvider
    {
        /// <summary>
        /// Backing fields for Row and Section, whose setters enforce the Column, Row, Section
        /// order.
        /// </summary>
        private BinnedStudyHeadingType? _row;
        private BinnedStudyHeadingType? _section;

        private readonly CombinedBinnedDataFiles _combinedBinnedDataFiles;
        /// <summary>
        /// Built lazily by GetCurrentDataContext and reset only by Clear.
        /// </summary>
        private IBinnedDataContext _currentDataContext;
        /// <summary>
        /// Cached report blocks, filled by the first GetData call that finds the list empty and
        /// emptied only by Clear, so a set that yields no blocks is rebuilt on every call.
        /// </summary>
        private readonly List<IReportableBinnedData> _data = new List<IReportableBinnedData>();
        private readonly ISiteRepository _siteRepository;

        /// <summary>
        /// Resolves the site repository through ObjectFactory; a null repository is tolerated, and
        /// each site is then left as the file parameters give it.
        /// </summary>
        public DeviceBinnedDataProvider(CombinedBinnedDataFiles dataCombiner)
            : this(dataCombiner, ObjectFactory.TryGetInstance<ISiteRepository>())
        {
        }

        public DeviceBinnedDataProvider(CombinedBinnedDataFiles dataCombiner, ISiteRepository siteRepository)
        {
            Column = null;
            Row = null;
            Section = null;
            _currentDataContext = null;
            _combinedBinnedDataFiles = dataCombiner;
            _siteRepository = siteRepository;
        }

        /// <summary>
        /// Flattens every compatible file set into its contiguous collections, and each collection
        /// is processed as one independent study set.
        /// </summary>
        private IEnumerable<ContiguousBinnedDataFileCollection> IterateIndependentFileCollections()
        {
            foreach (var compatibleBinnedData in _combinedBinnedDataFiles.CompatibleFileSets)
            {
                foreach (ContiguousBinnedDataFileCollection fileCollection in compatibleBinnedData.FileCollections.Values)
                {
                    yield return fileCollection;
                }
            }
        }

        /// <summary>
        /// Fills _data from every study set, always taking parameters from the set's first file. An
        /// explicit StudyIndex reads only that study. Otherwise, when any heading is set, the
        /// best-matching study is used, with Column defaulting to PeakParticleVelocity and Row and
        /// Section to None. When neither a StudyIndex nor a heading is set, every study of the
        /// first file is read in turn.
        /// </summary>
        private void RegenerateReportableDataSet()
        {
            foreach (ContiguousBinnedDataFileCollection studySet in IterateIndependentFileCollections())
            {
                var adrBinnedDataFile = studySet.First;
                // This step allows the caller the opportunity to prepare some things on the binned 
                // data file, if necessary.
                PrepareStudySetUsing?.Invoke(adrBinnedDataFile);
                var index = StudyIndex;
                if ((Column != null || Row != null || Section != null) && index == null)
                {
                    index = adrBinnedDataFile.Studies.BestMatchFor(Column ?? BinnedStudyHeadingType.PeakParticleVelocity, Row ?? BinnedStudyHeadingType.None, Section ?? BinnedStudyHeadingType.None).GetValueOrDefault();
                }
                var count = adrBinnedDataFile.Studies.Count;
                if (index != null)
                {
                    var parameters = adrBinnedDataFile.GetDataParametersForFile(Column, Row, Section, index.Value, Interval);
                    // Fills a missing site from the repository, using the first file's site and
                    // station IDs.
                    if (parameters.Site == null && _siteRepository != null)
                    {
                        parameters.Site = _siteRepository.GetSiteFor(adrBinnedDataFile.SiteID, adrBinnedDataFile.StationID);
                    }
                    BuildCombinedReportableBinnedDataFromStudy(studySet, parameters);
                    // Skips the per-study loop, so the set yields only the chosen study.
                    continue;
                }
                for (var i = 0; i < count; i++)
                {
                    var parameters = adrBinnedDataFile.GetDataParametersForFile(Column, Row, Section, i, Interval);
                    if (parameters.Site == null && _siteRepository != null)
                    {
                        parameters.Site = _siteRepository.GetSiteFor(adrBinnedDataFile.SiteID, adrBinnedDataFile.StationID);
                    }
                    // This method grabs data from a specific study.  It adds to the set of study data that's intended to
                    // be combined into a single rendered report.
                    BuildCombinedReportableBinnedDataFromStudy(studySet, parameters);
                }
            }
        }

        /// <summary>
        /// Called with the first file of each study set before its study index or parameters are
        /// resolved.
        /// </summary>
        public Action<AdrBinnedDataFile> PrepareStudySetUsing { get; set; }
        /// <summary>
        /// Returns the cached list itself, building it first when it is empty.
        /// </summary>
        public object GetData()
        {
            if (_data.Count == 0)
            {
                RegenerateReportableDataSet();
            }
            return _data;
        }

        /// <summary>
        /// Copies the cached blocks of the requested type into a new list; blocks of other types
        /// are dropped.
        /// </summary>
        public IList<TDataType> GetData<TDataType>()
            where TDataType : IReportableBinnedData
        {
            if (_data.Count == 0)
            {
                RegenerateReportableDataSet();
            }
            return _data.OfType<TDataType>().ToList();
        }

        public IBinnedDataContext GetCurrentDataContext()
        {
            if (_currentDataContext != null)
                return _currentDataContext;

            // Built from the first file's parameters for the current settings, with the context
            // sized to the number of column limits.
            var parameters = Files.FirstOrDefault().GetDataParametersForFile(Column, Row, Section, StudyIndex, Interval);
            _currentDataContext = new BinnedDataContext(parameters.ColumnLimits.Length);
            return _currentDataContext;
        }

        private void BuildCombinedReportableBinnedDataFromStudy(ContiguousBinnedDataFileCollection studySet, GetDataAsParameters parameters)
        {
            // Only ChannelCombinationProcessingOptions affects the read, by overriding the channel
            // mode; other option objects are ignored here.
            var processingOptions = ProcessorOptions as ChannelCombinationProcessingOptions;
            if (processingOptions != null)
            {
                parameters.ChannelMode = processingOptions.ChannelMode;
            }
            BuildCombinedReportableBinnedDataFromStudySet(studySet, parameters);
        }

        /// <summary>
        /// Reads every file of a contiguous set with the same parameters and joins the results. The
        /// first file that yields blocks seeds the results. Each later block is merged into the
        /// last existing block with the same selected-range index, or appended when none matches.
        /// With no ranges selected, every block has index -1, so all of them merge into one.
        /// </summary>
        private void BuildCombinedReportableBinnedDataFromStudySet(ContiguousBinnedDataFileCollection studySet, GetDataAsParameters parameters)
        {
            var results = new List<ReportableBinnedData>();
            foreach (var file in studySet)
            {
                if (results.Count == 0)
                {
                    results.AddRange(ApplyDateRangeFilteringTo(file.GetDataAs(parameters)));
                    if (results.Count > 0)
                    {
                        // Custom validation is allowed only when the start and end dates are at
                        // most one day apart: the 3rd to the 4th gives 1 and allows it, while the
                        // 3rd to the 5th gives 2 and does not. Here only the last seeded block
                        // gets the flag.
                        results.Last().IsCustomValidationAllowed = (results.Last().End.Date - results.Last().Start.Date).Days > 1 ? false : true;
                    }
                }
                else //first merge the data rows into a grand results list
                {
                    var tempResults = ApplyDateRangeFilteringTo(file.GetDataAs(parameters));

                    if (tempResults != null && tempResults.Count > 0)
                    {
                        foreach (var t in tempResults)
                        {
                            var range = RangeIndexOf(SelectedRanges, t);
                            var target = results.LastOrDefault(r => RangeIndexOf(SelectedRanges, r) == range);
                            if (target == null)
                            {
                                t.IsCustomValidationAllowed = (t.End.Date - t.Start.Date).Days > 1 ? false : true;
                                results.Add(t);
                                continue;
                            }

                            // The merged span runs from the target's start to the new block's end,
                            // so the flag is recomputed over the whole joined span.
                            target.IsCustomValidationAllowed = (t.End.Date - target.Start.Date).Days > 1 ? false : true;
                            // Extends the target's reported end to that of the appended block;
                            // ReportDataFrom keeps the earlier file's value.
                            target.Parameters["ReportDataTo"].Value = t.Parameters["ReportDataTo"].Value;
                            target.End = t.End;

                            // Rows and data points are appended in file order, after those already
                            // held.
                            foreach (var row in t.DataRows)
                            {
                                target.DataRows.Add(row);
                            }

                            if (t.Data != null)
                            {
                                foreach (var dp in t.Data)
                                {
                                    target.Data.Add(dp);
                                }
                            }
                        }
                    }
                }
            }

            if (results != null && results.Count > 0)
            {
                // Each joined block has its site data populated and is added to the cache.
                results.ForEach(x => AddReportableDataBlock(x));
            }
        }

        /// <summary>
        /// The index of the selected range that holds every row of the block; -1 when none does or
        /// no range is selected.
        /// </summary>
        internal static int RangeIndexOf(List<DateRange> selectedRanges, ReportableBinnedData data)
        {
            // A block with no rows matches the first range, because All is true on an empty
            // sequence; an empty list makes FindIndex return -1.
            if (selectedRanges == null) return -1;
            return selectedRanges.FindIndex(range => data.DataRows.All(x => x.StartDay >= range.Start && x.FinishedDay <= range.End));
        }

        /// <summary>
        /// Splits one block by the selected date ranges. Without ranges it returns a single copy
        /// with all rows and the original span. With ranges, each range that wholly contains at
        /// least one row yields a block of just those rows. Rows that cross a range boundary are
        /// left out of that range, and a row can land in several blocks when ranges overlap.
        /// </summary>
        private List<ReportableBinnedData> ApplyDateRangeFilteringTo(ReportableBinnedData sourceData)
        {
            var returnValue = GetNewReportableBinnedDataObject(sourceData, sourceData.Start, sourceData.End);

            var reportableBinnedDataResults = new List<ReportableBinnedData>();

            if (SelectedRanges == null || SelectedRanges.Count == 0)
            {
                foreach (var r in sourceData.DataRows)
                {
                    returnValue.DataRows.Add(r);
                }
                
                reportableBinnedDataResults.Add(returnValue);
            }
            else
            {
                foreach (var range in SelectedRanges)
                {
                    //if there is at least one overlap then we will run through aggregation using selected date ranges
                    if (sourceData.DataRows.Any(x => x.StartDay >= range.Start && x.FinishedDay <= range.End))
                    {
                        // Collects the enclosed rows and widens Started and Ended to the earliest
                        // start and the latest finish among them.
                        var aggregationResults = sourceData.DataRows.Aggregate(new AggregationResult(), (x, y) =>
                        {
                            if (y.StartDay >= range.Start && y.FinishedDay <= range.End)
                            {
                                if (y.Started < x.Started) x.Started = y.Started;
                                if (y.Finished > x.Ended) x.Ended = y.Finished;
                                x.Items.Add(y);
                            }

                            return x;
                        });

                        // The end is pushed 999 ms past the last finish, so a last row finishing
                        // at 10:00:00 gives an end of 10:00:00.999.
                        returnValue = GetNewReportableBinnedDataObject(sourceData, aggregationResults.Started, aggregationResults.Ended.AddMilliseconds(999));
                        aggregationResults.Items.ForEach(x => returnValue.DataRows.Add(x));
                        reportableBinnedDataResults.Add(returnValue);
                    }
                }
            }

            return reportableBinnedDataResults;
        }

        /// <summary>
        /// Copies a block's study, sensor array, data and interval under a new span. ReportDataFrom
        /// and ReportDataTo are rewritten to the new start and end, and any other parameter is
        /// carried over unchanged. The two date parameters appear only if the source block had
        /// them.
        /// </summary>
        private ReportableBinnedData GetNewReportableBinnedDataObject(ReportableBinnedData sourceData, DateTime startDay, DateTime endDay)
        {
            var result = new ReportableBinnedData(sourceData.Study, sourceData.SensorArray)
            {
                Data = sourceData.Data,
                MainInterval = sourceData.MainInterval,
                Start = startDay,
                End = endDay

            };

            foreach (var parameter in sourceData.Parameters)
            {
                switch (parameter.Key)
                {
                    case "ReportDataFrom":
                        result.Parameters.AddParameter(new ReportParameter("ReportDataFrom", startDay));
                        break;

                    case "ReportDataTo":
                        result.Parameters.AddParameter(new ReportParameter("ReportDataTo", endDay));
                        break;

                    default:
                        result.Parameters.AddParameter(parameter.Value);
                        break;
                }
            }

            return result;
        }

        private void AddReportableDataBlock(IReportableBinnedData reportableBinnedData)
        {
            // Site data is populated only for the concrete ReportableBinnedData type.
            if (reportableBinnedData is ReportableBinnedData rbd)
            {
                rbd.PopulateSiteData();
            }
            _data.Add(reportableBinnedData);
        }

        /// <summary>
        /// Adds straight to the combiner's Files list, while the string overload goes through the
        /// combiner's own AddFile. Neither overload clears the cached blocks, so data already built
        /// stays until Clear, which also removes the files.
        /// </summary>
        public void AddFile(AdrBinnedDataFile adrBinnedDataFile)
        {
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
        /// Removes all files and drops the cached blocks and context, so the next GetData rebuilds
        /// from scratch.
        /// </summary>
        public void Clear()
        {
            _combinedBinnedDataFiles.Clear();
            ClearData();
        }

        private void ClearData()
        {
            _data.Clear();
            _currentDataContext = null;
        }

        public DateTime Earliest
        {
            get { return _combinedBinnedDataFiles.Earliest; }
        }

        public DateTime MostRecent
        {
            get { return _combinedBinnedDataFiles.MostRecent; }
        }

        /// <summary>
        /// Chosen study; when null, the study is matched from the headings or every study is read.
        /// </summary>
        public int? StudyIndex { get; set; }

        public BinnedStudyHeadingType? Column { get; set; }

        public BinnedStudyHeadingType? Row
        {
            get { return _row; }
            set
            {
                // Row needs Column set first; setting Row back to null is allowed at any time.
                if (value != null && Column == null) throw new InvalidOperationException("The Row property can only be set to a non-null value after Column has been set.");
                _row = value;
            }
        }

        public BinnedStudyHeadingType? Section
        {
            get { return _section; }
            set
            {
                // Section needs both Column and Row set first.
                if (value != null && (Column == null || Row == null)) throw new InvalidOperationException("The Row property can only be set to a non-null value after Column and Row have been set.");
                _section = value;
            }
        }

        /// <summary>
        /// Passed unchanged to the file parameters for every study read.
        /// </summary>
        public int? Interval { get; set; }

        /// <summary>
        /// Date ranges used to split and group blocks; null or empty means no splitting.
        /// </summary>
        public List<DateRange> SelectedRanges { get; set; }

        public object ProcessorOptions { get; set; }
    }
}
