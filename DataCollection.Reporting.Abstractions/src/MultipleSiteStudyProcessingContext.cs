/*
 * Turns a list of selected study summaries, plus optional date ranges, into reportable data for
 * multi-site reports. Binned studies are grouped by study index and loaded through the file-load
 * shim. Each compatible file collection is then fed to its own data provider, and every item that
 * provider yields is tagged with the summaries whose files it used. PVR studies are sorted by
 * source file, loaded and merged into runs that share a site and station and where each file
 * starts 1 ms after the previous one finished. Each run yields vehicle data or calibration
 * factors. Every getter is an iterator, so files are opened only as results are consumed, and
 * SelectedData and DateRanges are read at that time.
 */
using System.Globalization;
using DataCollection.Reporting.Abstractions.Properties;
using Infragistics;
using Infragistics.Collections;
using Tormera.Common;
using Tormera.Common.Gui.ViewModel;
using Tormera.Devices.DataCollection.ADR;
using Tormera.Devices.DataCollection.ADR.Binned;
using Tormera.Devices.DataCollection.ADR.Common;
using Tormera.Devices.DataCollection.ADR.CommonHeader;
using Tormera.Devices.DataCollection.ADR.Operations;
using Tormera.Devices.DataCollection.ADR.PVR;

namespace DataCollection.Reporting.Abstractions;

public class MultipleSiteStudyProcessingContext : NotifyPropertyChangedBase
{
    /// <summary>
    /// Every file open goes through this shim, and its Try pattern lets each caller choose whether
    /// an unreadable file is skipped or reported.
    /// </summary>
    private readonly IFileLoadShim _fileLoadShim;
    /// <summary>
    /// Backing field for ProgressAndStatus, so that SetField can raise the change notification.
    /// </summary>
    private DualProgressWithCancelViewModel progressAndStatus;

    /// <summary>
    /// Uses a fresh progress view model and the default FileLoadShim.
    /// </summary>
    public MultipleSiteStudyProcessingContext()
        : this(new DualProgressWithCancelViewModel(), new FileLoadShim())
    {
    }

    /// <summary>
    /// Equality test, not a flag test: only vehicles whose Fields hold nothing but the
    /// calibration-factor flag are dropped, and vehicles that carry that flag with other details
    /// are kept.
    /// </summary>
    private readonly Predicate<Vehicle> excludeCalibrationOnlyEntries = v =>
        v.Fields != PvrVehicleDetailFlags.ActualAutomaticCalibrationFactor;

    /// <summary>
    /// Initializes a new instance of the <see cref="MultipleSiteStudyProcessingContext"/> class.
    /// </summary>
    /// <param name="progressAndStatus">The progress and status.</param>
    /// <param name="fileLoadShim">The file load shim.</param>
    public MultipleSiteStudyProcessingContext(DualProgressWithCancelViewModel progressAndStatus, IFileLoadShim fileLoadShim)
    {
        // Assigned through the property so that listeners receive a change notification.
        ProgressAndStatus = progressAndStatus;
        _fileLoadShim = fileLoadShim;
    }

    /// <summary>
    /// Holds summaries of mixed kinds; each getter picks its own subtype with OfType, and the rest
    /// are ignored.
    /// </summary>
    public IList<IStudySummary> SelectedData { get; set; } = new List<IStudySummary>();

    public DualProgressWithCancelViewModel ProgressAndStatus
    {
        get => progressAndStatus;
        set => base.SetField(ref progressAndStatus, value, nameof(ProgressAndStatus));
    }

    /// <summary>
    /// When empty, no date filtering is applied. For PVR vehicle data, each range yields its own
    /// clipped copy of every run.
    /// </summary>
    public List<DateRange> DateRanges { get; set; } = new();

    public MultipleStudyProcessorOutputViewModel OutputViewModel { get; set; } = new();

    public IEnumerable<TReportableBinnedData> GetCombinedReportableBinnedDataForSelection<TReportableBinnedData>()
        where TReportableBinnedData : IReportableBinnedData
        => GetCombinedReportableBinnedDataForSelection<TReportableBinnedData>(new DataProviderFactory(DefaultBinnedDataProvider), f => true);

