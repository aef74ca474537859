/*
 * Runs the TMG 2022 export for a multi-site study selection, writing station, volume, class,
 * speed, weight and per-vehicle outputs in that fixed order and reporting into one
 * TmgProcessingOutput. Binned outputs go through the base class's
 * PerformSpecificBinnedStudyProcessing with a per-type dictionary that records what has already
 * been handled in the run. The weight and per-vehicle steps convert each vehicle data set directly
 * and then stamp its studies as processed. The dictionaries and collected output file names are
 * per-run state, cleared when the run ends whether it succeeded or failed.
 */
using Microsoft.Extensions.Logging;
using Tmg.Common;
using Tmg.Properties;

namespace Tmg.Revision2022;

using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.Linq;
using DataCollection.Reporting.Abstractions;
using Tormera.Common.IO;
using Tormera.Communications;
using Tormera.Core;
using DorriVia;
using Tormera.Devices.DataCollection.Common;
using Tormera.Devices.DataCollection.ADR.Binned;

[Export(typeof(IHideableStudyProcessor))]
internal class Tmg2022StudyProcessor : TmgStudyProcessorBase, IHideableStudyProcessor
{
    private readonly        Tmg2022OptionsViewModel              _options;
    private readonly        ILogger                              _logger             = Logging.GetLogger(typeof(Tmg2022StudyProcessor));
    /// <summary>
    /// These four dictionaries act as sets of keys already exported in the current run, one per
    /// output type; only the keys matter, and the site step stores null values.
    /// </summary>
    private readonly        Dictionary<string, object>           _processedForSite    = new Dictionary<string, object>();
    private readonly        Dictionary<string, object>           _processedForVolume  = new Dictionary<string, object>();
    private readonly        Dictionary<string, object>           _processedForClass   = new Dictionary<string, object>();
    private readonly        Dictionary<string, object>           _processedForSpeed   = new Dictionary<string, object>();
    private static readonly Action<ILogger, Exception>           LogUnexpectedError = LoggerMessage.Define(LogLevel.Error, default, Resources.UnexpectedErrorInTmg2022Processing);
    public override         int                                  SortOrder { get; } = 1;

    /// <summary>
    /// The folder given to the naming helper here is only a starting value; ExecuteInternal
    /// replaces it with the options folder at the start of every run.
    /// </summary>
    public Tmg2022StudyProcessor(IDataPersistence dataPersistence, IOutputFile writeUsing, IDataPersistenceOperations dataPersistenceOperations)
        : base(writeUsing, new TmgPatternBasedNaming { Folder = @".\Export\TMG2022" }, dataPersistence, dataPersistenceOperations)
    {
        _options = new Tmg2022OptionsViewModel();
    }
    /// <summary>
    /// The cast relies on the constructor having passed a TmgPatternBasedNaming to the base class;
    /// copying the folder at run time means a folder edited in the options view applies to the next
    /// run.
    /// </summary>
    protected override void ExecuteInternal(MultipleSiteStudyProcessingContext parameter)
    {
        ((TmgPatternBasedNaming)_naming).Folder = _options.Folder;

        // Added to the output view model before any work starts, so status and messages stay
        // visible even when a step throws and the run is terminated.
        TmgProcessingOutput output = new TmgProcessingOutput(2022);
        parameter.OutputViewModel.Add(output);

        try
        {
            // Steps share currentRunOutput and run in sequence; an exception in any one skips
            // every later step, so files already written stay while later outputs are not
            // produced.
            ProcessSite(parameter, output);
            ProcessVolume(parameter, output);
            ProcessClass(parameter, output);
            ProcessSpeed(parameter, output);
            ProcessWeight(parameter, output);
            ProcessPerVehicle(parameter, output);

            output.CurrentStatus = Resources.ProcessingComplete;
        }
        catch (Exception ex)
        {
            output.ProcessingMessages.AddInfo(ex.Message);
            output.CurrentStatus = Resources.ProcessingTerminated;

            LogUnexpectedError(_logger, ex);
        }
        finally
        {
            // Runs on success and failure alike, so a later run on this instance does not skip
            // sites or reuse file names left over from this one.
            ResetProcessedCollections();
        }

    }

    private void ResetProcessedCollections()
    {
        _processedForSite.Clear();
        _processedForVolume.Clear();
        _processedForClass.Clear();
        _processedForSpeed.Clear();
        _outputFileNames.Clear();
    }


