/*
 * Shared base for commands that turn binned study data into export files. For each combined binned
 * dataset it resolves the site and station details, skips sites lacking required fields or a
 * matching array, skips starts already tracked, converts the data with the given processor, writes
 * it to the named file and marks the source studies as processed. A failure on one dataset is
 * reported as a message and the loop moves on.
 */
using Tormera.Communications;
using DorriVia;
using DataCollection.Reporting.Abstractions;
using System;
using System.Collections.Generic;
using System.Linq;
using Tormera.Common.IO;
using Tormera.Common.Commands;
using Tormera.Devices.DataCollection.Common;
using Tormera.Devices.DataCollectionGui.ViewModel;
using Tmg.Properties;
using System.Globalization;

namespace Tmg.Common
{
    internal abstract class TmgStudyProcessorBase
        : WpfUiCommandBase<MultipleSiteStudyProcessingContext>, IMultipleStudyProcessor
    {
        /// <summary>
        /// Kept for the object's lifetime, so a file named in an earlier run is not announced
        /// again.
        /// </summary>
        protected readonly List<string> _outputFileNames = new List<string>();

        private readonly IOutputFile _writeUsing;
        protected readonly ITmgNaming _naming;
        protected readonly IDataPersistence _dataPersistence;
        protected readonly SiteRepository _siteRepository;
        protected readonly IDataPersistenceOperations _dataPersistenceOperations;

        protected TmgStudyProcessorBase(IOutputFile writeUsing, ITmgNaming naming, IDataPersistence dataPersistence, IDataPersistenceOperations dataPersistenceOperations)
        {
            _writeUsing = writeUsing;
            _naming = naming;
            _dataPersistence = dataPersistence;
            _siteRepository = new SiteRepository(_dataPersistence);
            _dataPersistenceOperations = dataPersistenceOperations;
        }

        protected void PerformSpecificBinnedStudyProcessing(MultipleSiteStudyProcessingContext parameter, TmgProcessingOutput currentRunOutput, Dictionary<string, object> trackingDictionary, Func<BinnedStudySummary, bool> studiesMatching, Predicate<ITmgArrayDetails> withAtLeastOneArrayMatching, DataProviderFactory dataProviderFactory, ITmgExportFromBinned processor)
        {
            foreach (var binnedData in parameter.GetCombinedReportableBinnedDataForSelection<ReportableBinnedData>(dataProviderFactory, studiesMatching))
            {
                // These reads sit outside the try block, so a failure here ends the loop instead
                // of becoming a message.
                var siteIdParameter = binnedData.Parameters["SiteId"].Value;
                var stationIdParameter = binnedData.Parameters["StationId"].Value;
                try
                {
                    var site = _siteRepository.GetSiteFor(siteIdParameter, stationIdParameter);

                    var details = TmgLookup.TmgStationDetails(site, _dataPersistence);

                    if (!RequiredFieldsPresent(site, currentRunOutput))
                        continue;

                    if (!TmgLookup.AtLeastOneArrayMatches(site, _dataPersistence, withAtLeastOneArrayMatching))
                        continue;

                    // Key is site id, station id and start time in the "u" format; the caller's
                    // dictionary keeps it, so the same dataset start is processed once per
                    // dictionary.
                    var tracker = string.Format("{0}_{1}_{2:u}", siteIdParameter, stationIdParameter, binnedData.Start);
                    if (trackingDictionary.ContainsKey(tracker)) continue; // Processed as part of multiday
                    trackingDictionary.Add(tracker, null);

                    binnedData.Site = site;
                    // A false result from the conversion skips writing and leaves the studies'
                    // processed date unchanged.
                    if (!processor.ConvertFromReportableBinnedData(binnedData, Convert.ToInt32(binnedData.MainInterval.TotalMinutes)))
                        continue;

                    WriteOutputToFile(site, details, binnedData, processor, currentRunOutput);

                    // Reached only after the write succeeded; a write exception leaves the studies
                    // unmarked.
                    _dataPersistenceOperations.UpdateProcessedDate(binnedData.AssociatedStudySummaries.Select(s => s.ImportedStudyId).ToArray());
                }
                catch (Exception ex)
                {
                    // Report detailed exception messages for those not already dealt with.
                    {
                        string message = $"{siteIdParameter}-{stationIdParameter} : {ex.Message}";

                        // Ordinal text match keeps a repeated failure from adding duplicate
                        // messages.
                        if (!currentRunOutput.ProcessingMessages.Any(p => string.Equals(p.LocalizedText, message, StringComparison.Ordinal)))
                        {
                            currentRunOutput.ProcessingMessages.AddInfo(message);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Builds the file name from the site, station details, data start and export format,
        /// announces a file name once, then writes the export.
        /// </summary>
        protected void WriteOutputToFile(ISite site, ITmgStationDetails details, IReportableData reportableData, ITmgExport export, TmgProcessingOutput tmgProcessingOutput)
        {
            var filename = _naming.GetFullFilename(site, details, reportableData.Start, export.ExportFilenameFormat);

            // Write this to our progress list.
            if (!_outputFileNames.Contains(filename))
            {
                tmgProcessingOutput.ProcessingMessages.AddFileInfo(string.Format(CultureInfo.CurrentCulture, Resources.RecordMessageFormat, export.LocalizedExportName), filename);
                _outputFileNames.Add(filename);
            }

            // An export that does not append first reads the existing file's contents before the
            // file is reopened for writing.
            if (System.IO.File.Exists(filename) && !export.AppendsToExisting)
            {
                using (var reader = new System.IO.StreamReader(filename))
                    export.ReadFrom(reader);
            }

            // Process outouts...
            new Tormera.Common.PathUtility().IfNecessaryCreateDirectoryFromFilename(filename);
            // The writer is shared across calls and closed in the finally block even if WriteTo
            // throws.
            _writeUsing.Open(filename, export.AppendsToExisting);
            try
            {
                export.WriteTo(_writeUsing);
            }
            finally
            {
                _writeUsing.Close();
            }
        }
        /// <summary>
        /// Returning false skips the site; the run output is passed in as well.
        /// </summary>
        protected abstract bool RequiredFieldsPresent(ISite site, TmgProcessingOutput output);

        public MultipleStudyProcessingGroupType ProcessorGroup => MultipleStudyProcessingGroupType.Level0;

        public abstract object ProcessorOptions { get; }
        public abstract int SortOrder { get; }
    }
}