    /// <summary>
    /// Gets the combined reportable binned data for the selected studies
    /// </summary>
    /// <typeparam name="TReportableBinnedData"></typeparam>
    /// <param name="dataProviderFactory">The data provider factory.</param>
    /// <param name="filter"></param>
    /// <returns>IEnumerable&lt;TReportableBinnedData&gt;.</returns>
    public IEnumerable<TReportableBinnedData> GetCombinedReportableBinnedDataForSelection<TReportableBinnedData>(
        DataProviderFactory dataProviderFactory,
        Func<BinnedStudySummary, bool> filter = null)
        where TReportableBinnedData : IReportableBinnedData
    {
        filter ??= f => true;

        var dataGroupedByStudy = GetSelectedBinnedDataGroupedByStudy(filter);
        foreach (var group in dataGroupedByStudy)
        {
            var combined = GetCombinedBinnedData(group);

            foreach (var compatibleFileSet in combined.CompatibleFileSets)
            {
                foreach (var fileCollection in compatibleFileSet.FileCollections.Values)
                {
                    // A new provider is made for each file collection so that collections never
                    // mix. It gets the group key minus one (key 0 gives -1) and the main interval
                    // of the group's first loaded file. Files always has an entry here, because
                    // every group has at least one summary and a failed load throws.
                    var binnedDataProvider = dataProviderFactory.Invoke(group.Key - 1, combined.Files[0].MainInterval);
                    var studyEntriesInThisSet = new List<IStudySummary>();

                    // When there are no ranges, the provider keeps whatever SelectedRanges it
                    // started with.
                    if ((DateRanges?.Count ?? 0) > 0)
                    {
                        binnedDataProvider.SelectedRanges = DateRanges;
                    }

                    foreach (var file in fileCollection)
                    {
                        // A summary matches when the loaded file's OriginalFileName ends with its
                        // SourceFile (ordinal), and the first match wins. Files with no match
                        // still go to the provider but add no summary.
                        var studySummary =
                            SelectedData.FirstOrDefault(p =>
                                file.OriginalFileName.EndsWith(p.SourceFile, StringComparison.Ordinal));
                        if (studySummary != null)
                        {
                            studyEntriesInThisSet.Add(studySummary);
                        }

                        binnedDataProvider.AddFile(file);
                    }

                    foreach (var reportableData in binnedDataProvider.GetData<TReportableBinnedData>())
                    {
                        // Every item from this provider gets all the summaries of the collection,
                        // not only those of the file it came from.
                        reportableData.AssociatedStudySummaries.AddRange(studyEntriesInThisSet);
                        yield return reportableData;
                    }
                }
            }
        }
    }

    /// <summary>
    /// A summary with no StudyIndex falls into group 0.
    /// </summary>
    public IEnumerable<IGrouping<int, BinnedStudySummary>> GetSelectedBinnedDataGroupedByStudy(
        Func<BinnedStudySummary, bool> filter = null)
    {
        filter ??= f => true;
        return
            SelectedData.OfType<BinnedStudySummary>()
                .Where(filter)
                .GroupBy(g => g.StudyIndex.GetValueOrDefault());
    }

    /// <summary>
    /// Gets the binned data from the file summary entries, aka study summaries.
    /// </summary>
    /// <param name="summaries">The summaries.</param>
    /// <returns>CombinedBinnedDataFiles.</returns>
    public CombinedBinnedDataFiles GetCombinedBinnedData(IEnumerable<BinnedStudySummary> summaries)
    {
        // Because this problem action throws, a single unreadable file aborts the whole call.
        return GetCombinedBinnedData(summaries,
            fileName => throw new InvalidOperationException($"File {fileName} cannot be loaded."));
    }

    /// <summary>
    /// Gets the combined binned data.
    /// </summary>
    /// <param name="summaries">The summaries.</param>
    /// <param name="problemAction">The problem action.</param>
    /// <returns>CombinedBinnedDataFiles.</returns>
    public CombinedBinnedDataFiles GetCombinedBinnedData(IEnumerable<BinnedStudySummary> summaries,
        Action<string> problemAction)
    {
        var data = new CombinedBinnedDataFiles();

        foreach (var summary in summaries)
        {
            // A file that fails to open is left out, and its path is passed to problemAction; if
            // that returns normally, the loop carries on.
            if (_fileLoadShim.TryOpenFileAsAdrBinnedData(summary.SourceFile, out var file))
            {
                data.Files.Add(file);
            }
            else
            {
                problemAction(summary.SourceFile);
            }
        }

        return data;
    }

