/*
 * Writes the TMG 2001 exports for the sites and stations of a selected study. It writes station
 * descriptions first, then daily volume, class and speed from combined binned data, and finally
 * weight from per-vehicle data. Each step uses its own export object, built over the shared data
 * persistence. Before writing anything for a site, every step checks that site's required fields;
 * the answer is cached per run under the site and station. The processed-site sets and the
 * required-fields cache last for one run only, because ExecuteInternal clears them when it ends,
 * whether the run completes or stops on an exception.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using Tormera.Communications;
using Tormera.Core;
using Tormera.Core.Converters;
using Tormera.Devices.DataCollection.ADR.Binned;
using Tormera.Devices.DataCollection.ADR.CommonHeader;
using Tormera.Devices.DataCollection.ADR.PVR;
using Tormera.Devices.DataCollection.ADR.Setup;
using Tormera.Tmg2001.Class;
using Tormera.Tmg2001.Common;
using Tormera.Tmg2001.Speed;
using Tormera.Tmg2001.StationDescription;
using Tormera.Tmg2001.Volume;
using Tormera.Tmg2001.Weight;
using log4net;
using DataCollection.Reporting.Abstractions;
using Tormera.Common;
using Tormera.Common.IO;
using Tormera.Common.Text;
using DorriVia;
using Tormera.Devices.DataCollection.Common;
using Tormera.Tmg2001.Properties;
using Tmg;
using Tmg.Common;
using Tmg.PerVehicle;

namespace Tormera.Tmg2001
{
    internal class Tmg2001StudyProcessor : TmgStudyProcessorBase
    {
        /// <summary>
        /// There is one export object per record type. Each is created in the constructor over the
        /// same data persistence and reused for every site of every run.
        /// </summary>
        private readonly Tmg2001SiteExport _siteExport;
        private readonly DailyVolume _volumeExport;
        private readonly DailyClass _classExport;
        private readonly DailySpeed _speedExport;
        private readonly WeightExport _weightExport;
        /// <summary>
        /// Holds the required-fields answer, true or false, per "SiteId_StationNumber" key, so each
        /// site is checked and reported at most once per run.
        /// </summary>
        private readonly Dictionary<string, bool> _requiredFieldsPresent = new Dictionary<string, bool>();

        /// <summary>
        /// These are per-step sets of "SiteId_StationId" keys that were already written.
        /// ProcessSite stores null values and looks up only the key; the other three sets are
        /// handed to the shared binned processing.
        /// </summary>
        private readonly Dictionary<string, object> _processedForSite = new Dictionary<string, object>();
        private readonly Dictionary<string, object> _processedForVolume = new Dictionary<string, object>();
        private readonly Dictionary<string, object> _processedForClass = new Dictionary<string, object>();
        private readonly Dictionary<string, object> _processedForSpeed = new Dictionary<string, object>();

        public Tmg2001StudyProcessor(IDataPersistence dataPersistence, IOutputFile writeUsing, ITmgNaming naming,
            IDataPersistenceOperations dataPersistenceOperations) :
                base(writeUsing, naming, dataPersistence, dataPersistenceOperations)
        {
            _siteExport = new Tmg2001SiteExport(dataPersistence);
            _volumeExport = new DailyVolume(dataPersistence);
            _classExport = new DailyClass(dataPersistence);
            _speedExport = new DailySpeed(dataPersistence);
            _weightExport = new WeightExport(dataPersistence);
        }

        protected override void ExecuteInternal(MultipleSiteStudyProcessingContext parameter)
        {
            // The output entry, tagged 2001, is added to the context's output list before any step
            // runs, so a step that fails still has its message shown there.
            var currentRunOutput = new TmgProcessingOutput(2001);
            parameter.OutputViewModel.Add(currentRunOutput);
            try
            {
                // The steps run in this order. An exception in one skips all later steps, records
                // only the exception's message as information, and sets the terminated status
                // instead of the complete one.
                ProcessSite(parameter, currentRunOutput);
                ProcessVolume(parameter, currentRunOutput);
                ProcessClass(parameter, currentRunOutput);
                ProcessSpeed(parameter, currentRunOutput);
                ProcessWeight(parameter, currentRunOutput);
                currentRunOutput.CurrentStatus = Tmg2001.Properties.Resources.ProcessingComplete;
            }
            catch (Exception ex)
            {
                currentRunOutput.ProcessingMessages.AddInfo(ex.Message);
                currentRunOutput.CurrentStatus = Tmg2001.Properties.Resources.ProcessingTerminated;
            }
            finally
            {
                // Clearing here, also after a failure, means the next run starts with no site
                // treated as already written or already checked. _outputFileNames is not declared
                // in this class and is cleared along with the rest.
                _processedForSite.Clear();
                _processedForVolume.Clear();
                _processedForClass.Clear();
                _processedForSpeed.Clear();
                _requiredFieldsPresent.Clear();
                _outputFileNames.Clear();
            }
        }

        private void ProcessSite(MultipleSiteStudyProcessingContext parameter, TmgProcessingOutput currentRunOutput)
        {
            // One station record is written per site and station pair, however many binned results
            // the selection holds for that pair.
            var results = parameter.GetCombinedReportableBinnedDataForSelection<ReportableBinnedData>();

            foreach (var result in results)
            {
                string siteId = result.Parameters["SiteId"].Value;
                string stationId = result.Parameters["StationId"].Value;
                // The key is built from the result's SiteId and StationId parameters; for example,
                // site "12" and station "3" give "12_3".
                var cacheKey = siteId + "_" + stationId;

                if (_processedForSite.ContainsKey(cacheKey))
                    continue;

                var site = _siteRepository.GetSiteFor(siteId, stationId);
                var stationDetails = TmgLookup.TmgStationDetails(site, _dataPersistence);

                // A site that fails the check is not added to the processed set. Later results for
                // it are rejected again by the cached answer, without a second message.
                if (!RequiredFieldsPresent(site, currentRunOutput))
                    continue;

                _processedForSite.Add(cacheKey, null);

                // The station export gets the start year of the first result seen for the pair;
                // later results for the same pair are skipped above.
                int year = result.Start.Year;
                _siteExport.Convert(site, year);

                WriteOutputToFile(site, stationDetails, result, _siteExport, currentRunOutput);
            }
        }

        private void ProcessVolume(MultipleSiteStudyProcessingContext context, TmgProcessingOutput currentRunOutput)
        {
            // Passes the shared binned processing this step's own processed set, a test that the
            // study holds volume bins, the Volume member as the selector, the volume provider
            // factory and the daily volume export.
            PerformSpecificBinnedStudyProcessing(context,
                currentRunOutput, _processedForVolume,
                binnedStudySummary =>
                    binnedStudySummary.AvailableBinned.ContainsAll(BinnedStudyHeadingFlags.Volume),
                p => p.Volume,
                GetVolumeProcessor,
                _volumeExport);
        }

        private void ProcessClass(MultipleSiteStudyProcessingContext context, TmgProcessingOutput currentRunOutput)
        {
            // Class records need the study to hold both volume and class bins, since ContainsAll
            // is given the two flags combined.
            PerformSpecificBinnedStudyProcessing(context,
                currentRunOutput, _processedForClass,
                binnedStudySummary =>
                    binnedStudySummary.AvailableBinned.ContainsAll(BinnedStudyHeadingFlags.Volume | BinnedStudyHeadingFlags.Class),
                p => p.Class,
                GetClassProcessor,
                _classExport);
        }

        private void ProcessSpeed(MultipleSiteStudyProcessingContext context, TmgProcessingOutput currentRunOutput)
        {
            // Speed records need the study to hold both volume and speed bins.
            PerformSpecificBinnedStudyProcessing(context,
                currentRunOutput, _processedForSpeed,
                binnedStudySummary =>
                    binnedStudySummary.AvailableBinned.ContainsAll(BinnedStudyHeadingFlags.Volume | BinnedStudyHeadingFlags.Speed),
                p => p.Speed,
                GetSpeedProcessor,
                _speedExport);
        }

        private void ProcessWeight(MultipleSiteStudyProcessingContext parameter, TmgProcessingOutput currentRunOutput)
        {
            // Unlike the binned steps, this step keeps no processed set, so every per-vehicle
            // record whose site passes both checks is converted and written.
            var reportableVehicleDatas = parameter.GetCombinedPvrDataForSelection();
            foreach (var reportableVehicleData in reportableVehicleDatas)
            {
                string siteId = reportableVehicleData.Parameters["SiteId"].Value;
                string stationId = reportableVehicleData.Parameters["StationId"].Value;
                var site = _siteRepository.GetSiteFor(siteId, stationId);
                var stationDetails = TmgLookup.TmgStationDetails(site, _dataPersistence);

                if (!RequiredFieldsPresent(site, currentRunOutput))
                    continue;

                // Sites with no array selected for weight are skipped without any message.
                if (!TmgLookup.AtLeastOneArrayMatches(site, _dataPersistence, p => p.Weight))
                    continue;

                // The record gets its site before Convert is called on it.
                reportableVehicleData.Site = site;
                _weightExport.Convert(reportableVehicleData);

                WriteOutputToFile(site, stationDetails, reportableVehicleData, _weightExport, currentRunOutput);

                // Update the date the study was last processed using the studies used from reportable vehicle record.
                _dataPersistenceOperations.UpdateProcessedDate(
                    reportableVehicleData.AssociatedStudySummaries.Select(s => s.ImportedStudyId).ToArray());
            }
        }

        /// <summary>
        /// Builds the class provider for the given study: columns by classification scheme, rows by
        /// day of week, sections by date, Interval 60, over a new CombinedBinnedDataFiles for each
        /// call.
        /// </summary>
        private IDeviceBinnedDataProvider GetClassProcessor(int study, int preferredInterval)
        {
            return new DeviceBinnedDataProvider(new CombinedBinnedDataFiles())
            {
                Column = BinnedStudyHeadingType.ClassificationScheme,
                Row = BinnedStudyHeadingType.YearMonthDayOfWeek,
                Section = BinnedStudyHeadingType.YearMonthDay,
                Interval = 60,
                StudyIndex = study
            };
        }

        /// <summary>
        /// Builds the speed provider, laid out as the class provider is but with speed bins as
        /// columns.
        /// </summary>
        private IDeviceBinnedDataProvider GetSpeedProcessor(int study, int preferredInterval)
        {
            return new DeviceBinnedDataProvider(new CombinedBinnedDataFiles())
            {
                Column = BinnedStudyHeadingType.Speed,
                Row = BinnedStudyHeadingType.YearMonthDayOfWeek,
                Section = BinnedStudyHeadingType.YearMonthDay,
                Interval = 60,
                StudyIndex = study
            };
        }

        protected override bool RequiredFieldsPresent(ISite site, TmgProcessingOutput output)
        {
            // The key uses the device detail's SiteId and StationNumber. A cached answer returns
            // before any check runs, so the message below is added at most once per site per run.
            string cacheKey = site.DeviceDetail.SiteId + "_" + site.DeviceDetail.StationNumber;
            if (_requiredFieldsPresent.TryGetValue(cacheKey, out bool result))
            {
                return result;
            }

            var missingFields = new List<string>();

            // Each missing item adds its localized name. Every check runs, so one message lists
            // all gaps at once.
            if (string.IsNullOrEmpty(site.Location.County))
            {
                missingFields.Add(Tmg2001.Properties.Resources.RequiredField_County);
            }

            if (string.IsNullOrEmpty(site.Location.State))
            {
                missingFields.Add(Tmg2001.Properties.Resources.RequiredField_State);
            }

            var stationDetails = TmgLookup.TmgStationDetails(site, _dataPersistence);
            // Having no TMG station details at all counts the same as an empty legacy TMG station
            // identification.
            if (string.IsNullOrEmpty(stationDetails?.LegacyTmgStationIdentification))
            {
                missingFields.Add(Tmg2001.Properties.Resources.RequiredField_TmgStation);
            }

            // Every array must have a direction.
            var arrayDetails = site.Device.GetArrayDetails();
            if (arrayDetails.Any(p => p.Value.PrimaryDirection == null))
            {
                missingFields.Add(Tmg2001.Properties.Resources.RequiredField_ArrayDirections);
            }

            // Every array must have a lane assigned.
            var tmgArrayInformation = TmgLookup.TmgArrayInformation(site, _dataPersistence);
            // A lane of 0 counts as unassigned.
            if (tmgArrayInformation.Values.Any(p => p.Lane == 0))
            {
                missingFields.Add(Tmg2001.Properties.Resources.RequiredField_TmgLane);
            }

            var passed = missingFields.Count == 0;
            // For example, with county and lane missing, the message gets the device name and the
            // two localized names joined by ", ".
            if (!passed)
                output.ProcessingMessages.AddInfo(
                    string.Format(CultureInfo.CurrentCulture,
                        Tmg2001.Properties.Resources.MandatoryFieldsMissing,
                        site.DeviceDetail.Name, string.Join(", ", missingFields)));

            // A failed check is cached as well as a passed one, so a site that fails is not
            // checked again in this run.
            _requiredFieldsPresent[cacheKey] = passed;
            return passed;
        }

        /// <summary>
        /// Builds the volume provider: columns by day of week, rows and sections by date, Interval
        /// 60, for the given study.
        /// </summary>
        private IDeviceBinnedDataProvider GetVolumeProcessor(int study, int preferredInterval)
        {
            return new DeviceBinnedDataProvider(new CombinedBinnedDataFiles())
            {
                Column = BinnedStudyHeadingType.YearMonthDayOfWeek,
                Row = BinnedStudyHeadingType.YearMonthDay,
                Section = BinnedStudyHeadingType.YearMonthDay,
                Interval = 60,
                StudyIndex = study
            };
        }

        public override string Text => Resources.Tmg2001StudyProcessor_Text;

        public override string ToolTip => Resources.Tmg2001StudyProcessor_ToolTip;

        /// <summary>
        /// This processor offers no options.
        /// </summary>
        public override object ProcessorOptions => null;

        public override int SortOrder => 2; // for TMG2001
    }
}