    public override  string Text    => "TMG (2022 format)";
    public override  string ToolTip => "Generates the applicable outputs based on the 2022 TMG specification.";

    /// <summary>
    /// Accepts every site, so none of the steps here drop a site for missing fields, even though
    /// each still calls this check.
    /// </summary>
    protected override bool RequiredFieldsPresent(ISite site, TmgProcessingOutput output) => true;

    /// <summary>
    /// Returns the same instance the export classes receive, so settings changed through the
    /// options view are what the next run's exports and writers read.
    /// </summary>
    public override object ProcessorOptions => _options;

    private void ProcessSite(MultipleSiteStudyProcessingContext parameter, TmgProcessingOutput currentRunOutput)
    {
        var export = new Tmg2022StationExport(new Tmg2022StationWriter(_dataPersistence));

        foreach (var dataHeader in parameter.GetCombinedReportableBinnedDataForSelection<ReportableBinnedData>())
        {
            string siteId    = dataHeader.Parameters["SiteId"].Value;
            string stationId = dataHeader.Parameters["StationId"].Value;

            // One station record per site, station and year: site A12, station 3 with data
            // starting in 2022 gives the key A12_3_2022, and a second data header for that station
            // and year is skipped.
            string keyComponent = $"{siteId}_{stationId}_{dataHeader.Start.Year}";

            if (_processedForSite.ContainsKey(keyComponent))
            {
                continue;
            }

            //find the site description for use in the tmg station file
            ISite site = _siteRepository.GetSiteFor(siteId, stationId);
            
            //find the tmg specific configuration for use in the tmg station file
            ITmgStationDetails tmgStationDetails = TmgLookup.TmgStationDetails(site, _dataPersistence);

            // The key is recorded only after this check passes, so a site rejected here would be
            // tried again if another header for it appears.
            if (!RequiredFieldsPresent(site, currentRunOutput))
                continue;

            _processedForSite.Add(keyComponent, null);

            export.Convert(site, dataHeader.Start.Year);
            WriteOutputToFile(site, tmgStationDetails, dataHeader, export, currentRunOutput);
        }

      
    }
    /// <summary>
    /// Volume needs only time bins; the remaining arguments supply the volume selector, the
    /// matching provider factory and a fresh export built from the current options.
    /// </summary>
    private void ProcessVolume(MultipleSiteStudyProcessingContext parameter, TmgProcessingOutput currentRunOutput)
    {
        PerformSpecificBinnedStudyProcessing(
            parameter,
            currentRunOutput,
            _processedForVolume,
            p => p.AvailableBinned.ContainsAll(BinnedStudyHeadingFlags.Time),
            c => c.Volume,
            GetVolumeProcessor,
            new Tmg2022VolumeExport(_dataPersistence, _options)
        );
    }

    private IDeviceBinnedDataProvider GetVolumeProcessor(int study, int preferredInterval)
    {
        // Time across columns with direction as both row and section, the same heading triple that
        // Tmg2022VolumeExport.Convert requests when reading a file directly.
        return new DeviceBinnedDataProvider(new CombinedBinnedDataFiles())
               {
                   Column        = BinnedStudyHeadingType.Time,
                   Row           = BinnedStudyHeadingType.Direction,
                   Section       = BinnedStudyHeadingType.Direction,
                   Interval      = preferredInterval,
                   StudyIndex    = study,
                  };
    }

    private void ProcessClass(MultipleSiteStudyProcessingContext context, TmgProcessingOutput currentRunOutput)
    {
        PerformSpecificBinnedStudyProcessing(
            context,
            currentRunOutput,
            _processedForClass,
            p => p.AvailableBinned.ContainsAll(BinnedStudyHeadingFlags.Time | BinnedStudyHeadingFlags.Axle),
            c => c.Class,
            GetClassProcessor,
            new Tmg2022ClassExport(_dataPersistence, _options)
        );
    }
    private IDeviceBinnedDataProvider GetClassProcessor(int study, int preferredInterval)
    {
        // Axle bins across columns, one row per time bin and a section per direction.
        return new DeviceBinnedDataProvider(new CombinedBinnedDataFiles())
               {
                   Column        = BinnedStudyHeadingType.Axle,
                   Row           = BinnedStudyHeadingType.Time,
                   Section       = BinnedStudyHeadingType.Direction,
                   Interval      = preferredInterval,
                   StudyIndex    = study,
               };
    }