    /// <summary>
    /// Ignores preferredInterval. Each provider starts with an empty file set and is filled through
    /// AddFile.
    /// </summary>
    private IDeviceBinnedDataProvider DefaultBinnedDataProvider(int studyIndex, int preferredInterval)
        => new DeviceBinnedDataProvider(new CombinedBinnedDataFiles()) { StudyIndex = studyIndex };

    /// <summary>
    /// False when the view model or its token source is null.
    /// </summary>
    public bool IsCancellationRequested => ProgressAndStatus?.CancellationTokenSource?.IsCancellationRequested == true;

    public bool AvoidCancellationNotification { get; set; }

    /// <summary>
    /// Gets the pvr files for selection.
    /// </summary>
    /// <returns>IEnumerable&lt;ContiguousPvrFileSet&gt;.</returns>
    public IEnumerable<ContiguousPvrFileSet> GetPvrFilesForSelection()
    {
        ContiguousPvrFileSet previousPvrFile = null;
        var previousSite = string.Empty;
        var previousStartDate = DateTime.MinValue;

        // Sort selections by file name only, not folder & path.
        foreach (var file in SelectedData.OfType<PvrStudySummary>().OrderBy(o => o.SourceFile))
        {
            // Unreadable files are skipped without changing the continuity state, so the files on
            // either side can still join one set.
            if (!_fileLoadShim.TryOpenFileAsAdrPvrData(file.SourceFile, out var pvrFile))
            {
                continue;
            }

            var site = $"{pvrFile.SiteID}_{pvrFile.StationID}";
            // The site key always contains an underscore, so the first file never equals the empty
            // previousSite and always starts a set. For example, if file A finished at
            // 10:00:00.000, file B from the same site joins only if it started at exactly
            // 10:00:00.001.
            var discontinuous = site != previousSite || pvrFile.Started != previousStartDate;

            if (discontinuous)
            {
                if (previousPvrFile != null)
                {
                    yield return previousPvrFile;
                }

                previousSite = site;
                previousPvrFile = new ContiguousPvrFileSet(pvrFile.GetSiteDetailsFromDatabase());
                previousPvrFile.Add(pvrFile);
                // Checked only on the first file of each set. Started on the 3rd and finished on
                // the 4th gives 1 day and keeps the flag; finishing on the 5th gives 2 and clears
                // it.
                previousPvrFile.IsCustomValidationAllowed = previousPvrFile.IsCustomValidationAllowed &
                                                            (pvrFile.ActualFinished.Date - pvrFile.Started.Date).Days <=
                                                            1;
            }
            else
            {
                previousPvrFile?.Add(pvrFile);
            }

            previousStartDate =
                pvrFile.ActualFinished.AddMilliseconds(1); // truncation precision in files can be up to 1ms. +1ms prevents a duplicate highlight on contiguous files which touch millisecond. #86113
        }

        // Emits the last set, which no later discontinuity would flush.
        if (previousPvrFile != null)
        {
            yield return previousPvrFile;
        }
    }

