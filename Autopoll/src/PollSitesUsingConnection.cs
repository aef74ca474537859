/*
 * Polls the stations of a polling group that are reached through one channel with the same
 * connection parameters, one after the other. For each station it opens the device's connection,
 * then, as the group's settings ask: reads the device clock and sets it when it is off by more than
 * the maximum error, reads the device status and the selected status values, lists the current
 * files, downloads the files of the chosen types and attributes into the Autopoll download folder
 * (a folder for each site beneath it), marks them read, downloads and closes the current files,
 * and closes the connection. Every step is reported as a polling event, each file as a file event,
 * each status value as a status event, and each station's outcome as a DevicePolled event; each
 * attempt is stored as the device's poll data and its details are updated.
 * A station that does not answer stays in the poll until it has had AttemptsPerDevice attempts,
 * and Info.Status is Partial while any station remains, so that the task runs the poll again
 * later; after the last attempt the station is logged as failed in its device log.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;
using log4net;
using Tormera.Autopoll.Data;
using Tormera.Common;
using Tormera.Common.Services;
using Tormera.Communications;
using Tormera.Communications.DataModel;
using Tormera.Devices.DataCollection;
using Tormera.Devices.DataCollection.Common;
using Tormera.Devices.DataCollection.Tasks;
using TaskStatus = Tormera.Common.TaskStatus;

namespace Tormera.Autopoll
{
    /// <summary>
    /// Stations are added with AddSite, and Execute is then called one or more times on the same
    /// instance. The station list and attempt counts are kept between calls, so a later Execute
    /// retries only the stations that could not be reached.
    /// </summary>
    internal class PollSitesUsingConnection : ITormeraCommand, IProgressProvider
    {
        private readonly ILog _logger = LogManager.GetLogger(typeof(PollSitesUsingConnection));
        private readonly IPropertyService _properties;
        /// <summary>
        /// Relays the progress of each running device task as this poll's own progress; Run binds
        /// it to a task only while that task runs.
        /// </summary>
        private readonly ProgressAndStatusPropagation _propagateProgress;

        /// <summary>
        /// The stations still to poll, in the order they were added.
        /// </summary>
        private readonly List<ISite> _sites = new List<ISite>();

        /// <summary>
        /// The attempts made so far for each station, over every run of this poll.
        /// </summary>
        private readonly Dictionary<ISite, int> _attempts = new Dictionary<ISite, int>();

        /// <summary>
        /// Reads the download folder from the properties of the container.
        /// </summary>
        public PollSitesUsingConnection()
            : this(ObjectFactory.TryGetInstance<IPropertyService>())
        {
        }

        /// <summary>
        /// The properties may be null; DownloadFolder then resolves "." under the Database folder.
        /// </summary>
        public PollSitesUsingConnection(IPropertyService properties)
        {
            _properties = properties;
            _propagateProgress = new ProgressAndStatusPropagation(null, RaiseProgressUpdate);
        }

        public event EventHandler<PollingEventArgs> PollingEvent;

        /// <summary>
        /// Raised once per station outcome: after an attempt that reached the station, or after the
        /// last failed attempt. An unreachable station that still has attempts left raises no
        /// DevicePolled.
        /// </summary>
        public event EventHandler<PollingEventArgs> DevicePolled;

        public event EventHandler<PollingFileEventArgs> PollingFileEvent;

        public event EventHandler<PollingStatusEventArgs> PollingStatusEvent;

        public event EventHandler<ProgressEventArgs> OnProgressUpdate;

        /// <summary>
        /// Execute and PollSite read it without a null check (AttemptsPerDevice and every step
        /// flag), so it must be set before Execute.
        /// </summary>
        public AutopollTaskSettings Settings { get; set; }

        public TaskInfo Info { get; set; }

        /// <summary>
        /// Handed to every device task that Run starts, so cancelling it reaches the running task
        /// as well as the station loop.
        /// </summary>
        public CancellationTokenSource CancellationTokenSource { get; set; }

        public bool AbortRequested
        {
            get { return CancellationTokenSource != null && CancellationTokenSource.IsCancellationRequested; }
        }

        /// <summary>
        /// How long the stations of this poll have been connected, over all its runs.
        /// </summary>
        public TimeSpan TimeConnected { get; private set; }

        /// <summary>
        /// Adding the same station again lists it twice in _sites and resets its attempt count to
        /// 0.
        /// </summary>
        public void AddSite(ISite site)
        {
            _sites.Add(site);
            _attempts[site] = 0;
        }

        /// <summary>
        /// With no token set this does nothing, and AbortRequested stays false.
        /// </summary>
        public void RequestAbort()
        {
            CancellationTokenSource?.Cancel();
        }

        public void Execute(object commandParameters)
        {
            // A parameter that is not a PollingContext arrives as null.
            Execute(commandParameters as PollingContext);
        }

        public void Execute(PollingContext context)
        {
            // An Info already set is kept, so the caller's TaskInfo receives the final status.
            Info = Info ?? new TaskInfo();
            Info.Status = TaskStatus.Active;
            // The loop runs over a copy because stations are removed from _sites as they finish;
            // the copy keeps the index and count steady for the progress reports.
            var sites = _sites.ToList();
            for (var index = 0; index < sites.Count && !AbortRequested; index++)
            {
                var site = sites[index];
                RaiseProgressUpdate(this, new ProgressEventArgs(site.DeviceDetail.Name, sites.Count, index));
                // Counting before the attempt lets the check below include this one. With
                // AttemptsPerDevice 3, the first failure reports 2 attempts remaining, and the
                // third failure drops the station.
                _attempts[site]++;
                // True means the station was reached, even if some steps failed, so it is not
                // polled again.
                if (PollSite(site, context))
                {
                    _sites.Remove(site);
                }
                else if (_attempts[site] >= Settings.AttemptsPerDevice)
                {
                    _sites.Remove(site);
                    LogPollFailed(site, context);
                }
                else
                {
                    RaisePollingEvent(site.DeviceDetail.Name, AutopollTaskText.PollAttemptsRemaining, (Settings.AttemptsPerDevice - _attempts[site]).ToString(CultureInfo.CurrentCulture), PollingEventLevel.Info);
                }
            }

            // The final report shows all stations of this run as done, also after an abort.
            RaiseProgressUpdate(this, new ProgressEventArgs(string.Empty, sites.Count, sites.Count));
            // An abort gives Cancelled whatever is left. Otherwise any station still in _sites
            // makes the run Partial: for example, 5 stations with one unreachable and attempts
            // left gives Partial.
            Info.Status = AbortRequested ? TaskStatus.Cancelled : _sites.Count > 0 ? TaskStatus.Partial : TaskStatus.Complete;
        }

        /// <summary>
        /// One attempt at one station: false when the station could not be reached.
        /// </summary>
        private bool PollSite(ISite site, PollingContext context)
        {
            var detail = site.DeviceDetail;
            var name = detail.Name;
            RaisePollingEvent(name, AutopollTaskText.PollingStationStarted, string.Empty, PollingEventLevel.Info);

            var device = site.Device;
            // A site whose device is gone counts as a failed attempt and is retried like an
            // unreachable one.
            if (device == null)
            {
                RaisePollingEvent(name, AutopollTaskText.DeviceDeleted, string.Empty, PollingEventLevel.Warning);
                SavePollAttempt(site, context, DevicePollStatus.Failed);
                return false;
            }

            var connection = new CommunicationsConnectionContext();
            RaisePollingEvent(name, AutopollTaskText.OpenConnection, detail.ConnectionParameters, PollingEventLevel.Debug);
            bool opened;
            // An exception from Open is treated as a failed open, so it does not end the station
            // loop.
            try
            {
                opened = device.Open(connection);
            }
            catch (Exception e)
            {
                _logger.Debug("Opening the connection failed.", e);
                opened = false;
            }

            if (!opened)
            {
                // Close is called even though the open failed, before the failure is recorded.
                device.Close();
                RaisePollingEvent(name, AutopollTaskText.ConnectionFailed, connection.CommunicationChannelErrorCode ?? string.Empty, PollingEventLevel.Warning);
                detail.ConnectionStatus = SiteConnectionStatus.FailedToConnect;
                // The failed connection status is stored here because this path returns before the
                // detail update that follows the poll.
                context.UpdateDeviceDetail(detail);
                SavePollAttempt(site, context, DevicePollStatus.Failed);
                return false;
            }

            // Taken in UTC, like the end time in the finally block, so that the two subtract to
            // the time connected.
            var connectedAt = DateTime.UtcNow;
            detail.LastConnected = connectedAt;
            detail.ConnectionStatus = SiteConnectionStatus.Connected;
            RaisePollingEvent(name, AutopollTaskText.Connected, string.Empty, PollingEventLevel.Info);
            // Each step ANDs its result into this flag, so one failed step marks the poll failed
            // while the later steps still run.
            var succeeded = true;
            try
            {
                // Either setting runs the same step, and that step sets an off clock in both
                // cases; Settings.CheckTime only raises the report of the difference to a warning.
                if (Settings.CheckTime || Settings.UpdateTime)
                {
                    succeeded &= CheckTime(device, detail);
                }

                if (Settings.GetStatus)
                {
                    succeeded &= GetStatus(device, detail, context);
                }

                List<IDirectoryEntryEventArgs> currentFiles = null;
                // The current files are listed once, before GetFiles, and the same list serves
                // both the collecting and the closing below.
                if (Settings.CollectCurrentFiles || Settings.CloseCurrentFiles)
                {
                    currentFiles = GetCurrentFiles(device, name);
                    // A null list (task missing or failed) fails the poll and skips both later
                    // current-file steps.
                    succeeded &= currentFiles != null;
                }

                if (Settings.GetFiles)
                {
                    succeeded &= GetFiles(site, device);
                }

                if (Settings.CollectCurrentFiles && currentFiles != null && currentFiles.Count > 0)
                {
                    succeeded &= DownloadFiles(site, device, currentFiles) != null;
                }

                // Closing comes after collecting, so the files are downloaded before they are
                // closed.
                if (Settings.CloseCurrentFiles && currentFiles != null && currentFiles.Count > 0)
                {
                    succeeded &= CloseFiles(device, name, currentFiles);
                }
            }
            finally
            {
                // The finally block closes the connection and adds the time connected, even when a
                // step throws; that exception then still leaves PollSite and Execute.
                RaisePollingEvent(name, AutopollTaskText.Disconnecting, string.Empty, PollingEventLevel.Debug);
                // A device without a close-connection task makes Run return false, and that result
                // is not counted.
                Run(device.GetTask<ICloseConnectionTask>());
                device.Close();
                TimeConnected += DateTime.UtcNow - connectedAt;
                detail.ConnectionStatus = SiteConnectionStatus.ConnectionClosed;
            }

            // Reached only when no step threw; the detail then carries this attempt's connection,
            // time and status changes.
            context.UpdateDeviceDetail(detail);
            // An abort during the steps records Aborted, whatever the steps returned.
            SavePollAttempt(site, context, AbortRequested ? DevicePollStatus.Aborted : succeeded ? DevicePollStatus.Succeeded : DevicePollStatus.Failed);
            var outcome = succeeded
                              ? new AutopollEventEntry(name, AutopollTaskText.PollingStationCompleted, string.Empty, false, PollingEventLevel.Info)
                              : new AutopollEventEntry(name, AutopollTaskText.PollFailed, string.Empty, true, PollingEventLevel.Error);
            PollingEvent?.Invoke(this, new PollingEventArgs(outcome));
            DevicePolled?.Invoke(this, new PollingEventArgs(outcome));
            // True even when steps failed: the station was reached, so Execute drops it instead of
            // trying again.
            return true;
        }

        /// <summary>
        /// Reads the device clock; when it is off by more than the maximum error, that is logged
        /// (as a warning when the time is checked) and the clock is set to this computer's.
        /// </summary>
        private bool CheckTime(IDevice device, DeviceDetail detail)
        {
            var getTime = device.GetTask<IGetTimeTask>();
            if (!Run(getTime))
            {
                RaisePollingEvent(detail.Name, AutopollTaskText.TimeUpdateFailed, AutopollTaskText.PollDataUnavailable, PollingEventLevel.Warning);
                return false;
            }

            // The computer's clock is read in the same kind as the device time, UTC or local, so
            // the difference is not shifted by the time zone. A positive difference means the
            // device is ahead.
            var now = getTime.Time.Kind == DateTimeKind.Utc ? DateTime.UtcNow : DateTime.Now;
            var difference = getTime.Time - now;
            detail.LastTimeCheckUtc = DateTime.UtcNow;
            detail.LastTimeDeviation = difference;
            // Duration makes the check apply both ways: with a maximum of 00:00:30, a device 45
            // seconds behind (difference -00:00:45) still goes on to be set.
            if (difference.Duration() <= Settings.MaximumTimeError)
            {
                return true;
            }

            RaisePollingEvent(
                detail.Name,
                string.Format(CultureInfo.CurrentCulture, AutopollTaskText.DeviceTimeDifferenceExceedsMaximum, Settings.MaximumTimeError),
                difference.ToString(),
                Settings.CheckTime ? PollingEventLevel.Warning : PollingEventLevel.Info);

            var synchronize = device.GetTask<ISynchronizeTimeTask>();
            // A denied adjustment counts as a failure even though the task completed.
            if (!Run(synchronize) || synchronize.SynchronizationResult == TimeSynchronizationResult.TimeAdjustmentDenied)
            {
                RaisePollingEvent(detail.Name, AutopollTaskText.TimeUpdateFailed, string.Empty, PollingEventLevel.Error);
                return false;
            }

            RaisePollingEvent(
                detail.Name,
                synchronize.SynchronizationResult == TimeSynchronizationResult.TimeAdjustmentAcceptedButDeferred ? AutopollTaskText.TimeUpdateDeferred : AutopollTaskText.TimeUpdateSuccessful,
                string.Empty,
                PollingEventLevel.Info);
            // After the clock is set, the stored deviation is reset to zero; a deferred set is
            // handled the same way.
            detail.LastTimeDeviation = TimeSpan.Zero;
            return true;
        }

        /// <summary>
        /// Reads whether the device is recording and the status values the settings select, each
        /// value reported as a status entry.
        /// </summary>
        private bool GetStatus(IDevice device, DeviceDetail detail, PollingContext context)
        {
            var name = detail.Name;
            var succeeded = true;

            var deviceStatus = device.GetTask<IGetDeviceStatusTask>();
            // A failed device-status read does not fail this step; only the data-settings read and
            // the firmware read affect the result.
            if (Run(deviceStatus))
            {
                detail.Status = deviceStatus.DeviceStatus;
                if (deviceStatus.DeviceStatus != DeviceStatus.Recording)
                {
                    // The status goes into the entry as a placeholder built from its integer
                    // value; status 2, for example, gives "{DeviceStatus2}".
                    context.LogSiteEventEntry(detail, AutopollMessageProvider.PolledDeviceNotRecording, "{DeviceStatus" + (int)deviceStatus.DeviceStatus + "}", PollingEventLevel.Warning, true);
                }
            }

            var selection = Settings.StatusSelection;
            // Maps each selectable status bit to the data setting the device reads and keeps only
            // the bits set in StatusSelection. A selection of BatteryVoltage and ChargerCurrent,
            // for example, leaves two keys.
            var readings = new Dictionary<ReadDataSetting, StatusSelectOptions>
                           {
                               { ReadDataSetting.BatteryVoltage, StatusSelectOptions.BatteryVoltage },
                               { ReadDataSetting.SystemCurrent, StatusSelectOptions.SystemCurrent },
                               { ReadDataSetting.ChargerCurrent, StatusSelectOptions.ChargerCurrent },
                           }.Where(r => (selection & r.Value) != 0).ToDictionary(r => r.Key, r => r.Value);
            if (readings.Count > 0)
            {
                var dataSettings = device.GetTask<IDataSettingsTask>();
                // A device without this task leaves these values unread without failing the step.
                if (dataSettings != null)
                {
                    // The request list is cleared first, so only the selected values are asked
                    // for.
                    dataSettings.ClearDataToRequest();
                    foreach (var reading in readings.Keys)
                    {
                        dataSettings.AddDataType(reading);
                    }

                    // The handler maps each reported setting back to its option and ignores
                    // settings that were not requested; battery voltage is also stored on the
                    // device detail.
                    EventHandler<DataSettingEventArgs> onDataSetting = (sender, e) =>
                    {
                        if (readings.TryGetValue(e.Setting, out var option))
                        {
                            if (option == StatusSelectOptions.BatteryVoltage)
                            {
                                detail.BatteryVoltage = e.Value;
                            }

                            RaiseStatusEntry(name, option, e.Value.ToString(CultureInfo.CurrentCulture));
                        }
                    };
                    dataSettings.OnDataSetting += onDataSetting;
                    try
                    {
                        succeeded &= Run(dataSettings);
                    }
                    finally
                    {
                        // Removed in finally, also when the task throws, so the handler does not
                        // stay attached to the task.
                        dataSettings.OnDataSetting -= onDataSetting;
                    }
                }
            }

            if ((selection & StatusSelectOptions.FirmwareVersion) != 0)
            {
                var firmware = device.GetTask<Tormera.Communications.Tasks.IGetFirmwareVersion>();
                if (Run(firmware))
                {
                    // The change time moves only when the version text differs by ordinal
                    // comparison, so repeated polls of the same firmware keep the time the version
                    // was first seen.
                    if (!string.Equals(firmware.FirmwareVersion, detail.CurrentFirmwareVersion, StringComparison.Ordinal))
                    {
                        detail.CurrentFirmwareVersion = firmware.FirmwareVersion;
                        detail.FirmwareVersionLastChangedUtc = DateTime.UtcNow;
                    }

                    RaiseStatusEntry(name, StatusSelectOptions.FirmwareVersion, firmware.FirmwareVersion);
                }
                else
                {
                    RaisePollingEvent(name, AutopollTaskText.GetFirmwareRevisionFailed, string.Empty, PollingEventLevel.Warning);
                    succeeded = false;
                }
            }

            RaisePollingEvent(name, succeeded ? AutopollTaskText.GetStatusComplete : AutopollTaskText.GetStatusFailed, string.Empty, succeeded ? PollingEventLevel.Info : PollingEventLevel.Warning);
            return succeeded;
        }

        /// <summary>
        /// The device's current (open) files of the chosen types; null when they cannot be listed.
        /// </summary>
        private List<IDirectoryEntryEventArgs> GetCurrentFiles(IDevice device, string name)
        {
            // A missing task and a failed run give the same event and the same null result.
            var currentFiles = device.GetTask<ICurrentFilesTask>();
            if (currentFiles == null)
            {
                RaisePollingEvent(name, AutopollTaskText.GetCurrentFilesFailed, string.Empty, PollingEventLevel.Warning);
                return null;
            }

            var entries = new List<IDirectoryEntryEventArgs>();
            EventHandler<DirectoryEntryBaseEventArgs> onEntry = (sender, e) => entries.Add(e);
            // Only the configured file types are requested.
            currentFiles.SelectedFileTypes = Settings.FileTypes;
            currentFiles.OnDirectoryEntry += onEntry;
            try
            {
                if (!Run(currentFiles))
                {
                    RaisePollingEvent(name, AutopollTaskText.GetCurrentFilesFailed, string.Empty, PollingEventLevel.Warning);
                    return null;
                }
            }
            finally
            {
                currentFiles.OnDirectoryEntry -= onEntry;
            }

            // An empty list is a success, and PollSite then skips the collecting and the closing.
            return entries;
        }

        /// <summary>
        /// Lists the files of the chosen types (new ones only, or all), downloads them and, when
        /// asked, marks them read.
        /// </summary>
        private bool GetFiles(ISite site, IDevice device)
        {
            var name = site.DeviceDetail.Name;
            var list = device.GetTask<IDirectoryListTask>();
            if (list == null)
            {
                RaisePollingEvent(name, AutopollTaskText.DirectoryRetrievalNotSupported, string.Empty, PollingEventLevel.Warning);
                return false;
            }

            var entries = new List<IDirectoryEntryEventArgs>();
            EventHandler<DirectoryEntryBaseEventArgs> onEntry = (sender, e) => entries.Add(e);
            // Any FileAttribute setting other than New lists both new and old files.
            var newOnly = Settings.FileAttribute == FileAttributeSelection.New;
            list.SelectedFileTypes = Settings.FileTypes;
            list.SelectedFileAttributes = newOnly ? FileAttributeFlag.New : FileAttributeFlag.New | FileAttributeFlag.Old;
            list.OnDirectoryEntry += onEntry;
            try
            {
                if (!Run(list))
                {
                    RaisePollingEvent(name, AutopollTaskText.DirectoryRetrievalFailed, string.Empty, PollingEventLevel.Error);
                    return false;
                }
            }
            finally
            {
                list.OnDirectoryEntry -= onEntry;
            }

            // Current files are open on the device; they are collected only when asked for.
            var files = entries.Where(e => !e.IsCurrent && (!newOnly || e.IsNew) && (e.FileType & Settings.FileTypes) != 0).ToList();
            // The filter repeats the selection on this side: open files are dropped, and with
            // new-only any old entry is dropped too, whatever the device returned.
            RaisePollingEvent(name, string.Format(CultureInfo.CurrentCulture, AutopollTaskText.RetrievedDirectoryList, files.Count), string.Join(", ", files.Select(f => f.FileName)), PollingEventLevel.Info);
            if (files.Count == 0)
            {
                RaisePollingEvent(name, AutopollTaskText.NoFilesToDownload, string.Empty, PollingEventLevel.Info);
                // Having no files to fetch counts as success.
                return true;
            }

            var downloaded = DownloadFiles(site, device, files);
            if (downloaded == null)
            {
                return false;
            }

            // Only the files actually saved are marked read, so a file whose save failed stays new
            // on the device for the next poll.
            return !Settings.MarkFilesAsRead || MarkFilesAsRead(device, name, downloaded);
        }

        /// <summary>
        /// Downloads the files into the site's folder of the download folder; the entries of the
        /// files downloaded, null when the download failed.
        /// </summary>
        private List<IDirectoryEntryEventArgs> DownloadFiles(ISite site, IDevice device, List<IDirectoryEntryEventArgs> files)
        {
            var name = site.DeviceDetail.Name;
            var download = device.GetTask<IMultipleFileDownloadTask>();
            if (download == null)
            {
                RaisePollingEvent(name, AutopollTaskText.DownloadFilesFailed, string.Empty, PollingEventLevel.Error);
                return null;
            }

            var downloaded = new List<IDirectoryEntryEventArgs>();
            // A file joins the downloaded list only when SaveFile wrote it to disk.
            EventHandler<IFileDownloadEventArgs> onDownloaded = (sender, e) =>
            {
                if (SaveFile(site, e))
                {
                    downloaded.Add(e);
                }
            };
            // Files the device cannot deliver are reported as warnings and do not by themselves
            // fail the download.
            InvalidFileEventHandler onInvalid = (sender, reason, e) =>
                RaisePollingEvent(name, string.Format(CultureInfo.CurrentCulture, AutopollTaskText.UnableToDownloadFile, e.FileName, reason), string.Empty, PollingEventLevel.Warning);
            download.Files = files;
            download.OnFileDownloaded += onDownloaded;
            download.OnFileInvalid += onInvalid;
            bool succeeded;
            try
            {
                succeeded = Run(download);
            }
            finally
            {
                download.OnFileDownloaded -= onDownloaded;
                download.OnFileInvalid -= onInvalid;
            }

            RaisePollingEvent(name, succeeded ? AutopollTaskText.DownloadFilesCompleted : AutopollTaskText.DownloadFilesFailed, downloaded.Count.ToString(CultureInfo.CurrentCulture), succeeded ? PollingEventLevel.Info : PollingEventLevel.Error);
            // On a failed run, files already saved stay on disk but null is returned, so none of
            // them are marked read.
            return succeeded ? downloaded : null;
        }

        private bool SaveFile(ISite site, IFileDownloadEventArgs file)
        {
            try
            {
                var fileUtility = new FileUtility();
                // Each site gets its own subfolder, named after its data manager's folder or else
                // the device name, with characters not allowed in a path replaced.
                var folder = Path.Combine(DownloadFolder(fileUtility), fileUtility.ReplaceInvalidCharacters(site.LocalDataManager?.DataFolder ?? site.DeviceDetail.Name));
                Directory.CreateDirectory(folder);
                var fileName = fileUtility.ReplaceInvalidCharacters(file.FileName);
                if (!Path.HasExtension(fileName))
                {
                    // A name without an extension gets the preferred extension of its file type.
                    fileName += file.FileType.GetPreferredExtension();
                }

                var path = fileUtility.GetUniquePath(Path.Combine(folder, fileName));
                File.WriteAllBytes(path, file.TheFile.ToArray());
                // The file event carries the saved path rather than the device's file name, with
                // status 0.
                PollingFileEvent?.Invoke(this, new PollingFileEventArgs(new AutopollFileEntry(site.DeviceDetail.Name, path, file.FileSize, 0)));
                return true;
            }
            catch (Exception e) when (e is IOException || e is UnauthorizedAccessException || e is ArgumentException || e is NotSupportedException)
            {
                // Only file-system and path errors are caught: the file is left out of the
                // downloaded list, and the download carries on.
                _logger.Error("The downloaded file could not be saved.", e);
                RaisePollingEvent(site.DeviceDetail.Name, string.Format(CultureInfo.CurrentCulture, AutopollTaskText.UnableToDownloadFile, file.FileName, e.Message), string.Empty, PollingEventLevel.Error);
                return false;
            }
        }

        /// <summary>
        /// The download folder property (Autopoll Data Directory); a relative folder is under the
        /// Database folder, as the task resolves it.
        /// </summary>
        private string DownloadFolder(FileUtility fileUtility)
        {
            var folder = _properties?.GetValue<string>(AutopollTaskText.AutopollDataDirectory);
            return fileUtility.GetAbsolutePath(string.IsNullOrEmpty(folder) ? "." : folder, StandardFolder.Database);
        }

        private bool MarkFilesAsRead(IDevice device, string name, List<IDirectoryEntryEventArgs> files)
        {
            var changeAttributes = device.GetTask<IChangeAttributeTask>();
            if (changeAttributes == null)
            {
                RaisePollingEvent(name, AutopollTaskText.MarkFileNotAvailable, string.Empty, PollingEventLevel.Warning);
                return false;
            }

            // One entry is built from each downloaded file's directory entry.
            changeAttributes.FilesToChange = files.Select(f => new FileAttributeEntry(f, FileAttribute.None, FileAttribute.New)).ToList();
            var succeeded = Run(changeAttributes);
            RaisePollingEvent(name, succeeded ? AutopollTaskText.MarkFileComplete : AutopollTaskText.MarkFileFailed, string.Empty, succeeded ? PollingEventLevel.Info : PollingEventLevel.Warning);
            return succeeded;
        }

        private bool CloseFiles(IDevice device, string name, List<IDirectoryEntryEventArgs> files)
        {
            // The names are reported before the task is looked up, so the attempt appears in the
            // log even when the device cannot close files.
            RaisePollingEvent(name, AutopollTaskText.CloseFile, string.Join(", ", files.Select(f => f.FileName)), PollingEventLevel.Info);
            var closeFiles = device.GetTask<ICloseFileTask>();
            if (closeFiles == null)
            {
                RaisePollingEvent(name, AutopollTaskText.CloseFileFailed, string.Empty, PollingEventLevel.Warning);
                return false;
            }

            closeFiles.FilesToClose = files;
            if (!Run(closeFiles))
            {
                RaisePollingEvent(name, AutopollTaskText.CloseFileFailed, string.Empty, PollingEventLevel.Warning);
                return false;
            }

            return true;
        }

        /// <summary>
        /// After the last attempt: the station is logged as failed, in the poll log and its device
        /// log, and counted as polled with a failure.
        /// </summary>
        private void LogPollFailed(ISite site, PollingContext context)
        {
            var detail = site.DeviceDetail;
            var reason = string.Format(CultureInfo.CurrentCulture, AutopollTaskText.RemoteDeviceCommunicationCompleteFailed, detail.Name, AutopollTaskText.ConnectionFailed);
            context.LogSiteEventEntry(detail, AutopollMessageProvider.PollingFailedId, reason, PollingEventLevel.Error, true);
            // Raised with Fail set, so the station is counted as polled once, at its last attempt.
            DevicePolled?.Invoke(this, new PollingEventArgs(new AutopollEventEntry(detail.Name, AutopollTaskText.PollFailed, reason, true, PollingEventLevel.Error)));
        }

        /// <summary>
        /// Runs a device task with this poll's cancellation; true when it completed. A task the
        /// device does not have, or one that throws, has failed.
        /// </summary>
        private bool Run(ITormeraCommand task)
        {
            // A null task means the device does not offer it; this is a plain failure and logs
            // nothing.
            if (task == null)
            {
                return false;
            }

            // Each run gets a fresh TaskInfo, so a status left from an earlier run of the same
            // task object is not read as this result.
            task.Info = new TaskInfo();
            task.CancellationTokenSource = CancellationTokenSource;
            // The task's progress is relayed while it runs and is unbound in finally, also when it
            // throws.
            _propagateProgress.BindToEvents(task);
            try
            {
                task.Execute(this);
                // Only Complete counts; Partial, Cancelled or any other status is a failure.
                return task.Info.Status == TaskStatus.Complete;
            }
            catch (Exception e)
            {
                _logger.Warn(string.Format(CultureInfo.InvariantCulture, "Device task {0} failed.", task.GetType().Name), e);
                return false;
            }
            finally
            {
                _propagateProgress.UnbindFromEvents(task);
            }
        }

        private void SavePollAttempt(ISite site, PollingContext context, DevicePollStatus status)
        {
            // Stamped in UTC when the attempt is saved, not when it started.
            context.SavePollAttemptDetails(new DevicePollData { DeviceId = site.Id, Timestamp = DateTime.UtcNow, Status = status });
        }

        private void RaisePollingEvent(string siteId, string eventId, string eventData, PollingEventLevel level)
        {
            // Only Error-level events are marked as failures; warnings are not.
            var entry = new AutopollEventEntry(siteId, eventId, eventData, level == PollingEventLevel.Error, level);
            PollingEvent?.Invoke(this, new PollingEventArgs(entry));
        }

        private void RaiseStatusEntry(string siteId, StatusSelectOptions field, string value)
        {
            // The field is named by the option's enum name, as in BatteryVoltage.
            PollingStatusEvent?.Invoke(this, new PollingStatusEventArgs(new AutopollUnitStatusEntry(siteId, field.ToString(), value)));
        }

        private void RaiseProgressUpdate(object sender, ProgressEventArgs e)
        {
            OnProgressUpdate?.Invoke(sender, e);
        }
    }
}