    private void ProcessSpeed(MultipleSiteStudyProcessingContext context, TmgProcessingOutput currentRunOutput)
    {
        PerformSpecificBinnedStudyProcessing(
            context,
            currentRunOutput,
            _processedForSpeed,
            p => p.AvailableBinned.ContainsAll(BinnedStudyHeadingFlags.Time | BinnedStudyHeadingFlags.Speed),
            c => c.Speed,
            GetSpeedProcessor,
            new Tmg2022SpeedExport(_dataPersistence, _options)
        );
    }

    private IDeviceBinnedDataProvider GetSpeedProcessor(int study, int preferredInterval)
    {
        // Speed bins across columns, time bins as rows, split into sections by direction.
        return new DeviceBinnedDataProvider(new CombinedBinnedDataFiles())
               {
                   Column        = BinnedStudyHeadingType.Speed,
                   Row           = BinnedStudyHeadingType.Time,
                   Section       = BinnedStudyHeadingType.Direction,
                   Interval      = preferredInterval,
                   StudyIndex    = study,
               };
    }

    /// <summary>
    /// Unlike the binned steps this keeps no set of handled keys: every vehicle data set whose site
    /// has at least one array matching the Weight selector is converted and written.
    /// </summary>
    private void ProcessWeight(MultipleSiteStudyProcessingContext parameter, TmgProcessingOutput currentRunOutput)
    {
        var export = new Tmg2022WeightExport(_dataPersistence, _options);

        foreach (ReportableVehicleData reportableVehicleData in parameter.GetCombinedPvrDataForSelection())
        {
            string siteId    = reportableVehicleData.Parameters["SiteId"].Value;
            string stationId = reportableVehicleData.Parameters["StationId"].Value;

            ISite site = _siteRepository.GetSiteFor(siteId, stationId);

            ITmgStationDetails tmgStationDetails = TmgLookup.TmgStationDetails(site, _dataPersistence);

            if (!RequiredFieldsPresent(site, currentRunOutput))
                continue;

            if (!TmgLookup.AtLeastOneArrayMatches(site, _dataPersistence, p => p.Weight))
                continue;

            // Convert(ReportableVehicleData) builds each record from this Site property, so it has
            // to be assigned before converting.
            reportableVehicleData.Site = site;

            export.Convert(reportableVehicleData);
            WriteOutputToFile(site, tmgStationDetails, reportableVehicleData, export, currentRunOutput);

            // Processed dates are stamped only after the write; if converting or writing throws,
            // the run terminates and these studies keep their previous processed date.
            _dataPersistenceOperations.UpdateProcessedDate(reportableVehicleData.AssociatedStudySummaries.Select(s => s.ImportedStudyId).ToArray());
        }
    }

    /// <summary>
    /// Same flow as the weight step over the same vehicle data, filtered instead on arrays matching
    /// PerVehicle, so one data set can feed both outputs.
    /// </summary>
    private void ProcessPerVehicle(MultipleSiteStudyProcessingContext parameter, TmgProcessingOutput currentRunOutput)
    {
        var export = new Tmg2022IndividualVehicleExport(_dataPersistence, _options);

        foreach (ReportableVehicleData reportableVehicleData in parameter.GetCombinedPvrDataForSelection())
        {
            string siteId    = reportableVehicleData.Parameters["SiteId"].Value;
            string stationId = reportableVehicleData.Parameters["StationId"].Value;

            ISite site = _siteRepository.GetSiteFor(siteId, stationId);

            ITmgStationDetails tmgStationDetails = TmgLookup.TmgStationDetails(site, _dataPersistence);

            if (!RequiredFieldsPresent(site, currentRunOutput))
                continue;

            if (!TmgLookup.AtLeastOneArrayMatches(site, _dataPersistence, p => p.PerVehicle))
                continue;

            reportableVehicleData.Site = site;

            export.Convert(reportableVehicleData);
            WriteOutputToFile(site, tmgStationDetails, reportableVehicleData, export, currentRunOutput);

            _dataPersistenceOperations.UpdateProcessedDate(reportableVehicleData.AssociatedStudySummaries.Select(s => s.ImportedStudyId).ToArray());
        }
    }
}