    /// <summary>
    /// Gets the combined pvr data for selection.
    /// </summary>
    /// <returns>IEnumerable&lt;ReportableVehicleData&gt;.</returns>
    public IEnumerable<ReportableVehicleData> GetCombinedPvrDataForSelection()
    {
        ReportableVehicleData combinedData = null;
        var previousSite = string.Empty;
        var previousStartDate = DateTime.MinValue;

        // Sort selections by file name only, not folder & path.
        foreach (var file in SelectedData.OfType<PvrStudySummary>().OrderBy(o => o.SourceFile))
        {
            if (!_fileLoadShim.TryOpenFileAsAdrPvrData(file.SourceFile, out var pvrFile))
            {
                continue;
            }

            var site = $"{pvrFile.SiteID}_{pvrFile.StationID}";
            var discontinuous = site != previousSite || pvrFile.Started != previousStartDate;

            if (discontinuous)
            {
                // Emits the completed run, either whole or once per date range. When a range
                // covers all its vehicles, the same object can be returned more than once.
                if (combinedData != null)
                {
                    if (DateRanges.Count > 0)
                    {
                        foreach (var range in DateRanges)
                        {
                            yield return ApplyDateRangeFilteringTo(combinedData, range);
                        }
                    }
                    else
                    {
                        yield return combinedData;
                    }
                }

                previousSite = site;
                // A run's data comes from its first file with calibration-only entries excluded,
                // and each file's summary is recorded against the run.
                combinedData = pvrFile.GetReportableVehicleDataPopulatingSiteFromDatabase(excludeCalibrationOnlyEntries);
                combinedData.AssociatedStudySummaries.Add(file);
            }
            else
            {
                // Later files of the run append their vehicles into the same object, using the
                // same exclusion.
                pvrFile.AppendVehiclesTo(combinedData, excludeCalibrationOnlyEntries);
                combinedData?.AssociatedStudySummaries.Add(file);
            }

            previousStartDate = pvrFile.ActualFinished.AddMilliseconds(1);
        }

        // Flushes the final run with the same range handling as above.
        if (combinedData != null)
        {
            if (DateRanges.Count > 0)
            {
                foreach (var range in DateRanges)
                {
                    yield return ApplyDateRangeFilteringTo(combinedData, range);
                }
            }
            else
            {
                yield return combinedData;
            }
        }
    }

    public ReportableVehicleData ApplyDateRangeFilteringTo(ReportableVehicleData sourceData, DateRange range)
    {
        // Uses full timestamps: if no vehicle lies outside the range, including when there are no
        // vehicles, the source instance itself is returned.
        if (!sourceData.Vehicles.Any(x => x.ArrivalDate > range.End || x.ArrivalDate < range.Start))
        {
            return sourceData;
        }

        // The copy shares Site and AvailableVehicleDetails with the source but gets its own
        // vehicle list.
        var clippedData = new ReportableVehicleData
        {
            Start = sourceData.Start,
            End = sourceData.End,
            IsCustomValidationAllowed = sourceData.IsCustomValidationAllowed,
            Site = sourceData.Site,
            AvailableVehicleDetails = sourceData.AvailableVehicleDetails,
            Vehicles = new List<Vehicle>()
        };

        // Compares dates only, unlike the check above. With a range ending on the 5th at 00:00, a
        // vehicle at 14:00 on the 5th fails that check but is kept here. If no vehicle falls
        // inside, the result has no vehicles, no parameters and the source's Start and End.
        if (sourceData.Vehicles.Any(x =>
                x.ArrivalDate.Date >= range.Start && x.ArrivalDate.Date <= range.End))
        {
            // Clip data parameters according to source data
            foreach (var kvp in sourceData.Parameters)
            {
                // Parameters are copied as new ReportParameter objects built from each key and
                // value.
                clippedData.Parameters.AddParameter(new ReportParameter(kvp.Key, kvp.Value.Value));
            }

            clippedData.Vehicles.AddRange(
                sourceData.Vehicles.Where(x => x.ArrivalDate.Date >= range.Start && x.ArrivalDate.Date <= range.End));

            // Defaults to midnight on the range's first day through 23:59:59 on its last day.
            var newStart = range.Start.Date;
            var newEnd = range.End.Date.AddHours(23).AddMinutes(59).AddSeconds(59);

            // When the range begins or ends on the source's own first or last day, the source's
            // actual time is kept. For a source from 08:15 on the 3rd to 17:00 on the 6th, the
            // range 3rd–4th gives 08:15 on the 3rd to 23:59:59 on the 4th.
            if (range.Start.Date == sourceData.Start.Date)
            {
                newStart = sourceData.Start;
            }

            if (range.End.Date == sourceData.End.Date)
            {
                newEnd = sourceData.End;
            }

            // Rebuilt to whole seconds with Kind set to Local; milliseconds are dropped.
            clippedData.Start = new DateTime(newStart.Year, newStart.Month, newStart.Day, newStart.Hour, newStart.Minute,
                newStart.Second, DateTimeKind.Local);
            clippedData.End = new DateTime(newEnd.Year, newEnd.Month, newEnd.Day, newEnd.Hour, newEnd.Minute,
                newEnd.Second, DateTimeKind.Local);
            // Added after the copied parameters so the report shows the clipped span.
            clippedData.Parameters.AddParameter(new ReportParameter("ReportDataFrom", clippedData.Start));
            clippedData.Parameters.AddParameter(new ReportParameter("ReportDataTo", clippedData.End));
        }

        return clippedData;
    }

