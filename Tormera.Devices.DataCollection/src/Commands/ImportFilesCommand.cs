/*
 * Imports binned and PVR device data files into per-site data folders and records the studies they
 * hold as ImportedStudy entries. InternalExecuteAsync walks the selected files on a background
 * task. ImportFile picks a reader by extension and falls back to the other format when that fails.
 * Each format method validates the file, finds or creates its site, and holds the DeviceDetail
 * update mutex while it works. It then calls PlaceFileIntoSiteDataFolder to copy or move and
 * archive the file, adds or updates study entries and site counters, and finishes with
 * UpdateSiteDetails, which stores the device detail.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Newtonsoft.Json.Linq;
using Tormera.Common;
using Tormera.Common.Commands;
using Tormera.Devices.DataCollection.ADR.Binned;
using Tormera.Devices.DataCollection.ADR.CommonHeader;
using Tormera.Devices.DataCollection.ADR.PVR;
using Tormera.Devices.DataCollection.Common;
using Tormera.Devices.DataCollection.DataModel;
using log4net;
using Tormera.Common.Gui.ViewModel;
using Tormera.Communications;
using Tormera.Communications.DataModel;
using DorriVia;
using Tormera.Devices.DataCollection.ADR.Common;
using Tormera.Devices.DataCollection.Properties;

namespace Tormera.Devices.DataCollection.Commands
{
    public class ImportFilesCommand : WpfUiAsyncCommandBase<ImportFilesCommandParameters>
    {
        /// <summary>
        /// Argument 0 is the directory separator, 1 the start time and 2 the extension, so a file
        /// lands in a year-month subfolder, named by month, day, hour and minute of its start.
        /// </summary>
        private const string PreferredFileNameTemplate = "{1:yyyyMM}{0}{1:MMddHHmm}{2}";
        /// <summary>
        /// All archived copies share one Archive subfolder and their names carry no year, so name
        /// clashes are resolved later through GetUniquePath.
        /// </summary>
        private const string ArchiveFileNameTemplate = "Archive{0}{1:MMddHHmm}{2}";

        private readonly IFileUtility _fileUtility;

        private readonly IFileLoadShim
            _loadShim;

        private readonly ImportNotifier _notifier;
        private readonly IDataPersistence _persistUsing;
        private readonly SiteHelper _siteHelper;

        private readonly ILog _logger = LogManager.GetLogger(typeof(ImportFilesCommand));

        /// <summary>
        /// Cache of study details keyed by study hash; filled only with details found in
        /// persistence, never with ones built fresh in LocateOrBuildStudyDetail.
        /// </summary>
        private readonly Dictionary<string, BinnedStudyDetail> _knownStudyTypes =
            new Dictionary<
                string,
                BinnedStudyDetail>();

        public ImportFilesCommand(IDataPersistence persistUsing, IFileLoadShim loadShim, IFileUtility fileUtility,
            SiteHelper siteHelper, IImportNotifier notifier)
        {
            _persistUsing = persistUsing;
            _siteHelper = siteHelper;
            // The notifier must be an ImportNotifier, because the as-cast yields null for any
            // other implementation and Imported and Complete are later called on this field.
            _notifier = notifier as ImportNotifier;
            _loadShim = loadShim;
            _fileUtility = fileUtility;
        }
        protected override async Task InternalExecuteAsync(ImportFilesCommandParameters parameter)
        {
            int successfullyImported = 0;
            // Secondary progress counts files: one step per entry in Files, starting from zero.
            parameter.Progress.Secondary.TotalSteps = parameter.Files.Count;
            parameter.Progress.Secondary.CurrentStep = 0;
            
            var importCancellationTokenSource = parameter.Progress.GetCancellationTokenSource();
            try
            {
                // If the token is already cancelled before the task starts, awaiting Task.Run
                // throws OperationCanceledException, which the empty catch below absorbs;
                // cancellation during the loop instead breaks out cleanly after the current file.
                await Task.Run(delegate
                {
                    foreach (string file in parameter.Files)
                    {
                        if (importCancellationTokenSource.IsCancellationRequested)
                        {
                            break;
                        }

                        // Incremented before the import so the step shown is the one-based number
                        // of the file being processed.
                        ++parameter.Progress.Secondary.CurrentStep;
                        parameter.Progress.Secondary.Description = string.Format(CultureInfo.CurrentCulture,
                            Resources.ImportingFile, _fileUtility.CompactPathToLength(file, 60));
                        if (ImportFile(
                            file,
                            parameter))
                        {
                            successfullyImported++;
                        }
                    }
                }, importCancellationTokenSource.Token);
            }
            catch (OperationCanceledException)
            {
            }

            // The same token source decides which summary appears, so a cancellation that came
            // after the last file still reports as cancelled.
            if (importCancellationTokenSource.IsCancellationRequested)
            {
                parameter.Progress.Secondary.Description = string.Format(CultureInfo.CurrentCulture,
                    Resources.ImportCancelled, successfullyImported, parameter.Files.Count);
            }
            else
            {
                parameter.Progress.Secondary.Description = string.Format(CultureInfo.CurrentCulture,
                    Resources.SuccessfullyImported, successfullyImported, parameter.Files.Count);
            }

            parameter.Progress.Primary.Reset(true);
            parameter.Progress.Secondary.Reset(false);
            
            // Cancelled only after the summary text is chosen, so this call cannot change which
            // message was shown.
            await importCancellationTokenSource.CancelAsync();
            
            _notifier.Complete();
        }

        public override string Text => "Import";
        public override string ToolTip => "Imports the selected data file(s)";

        private bool ImportFile(string file, ImportFilesCommandParameters parameter)
        {
            bool parsed = false;
            // Lowercasing first makes ".BIN" or ".Pvr" match the cases below; any other extension,
            // or none, goes straight to ImportAsUnknownData.
            string extension = System.IO.Path.GetExtension(file.ToLowerInvariant());

            switch (extension)
            {
                case ".bin":
                    parsed = ImportAsBinnedData(file, parameter);
                    break;
                case ".pvr":
                    parsed = ImportAsPvrData(file, parameter);
                    break;
            }

            if (!parsed)
            {
                // For a .bin file whose binned import failed, this now tries only PVR, and the
                // reverse for .pvr; other extensions try both.
                parsed = ImportAsUnknownData(file, extension, parameter);
            }

            if (!parsed)
            {
                _logger.WarnFormat("Unable to import {0}", file);
                // Both the log warning and the persisted warning are written only after every
                // reader has failed.
                AddImportWarning(file);
            }

            return parsed;
        }

        private bool ImportAsPvrData(string file, ImportFilesCommandParameters parameter)
        {
            bool parsed = false;
            bool acquiredMutex = false;
            try
            {
                if (_loadShim.TryOpenFileAsAdrPvrData(file, out var pvrData))
                {
                    // PVR files stop at the first validation error, whereas binned files use
                    // LogValidationFailures to persist each loggable failure.
                    if (pvrData.PerformValidation(StandardValidationHandler.StopOnFirstError, null))
                    {
                        _logger.Debug("Getting site for " + file);
                        ISite? site = _siteHelper.GetSiteAssociatedWith(pvrData);
                        JObject metadata = pvrData.GetApplicableMetadata();

                        // The mutex is taken after the site lookup but before any site is created,
                        // and work continues whether or not the wait succeeded; acquiredMutex only
                        // tells finally whether to release.
                        acquiredMutex = DeviceDetail.UpdateMutex.WaitOne(DeviceDetail.DefaultMutexTimespan, false);

                        if (site == null)
                        {
                            _logger.Debug("Site for " + file + " was null. Creating a new one");
                            var device = _siteHelper.CreateDeviceBasedOn(pvrData, metadata);
                            // The new device's study configuration must be updated from the file
                            // before the site is built from that device.
                            pvrData.UpdateSetupFileArraySettings(device.StudyConfiguration, metadata);

                            site = _siteHelper.CreateSiteBasedOn(pvrData, metadata, device, true);
                        }

                        _logger.Debug("Getting updated metadata for " + file);
                        // site is non-null here, either found above or just created.
                        _siteHelper.UpdateLocationFromMetadata(site!, metadata);

                        string preferredFileName = string.Format(CultureInfo.InvariantCulture, PreferredFileNameTemplate,
                            Path.DirectorySeparatorChar, pvrData.Started, FileTypeFlag.PVR.GetPreferredExtension());
                        string archiveFileName = string.Format(CultureInfo.InvariantCulture, ArchiveFileNameTemplate,
                            Path.DirectorySeparatorChar, pvrData.Started, FileTypeFlag.PVR.GetPreferredExtension());
                        // Moves or copies the file into place and reports whether a file with the
                        // same target name already existed and whether this one finishes later.
                        var importProcessing = PlaceFileIntoSiteDataFolder(file, site!, preferredFileName,
                            archiveFileName, pvrData,
                            f => _loadShim.OpenFileAsAdrPvrData(f), parameter.MoveOnCompletion);
                        switch (importProcessing)
                        {
                            case ImportedFileState.NotPreviouslyImported:
                                AddStudyEntryFor(site!, pvrData, preferredFileName);
                                break;
                            case ImportedFileState.PreviouslyImportedAndUpdated:
                                // A PVR file holds one study, so its entry is found by site and
                                // file path alone, without a study index.
                                var importedStudy = _persistUsing.Query<ImportedStudy>(f =>
                                    f.Where(p => p.SiteId == site.Id && p.FilePath == preferredFileName)).FirstOrDefault();

                                if (importedStudy != null)
                                {
                                    // Only the finish time is refreshed. A study that was already
                                    // judged good or bad leaves its validated or invalid count and
                                    // goes back into the pending count; its ValidationState field
                                    // is not changed here.
                                    importedStudy.DeviceLocalFinish = pvrData.ActualFinished;
                                    switch (importedStudy.ValidationState)
                                    {
                                        case StudyValidationState.NotValidated:
                                            break;
                                        case StudyValidationState.ValidatedGood:
                                            site.DeviceDetail.ValidatedStudyCount--;
                                            site.DeviceDetail.PendingStudyCount++;
                                            break;
                                        case StudyValidationState.ValidatedBad:
                                            site.DeviceDetail.InvalidStudyCount--;
                                            site.DeviceDetail.PendingStudyCount++;
                                            break;
                                        default:
                                            // This throw is caught by the outer catch, so the file
                                            // reports as not imported even though it has already
                                            // been placed in the site folder.
                                            throw new ArgumentOutOfRangeException(nameof(ImportedStudy.ValidationState), importedStudy.ValidationState,
                                                "This validation state is not supported.");
                                    }

                                    _persistUsing.Store(importedStudy);
                                }
                                else
                                {
                                    AddStudyEntryFor(site!, pvrData, preferredFileName);
                                }

                                break;
                            case ImportedFileState.PreviouslyImportedNotUpdated:
                                // Re-adds an entry only when the file was placed earlier but its
                                // study record is missing, keeping entries unique per site and
                                // path.
                                if (!_persistUsing.Query<ImportedStudy>(f =>
                                    f.Where(p => p.SiteId == site.Id && p.FilePath == preferredFileName)).Any())
                                {
                                    AddStudyEntryFor(site!, pvrData, preferredFileName);
                                }
                                break;
                            default:
                                throw new ArgumentOutOfRangeException(nameof(importProcessing), importProcessing,
                                    "The processing state is not supported.");
                        }
                        
                        // PVR passes Started while binned passes ActualStarted; PVR contributes no
                        // heading flags and binned no PVR flags.
                        UpdateSiteDetails(site.DeviceDetail, pvrData.Started, pvrData.ActualFinished, BinnedStudyHeadingFlags.None, pvrData.Fields);
                        
                        _logger.InfoFormat("Successfully imported PVR data file {0}", file);
                        parsed = true;
                    }
                }
            }
            catch (Exception e)
            {
                // Any failure, including exceptions rethrown by PlaceFileIntoSiteDataFolder, makes
                // this method return false, which lets ImportFile try the other format.
                _logger.Error("Unexpected exception during import.", e);
            }
            finally
            {
                // WaitOne and ReleaseMutex both run synchronously on the same thread in this
                // method, which a Mutex requires. acquiredMutex also stays false when the file
                // never opened or failed validation, so the warning below is written in those
                // cases too.
                if (acquiredMutex)
                {
                    DeviceDetail.UpdateMutex.ReleaseMutex();
                }
                else
                {
                    _logger.Warn(
                        $"Mutex {DeviceDetail.UpdateMutex.Name} was not successfully acquired within the expected timespan ({DeviceDetail.DefaultMutexTimespan}).");
                }
            }

            return parsed;
        }

        private void AddStudyEntryFor(ISite site, PvrDataFile pvrData, string preferredFileName)
        {
            // Counterpart for PVR data: StudyIndex is always 0 and the PVR fields are recorded in
            // place of heading flags.
            var importedStudy = new ImportedStudy
            {
                SiteId = site.Id,
                Bin = BinnedStudyHeadingFlags.None,
                DeviceLocalStart = pvrData.Started,
                DeviceLocalFinish = pvrData.ActualFinished,
                FilePath = preferredFileName,
                Pvr = pvrData.Fields,
                StudyIndex = 0,
                ImportedUtc = DateTime.UtcNow
            };
            _persistUsing.Save(importedStudy, true);
            // Each new entry counts as pending; the in-memory counter is stored later by
            // UpdateSiteDetails.
            site.DeviceDetail.PendingStudyCount++;
        }

        private bool ImportAsBinnedData(string file, ImportFilesCommandParameters parameter)
        {
            bool parsed = false;
            bool acquiredMutex = false;
            try
            {
                if (_loadShim.TryOpenFileAsAdrBinnedData(file, out var binnedData))
                {
                    // Unlike the PVR path, the mutex is requested straight after opening, before
                    // validation and the site lookup.
                    acquiredMutex = DeviceDetail.UpdateMutex.WaitOne(DeviceDetail.DefaultMutexTimespan, false);

                    JObject metadata = binnedData.GetApplicableMetadata();

                    if (binnedData.PerformValidation(LogValidationFailures, null))
                    {
                        _logger.Debug("Getting site for " + file);
                        ISite? site = _siteHelper.GetSiteAssociatedWith(binnedData);

                        if (site == null)
                        {
                            _logger.Debug("Site for " + file + " was null. Creating a new one");
                            var device = _siteHelper.CreateDeviceBasedOn(binnedData, metadata);
                            binnedData.UpdateSetupFileStudySettings(device.StudyConfiguration, metadata);
                            site = _siteHelper.CreateSiteBasedOn(binnedData, metadata, device, true);
                        }

                        _logger.Debug("Updating metadata for " + file);
                        _siteHelper.UpdateLocationFromMetadata(site, metadata);

                        string preferredFileName = string.Format(CultureInfo.InvariantCulture, PreferredFileNameTemplate,
                            Path.DirectorySeparatorChar, binnedData.Started, FileTypeFlag.Bin.GetPreferredExtension());
                        string archiveFileName = string.Format(CultureInfo.InvariantCulture, ArchiveFileNameTemplate,
                            Path.DirectorySeparatorChar, binnedData.Started, FileTypeFlag.Bin.GetPreferredExtension());
                        var deviceDetail = site.DeviceDetail;
                        _logger.InfoFormat(CultureInfo.InvariantCulture, "Initial counts for {0} before updating: {1}, {2}, {3}", deviceDetail.Name,
                            deviceDetail.PendingStudyCount, deviceDetail.InvalidStudyCount, deviceDetail.ValidatedStudyCount);
                        // The placement result applies to every study in the file, so all its
                        // studies follow the same branch below.
                        var importProcessing = PlaceFileIntoSiteDataFolder(file, site, preferredFileName,
                            archiveFileName, binnedData,
                            f => _loadShim.OpenFileAsAdrBinnedData(f), parameter.MoveOnCompletion);
                        // A study's position in Studies, together with site and file path, forms
                        // the key used to find its entry on later imports.
                        int studyIndex = 0;
                        foreach (var study in binnedData.Studies)
                        {
                            _logger.Debug(
                                $"Processing study {studyIndex + 1} from {file}");
                            // All three ImportedFileState values are handled, so no default is
                            // needed.
                            switch (importProcessing)
                            {
                                case ImportedFileState.NotPreviouslyImported:
                                    AddStudyEntryFor(study, site, binnedData, preferredFileName, studyIndex);
                                    break;
                                case ImportedFileState.PreviouslyImportedNotUpdated:
                                    AddStudyEntryIfMissing(study, site, binnedData, preferredFileName,
                                        studyIndex);
                                    break;
                                case ImportedFileState.PreviouslyImportedAndUpdated:
                                    UpdatePreviousStudyEntry(study, site, binnedData, preferredFileName,
                                        studyIndex);
                                    break;
                            }

                            studyIndex++;
                            _logger.InfoFormat(CultureInfo.CurrentCulture, "Counts for {0} after processing study {4}: {1}, {2}, {3}", deviceDetail.Name,
                                deviceDetail.PendingStudyCount, deviceDetail.InvalidStudyCount, deviceDetail.ValidatedStudyCount, studyIndex);
                        }

                        _logger.Debug("Updating site details for " + file);
                        // Stored once per file after all studies, so the counters changed per
                        // study are persisted together here.
                        UpdateSiteDetails(site.DeviceDetail, binnedData.ActualStarted, binnedData.ActualFinished,
                            binnedData.HeadingFlags, PvrVehicleDetailFlags.None);

                        _logger.InfoFormat("Successfully imported binned data file {0}", file);
                        parsed = true;
                    }
                }
            }
            catch (Exception e)
            {
                _logger.Error("Unexpected exception during import.", e);
            }
            finally
            {
                if (acquiredMutex)
                {
                    DeviceDetail.UpdateMutex.ReleaseMutex();
                }
                else
                {
                    _logger.Warn(
                        $"Mutex {DeviceDetail.UpdateMutex.Name} was not successfully acquired within the expected timespan ({DeviceDetail.DefaultMutexTimespan}).");
                }
            }

            return parsed;
        }

        /// <summary>
        /// Validation callback for binned files: loggable failures are persisted as system log
        /// messages, with "Import" as the source when theirs is blank.
        /// </summary>
        private bool LogValidationFailures(object sender, IValidationFailure failure)
        {
            if (failure is LoggableValidationFailure m)
            {
                _persistUsing?.Save(new SystemLogMessage()
                {
                    Source = string.IsNullOrWhiteSpace(m.Source) ? "Import" : m.Source,
                    Level = m.Level,
                    MessageId = m.Id,
                    Parameters = m.Parameters
                }, false);
            }

            // Returns true only for failures of Unspecified severity; every other severity returns
            // false.
            return failure.Severity == ValidationFailureSeverity.Unspecified;
        }

        private void AddStudyEntryIfMissing(BinnedStudy study, ISite site, AdrBinnedDataFile binnedData,
            string preferredFileName, int studyIndex)
        {
            // Checks the same site, path and index key used by UpdatePreviousStudyEntry, so a
            // re-import of an unchanged file adds entries only for studies not yet recorded.
            bool keyExists = _persistUsing.Query<ImportedStudy>(f =>
                f.Where(p => p.SiteId == site.Id && p.FilePath == preferredFileName && p.StudyIndex == studyIndex)).Any();
            if (!keyExists)
            {
                AddStudyEntryFor(study, site, binnedData, preferredFileName, studyIndex);
            }
        }

        private void UpdatePreviousStudyEntry(BinnedStudy study, ISite site, AdrBinnedDataFile binnedData, string preferredFileName, int studyIndex)
        {
            try
            {
                var importedStudy = _persistUsing.Query<ImportedStudy>(f =>
                    f.Where(p => p.SiteId == site.Id && p.FilePath == preferredFileName && p.StudyIndex == studyIndex)).FirstOrDefault();

                // A file that changed may hold more studies than before; indexes with no entry yet
                // get new ones.
                if (importedStudy == null)
                {
                    AddStudyEntryFor(study, site, binnedData, preferredFileName, studyIndex);
                }
                else
                {
                    // Same counter handling as the PVR path: validated or invalid counts give one
                    // back to pending, and ValidationState stays as it was.
                    importedStudy.DeviceLocalFinish = binnedData.ActualFinished;
                    switch (importedStudy.ValidationState)
                    {
                        case StudyValidationState.NotValidated:
                            break;
                        case StudyValidationState.ValidatedGood:
                            site.DeviceDetail.ValidatedStudyCount--;
                            site.DeviceDetail.PendingStudyCount++;
                            break;
                        case StudyValidationState.ValidatedBad:
                            site.DeviceDetail.InvalidStudyCount--;
                            site.DeviceDetail.PendingStudyCount++;
                            break;
                        default:
                            throw new ArgumentOutOfRangeException();
                    }

                    _persistUsing.Store(importedStudy);
                }
            }
            catch (Exception e)
            {
                // The exception is written to the console and rethrown, so it reaches
                // ImportAsBinnedData's catch and the file counts as not imported.
                Console.WriteLine(e);
                throw;
            }
        }

        private void AddStudyEntryFor(BinnedStudy study, ISite site, AdrBinnedDataFile binnedData,
            string preferredFileName, int studyIndex)
        {
            // Reuses a cached or persisted detail with the same study hash, otherwise builds a new
            // one from the study.
            var studyDetail = LocateOrBuildStudyDetail(study);
            var importedStudy = new ImportedStudy
            {
                SiteId = site.Id,
                Bin = study.HeadingFlags,
                DeviceLocalStart = binnedData.Started,
                DeviceLocalFinish = binnedData.ActualFinished,
                FilePath = preferredFileName,
                Pvr = PvrVehicleDetailFlags.None,
                StudyIndex = studyIndex,
                ImportedUtc = DateTime.UtcNow,
                BinnedStudyDetail = studyDetail
            };
            _persistUsing.Save(importedStudy, true);
            site.DeviceDetail.PendingStudyCount++;
        }

        /// <summary>
        /// Merges one file's flags and time range into the device detail and stores it.
        /// </summary>
        private void UpdateSiteDetails(DeviceDetail siteDeviceDetail, DateTime startTime, DateTime endTime,
            BinnedStudyHeadingFlags binnedDataFlags, PvrVehicleDetailFlags pvrVehicleDetailFlags)
        {
            // OR-ing alone would give the same result; the check only skips an assignment that
            // changes nothing. Example: Bin holding A plus incoming A|B becomes A|B.
            if (!siteDeviceDetail.Bin.ContainsAll(binnedDataFlags))
            {
                siteDeviceDetail.Bin |= binnedDataFlags;
            }

            if (!siteDeviceDetail.Pvr.ContainsAll(pvrVehicleDetailFlags))
            {
                siteDeviceDetail.Pvr |= pvrVehicleDetailFlags;
            }

            // Widens the imported range. Example: an earliest value of 09:00 and a file starting
            // 08:30 give 08:30, and its 10:00 end replaces a latest value of 09:45.
            if (startTime < siteDeviceDetail.EarliestImportedData)
            {
                siteDeviceDetail.EarliestImportedData = startTime;
            }

            if (siteDeviceDetail.MostRecentImportedData < endTime)
            {
                siteDeviceDetail.MostRecentImportedData = endTime;
            }
            
            _logger.InfoFormat(CultureInfo.InvariantCulture, "Updating {0}. Counts: {1},{2},{3}", siteDeviceDetail.Name, siteDeviceDetail.PendingStudyCount, siteDeviceDetail.InvalidStudyCount, siteDeviceDetail.ValidatedStudyCount);
            _persistUsing.Store(siteDeviceDetail, true);
        }

        private BinnedStudyDetail LocateOrBuildStudyDetail(BinnedStudy study)
        {
            string studyHash = study.StudyHash();
            // A cache hit skips the persistence query entirely.
            if (_knownStudyTypes.TryGetValue(studyHash, out var detail)) return detail;
            var studyDetail = _persistUsing.Query<BinnedStudyDetail>(s =>
                s.Where(q => q.StudyHash == studyHash)).FirstOrDefault();
            if (studyDetail != null)
            {
                _knownStudyTypes[studyDetail.StudyHash] = studyDetail;
            }
            else
            {
                //Build one from the known study
                studyDetail = BinnedStudyDetail.BuildFromStudy(study);
            }

            return studyDetail;
        }

        /// <summary>
        /// The finish time stamp of a file, or its actual finish where it has no finish time stamp.
        /// </summary>
        private static DateTime FinishTimeStampOf(BaseFileHeader file)
        {
            // DateTime.MaxValue marks a file with no finish stamp; header types other than the two
            // below return MaxValue unchanged.
            if (file.Finished == DateTime.MaxValue)
            {
                if (file is AdrBinnedDataFile binnedData)
                {
                    return binnedData.ActualFinished;
                }
                if (file is PvrDataFile pvrData)
                {
                    return pvrData.ActualFinished;
                }
            }
            return file.Finished;
        }

        /// <summary>
        /// Places the file as preferredFileName under the site's data folder and reports which
        /// ImportedFileState applies. Older copies, or an incoming copy that is not newer, go to a
        /// unique path under the archive folder. Any exception is logged, recorded as an import
        /// warning and rethrown.
        /// </summary>
        private ImportedFileState PlaceFileIntoSiteDataFolder(string file, ISite site, string preferredFileName, string archiveFileName, BaseFileHeader fileHeader,
            Func<string, BaseFileHeader> existingFileLoader, bool moveInsteadOfCopy)
        {
            try
            {
                ImportedFileState importedFileState;
                // The target is resolved against the Data standard folder, while the archive path
                // below is resolved against the Archive folder.
                string originalPath =
                    _fileUtility.GetAbsolutePath(
                        System.IO.Path.Combine(site.LocalDataManager.DataFolder, preferredFileName), StandardFolder.Data);
                if (_fileUtility.Exists(originalPath))
                {
                    string archivePath = System.IO.Path.Combine(site.LocalDataManager.DataFolder, archiveFileName);
                    string absoluteArchivePath = _fileUtility.GetAbsolutePath(archivePath,
                        StandardFolder.Archive);
                    // The unique archive path is computed even when nothing ends up archived.
                    string uniqueArchivePath = _fileUtility.GetUniquePath(absoluteArchivePath);
                    // Reads the file already in place with the caller's format-specific loader so
                    // the two finish times can be compared.
                    var existingFile = existingFileLoader.Invoke(originalPath);

                    // A tie counts as not updated. Example: existing finish 12:00 and incoming
                    // 12:00 gives PreviouslyImportedNotUpdated, while an incoming 12:30 gives
                    // PreviouslyImportedAndUpdated. Re-importing the placed file itself always
                    // ties, because both sides read the same file.
                    if (FinishTimeStampOf(existingFile) >= FinishTimeStampOf(fileHeader))
                    {
                        importedFileState = ImportedFileState.PreviouslyImportedNotUpdated;
                        // The comparison is ordinal and ignores case, so only a path spelled as
                        // the same absolute path counts as the file already in place and is left
                        // untouched.
                        if (!string.Equals(file, originalPath, StringComparison.OrdinalIgnoreCase))
                        {
                            if (moveInsteadOfCopy)
                            {
                                _fileUtility.MoveFileCreatingFolderIfNecessary(file, uniqueArchivePath);
                            }
                            else
                            {
                                _fileUtility.CopyFileCreatingFolderIfNecessary(file, uniqueArchivePath, false);
                            }
                        }
                    }
                    else
                    {
                        importedFileState = ImportedFileState.PreviouslyImportedAndUpdated;
                        //Before replacing the old one, move it to the archive if the pathname is different.
                        if (!string.Equals(file, originalPath, StringComparison.OrdinalIgnoreCase))
                        {
                            // The old file must leave the target path before the incoming one is
                            // moved or copied onto it.
                            _fileUtility.MoveFileCreatingFolderIfNecessary(originalPath, uniqueArchivePath);
                            if (moveInsteadOfCopy)
                            {
                                _fileUtility.MoveFileCreatingFolderIfNecessary(file, originalPath);
                            }
                            else
                            {
                                _fileUtility.CopyFileCreatingFolderIfNecessary(file, originalPath, false);
                            }
                        }

                        // The notifier hears only of files that were actually written to the
                        // target path, never of ones sent to the archive.
                        _notifier.Imported(file, originalPath);
                    }
                }
                else
                {
                    importedFileState = ImportedFileState.NotPreviouslyImported;
                    if (moveInsteadOfCopy)
                    {
                        _fileUtility.MoveFileCreatingFolderIfNecessary(file, originalPath);
                    }
                    else
                    {
                        _fileUtility.CopyFileCreatingFolderIfNecessary(file, originalPath, false);
                    }

                    // A first import is always written to the target path and reported.
                    _notifier.Imported(file, originalPath);
                }

                _logger.DebugFormat("File {0} appears to be from {1} and has been moved to {2}",
                    Path.GetFileName(file),
                    site.DeviceDetail.Name, originalPath);
                return importedFileState;
            }
            catch (Exception e)
            {
                _logger.DebugFormat("File name was {0}", file);
                _logger.Error("Unexpected exception during import processing.", e);
                _logger.DebugFormat("Site ID is {0}", site != null ? site.Id : "Unknown");
                if (site != null && site.LocalDataManager == null) _logger.Debug("Site has no local data manager");
                AddImportWarning(file);
                // Rethrown so the calling import method's catch turns it into a failed import.
                throw;
            }
        }

        private void AddImportWarning(string file)
        {
            // Saved with the fixed "Import" source and "BadFormat" id at Error level, with the
            // file path as the message's only detail.
            _persistUsing?.Save(new SystemLogMessage("Import", "BadFormat", file, StatusLevel.Error,
                SupportedMessageOperationFlags.None), false);
        }

        private bool ImportAsUnknownData(string file, string extension, ImportFilesCommandParameters parameter)
        {
            bool parsed = false;
            //File wasn't parsed using its extension
            //Try it as a binned file
            if (!string.Equals(extension, ".bin", StringComparison.OrdinalIgnoreCase))
            {
                // Example: "data.txt" goes to the binned reader here, while "data.bin" skips it
                // because ImportFile already tried it.
                parsed = ImportAsBinnedData(file, parameter);
            }

            //Try it as a pvr file if you're not parsed yet
            if (!string.Equals(extension, ".pvr", StringComparison.OrdinalIgnoreCase) && !parsed)
            {
                // Reached only if binned parsing failed or was skipped; a ".pvr" file never
                // returns to the PVR reader.
                parsed = ImportAsPvrData(file, parameter);
            }

            return parsed;
        }

        /// <summary>
        /// Outcome of PlaceFileIntoSiteDataFolder, which tells the import methods whether to add,
        /// add if missing, or update study entries.
        /// </summary>
        private enum ImportedFileState
        {
            /// <summary>
            /// No file existed at the target path, so every study gets a new entry.
            /// </summary>
            NotPreviouslyImported,
            /// <summary>
            /// A file was already in place and the incoming file finishes later, so it replaced the
            /// old one, which went to the archive.
            /// </summary>
            PreviouslyImportedAndUpdated,
            /// <summary>
            /// A file was already in place and finishes no earlier than the incoming one, so the
            /// incoming file went to the archive and entries are added only where missing.
            /// </summary>
            PreviouslyImportedNotUpdated
        }
    }
}