    /// <summary>
    /// For each header factor index i, adds a lane factor stamped with the file's start time and a
    /// lane label parameter, where i = 0 gives "Lane 01". Adds nothing when the header has no
    /// factors.
    /// </summary>
    private static void AddCalibrationFactorsFromFileHeader(PvrFileHeader file,
        ReportableCalibrationFactorData reportableData)
    {
        if (file.InitialAutomaticCalibrationFactors == null)
        {
            return;
        }

        // Bounded by NumberOfFactors, not by the length of Factors.
        for (var i = 0; i < file.InitialAutomaticCalibrationFactors.NumberOfFactors; i++)
        {
            var factor = file.InitialAutomaticCalibrationFactors.Factors[i];
            reportableData.LaneCalibrationFactors.Add(new TimestampedCalibrationFactor(i, file.Started)
            {
                Numerator = factor.wMul.Value,
                Denominator = factor.wDiv.Value
            });
            reportableData.Parameters.AddParameter(new ReportParameter(
                StandardReportParameter.StandardLabel("Lane", i),
                string.Format(CultureInfo.CurrentCulture, $"{Resources.Lane} {{0:00}}", i + 1)));
        }
    }

    /// <summary>
    /// Each vehicle whose details include the calibration-factor flag adds one entry for its lane
    /// and timestamp, using only its first factor.
    /// </summary>
    private static void AppendFactorsFromVehicles(PvrDataFile file, ReportableCalibrationFactorData reportableData)
    {
        foreach (var vehicle in file.Vehicles.Where(p => p.Contains(PvrVehicleDetailFlags.ActualAutomaticCalibrationFactor)))
        {
            reportableData.LaneCalibrationFactors.Add(new TimestampedCalibrationFactor(vehicle.Lane, vehicle.TimeStamp)
            {
                Numerator = vehicle.AutomaticCalibrationFactors[0].Numerator,
                Denominator = vehicle.AutomaticCalibrationFactors[0].Denominator
            });
        }
    }


    /// <summary>
    /// Gets the pvr calibration factors from the selected studies.
    /// </summary>
    /// <returns>IEnumerable&lt;ReportableCalibrationFactorData&gt;.</returns>
    public IEnumerable<ReportableCalibrationFactorData> GetPvrCalibrationFactorsFromSelectedStudies()
    {
        ReportableCalibrationFactorData combinedData = null;
        var previousSite = string.Empty;
        var previousStartDate = DateTime.MinValue;

        // Sort selections by file name only, not folder & path.
        foreach (var file in SelectedData.OfType<PvrStudySummary>().OrderBy(o => o.SourceFile))
        {
            if (!_fileLoadShim.TryOpenFileAsAdrPvrData(file.SourceFile, out var pvrFile))
            {
                continue;
            }

            var site = $"{pvrFile.SiteID}_{pvrFile.StationID}";
            var discontinuous = site != previousSite || pvrFile.Started != previousStartDate;

            if (discontinuous)
            {
                if (combinedData != null)
                {
                    yield return combinedData;
                }

                previousSite = site;
                // Keeps every vehicle, unlike the vehicle-data path. The header factors, vehicle
                // factors and timespan are then applied in that order.
                combinedData = pvrFile.GetReportableCalibrationFactorPopulatingSiteFromDatabase(
                    v => true);
                combinedData.PopulateReportParametersForSite(combinedData.Site);
                AddCalibrationFactorsFromFileHeader(pvrFile, combinedData);
                AppendFactorsFromVehicles(pvrFile, combinedData);
                pvrFile.UpdateAvailableTimespan(combinedData);
            }
            else
            {
                // Continuation files also add their own header factors, stamped with their own
                // start time.
                AddCalibrationFactorsFromFileHeader(pvrFile, combinedData);
                AppendFactorsFromVehicles(pvrFile, combinedData);
                pvrFile.UpdateAvailableTimespan(combinedData);
            }

            // Same continuity rule as the other PVR getters: the next file must start exactly 1 ms
            // after this one finished.
            previousStartDate = pvrFile.ActualFinished.AddMilliseconds(1);
        }

        // Emits the final run.
        if (combinedData != null)
        {
            yield return combinedData;
        }
    }
}
