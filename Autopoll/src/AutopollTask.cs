/*
 * Runs one polling group as a scheduled task. Each run checks the data folder and parses the
 * group's station list. It groups the stations by channel and connection parameters and queues one
 * connection poll per group. Queued polls run one at a time, with handlers attached that record
 * events, files and per-site counts. A poll that ends Partial gets a time-based trigger that
 * queues it again, and the run loops until nothing is queued or pending or an abort is requested.
 * At the end it totals the per-site counts into the group entry, saves the log, optionally builds
 * a report, raises a summary and purges old poll data.
 */
using System;
using System.Collections.Generic;
using System.Globalization;

using System.IO;
using System.Threading;
using Tormera.Autopoll.Data;
using Tormera.Autopoll.Properties;
using Tormera.Common;
using Tormera.Communications;
using Tormera.Communications.DataModel;
using DorriVia;
using Tormera.Scheduling.Interfaces;
using Tormera.Common.Services;
using log4net;
using TaskStatus = Tormera.Common.TaskStatus;

namespace Tormera.Autopoll
{
    /// <summary>
    /// Scheduled task responsible for polling sites.
    /// </summary>
    public class AutopollTask : PeriodicTaskBase<AutopollTaskSettings>, ICanValidate, IProgressProvider
    {
        /// <summary>
        /// The same literal key that the property initializer gives a default of true.
        /// </summary>
        internal const string ReportCreationProperty = "Autopoll.CreateReport";

        private readonly ILog _logger = LogManager.GetLogger(typeof(AutopollTask));
        private string _directory;
        private bool _createReport = true;
        private bool _reportGeneratorValid = true;
        /// <summary>
        /// These four maps count per site ID. Only their key counts reach the group entry, so a
        /// site with three warnings and another with one give SitesWithWarnings = 2.
        /// </summary>
        private readonly Dictionary<string, int> _successes = new Dictionary<string, int>();
        private readonly Dictionary<string, int> _warnings = new Dictionary<string, int>();
        private readonly Dictionary<string, int> _errors = new Dictionary<string, int>();
        private readonly Dictionary<string, int> _polled = new Dictionary<string, int>();

        /// <summary>
        /// Polls ready to run. It is filled from the station list at the start of a run and again
        /// by HandleDelayedTask when a retry trigger fires.
        /// </summary>
        internal readonly Queue<PollSitesUsingConnection> TriggerQueue = new Queue<PollSitesUsingConnection>();
        /// <summary>
        /// Retry triggers mapped to the poll each will queue again. The run loop keeps going while
        /// any entry remains.
        /// </summary>
        private readonly Dictionary<ITrigger, PollSitesUsingConnection> _pendingTasks = new Dictionary<ITrigger, PollSitesUsingConnection>();

        private readonly TaskInfo _info;
        private readonly IDataPersistence _persistUsing;
        private readonly IPropertyService _properties;
        private readonly AutopollLog _autopollLog;
        private readonly ProgressAndStatusPropagation _propagateStatus;
        /// <summary>
        /// Created on first access through GroupEntry and replaced by ResetCounters at the start of each run.
        /// </summary>
        private AutopollGroupStatusEntry _groupEntry;
        private readonly IStationNameToStationConverter _converter;

        /// <summary>
        /// Triggered when progress changes.
        /// </summary>
        public event EventHandler<ProgressEventArgs> OnProgressUpdate;

        /// <summary>
        /// Initializes a new instance of the <see cref="AutopollTask" /> class.
        /// </summary>
        /// <param name="propertyService">Where to get properties.</param>
        /// <param name="pollingLog">Where to store polling information.</param>
        /// <param name="persistUsing">How to persist data.</param>
        /// <param name="stationConverter">Object to convert from tormera station names to station communicating hardware level objects.</param>
        public AutopollTask(IPropertyService propertyService, AutopollLog pollingLog, IDataPersistence persistUsing, IStationNameToStationConverter stationConverter)
        {
            this._converter = stationConverter;
            this.Settings = new AutopollTaskSettings();
            this._info = new TaskInfo()
                         {
                             Description = Resources.AutopollTaskDescription,
                             Name = Resources.Autopoll,
                         };
            this._directory = string.Empty;
            this._properties = propertyService;
            if (this._properties != null)
            {
                // A throwaway report generator is built only to check that its own properties can
                // be read. If that fails, reports are turned off but the task still works.
                this._createReport = this._properties.GetValue<bool>(AutopollTask.ReportCreationProperty);
                try
                {
                    // Verify that the report generator properties are valid (they can be different from what we are checking).
                    var unused = new AutopollReportGenerator(string.Empty, this._properties);
                }
                catch (Exception e)
                {
                    this._logger.ErrorFormat(AutopollTaskText.ReportGeneratorPropertiesCannotBeRead, e);
                    this._createReport = false;
                    this._reportGeneratorValid = false;
                }
            }

            this._autopollLog = pollingLog;
            this._persistUsing = persistUsing;
            // This call creates the data directory and rethrows path errors, so an unusable
            // directory makes construction throw.
            this.GetAndVerifyProperties();
            // Bound to each poll for the length of its Execute call, so the poll's progress is
            // forwarded through RaiseProgressUpdate.
            this._propagateStatus = new ProgressAndStatusPropagation(null, this.RaiseProgressUpdate);
        }

        private void LogStartOfAutopollRun()
        {
            if (this._autopollLog != null)
            {
                // The group entry is stored at the start of the run, and UpdateGroupStatusEntry
                // later writes its final counts.
                this._autopollLog.AddGroupStatusEntry(this.GroupEntry);
            }

            this.RaiseStatusUpdate(string.Format(CultureInfo.CurrentCulture, AutopollTaskText.PollGroupStarted, this.GroupEntry));
        }

        private void UpdateAutopollSummary()
        {
            // Dereferences the log without a null check; the only caller runs it when the log
            // exists.
            this._autopollLog.UpdateGroupStatusEntry(this.GroupEntry);
            this.RaiseStatusUpdate(string.Format(CultureInfo.CurrentCulture, AutopollTaskText.PollGroupFinished, this.GroupEntry));
        }

        /// <summary>
        /// Add an entry to the event log.
        /// </summary>
        /// <param name="eventId">The ID of the event raised.</param>
        /// <param name="eventData">Data of the event.</param>
        /// <param name="level">The log level that this event represents.</param>
        private void LogEventEntry(string eventId, string eventData, PollingEventLevel level)
        {
            try
            {
                // Only Error marks the entry as failed; Warning and Info entries keep the flag
                // false.
                Boolean error = (level == PollingEventLevel.Error);
                var entry = new AutopollEventEntry(this.Settings.GroupID, eventId, eventData, error, level);
                this.AddEventEntry(entry);
            }
            catch (System.Data.ConstraintException e)
            {
                // The log's add runs before the counting and status update in AddEventEntry. An
                // entry the log rejects here is therefore neither counted nor reported.
                this._logger.Warn("Caught and ignored constraint exception on duplicate log entry.", e);
            }
        }

        private void AddEventEntry(AutopollEventEntry entry)
        {
            // Stamps the current run's index so the stored entry is tied to this run.
            entry.RunIndex = this.GroupEntry.RunIndex;

            if (this._autopollLog != null)
            {
                this._autopollLog.AddEventEntry(entry);
            }

            if (this._logger.IsDebugEnabled)
            {
                this._logger.Debug(entry.ToString());
            }

            // Only Warning and Error entries are counted, per site ID. Info entries are logged and
            // shown but not counted.
            if (entry.Level == PollingEventLevel.Warning)
            {
                IncreaseCount(this._warnings, entry);
            }

            if (entry.Level == PollingEventLevel.Error)
            {
                IncreaseCount(this._errors, entry);
            }

            this.RaiseStatusUpdate(entry.ToString());
        }

        /// <summary>
        /// Gets or sets the name of this polling group.
        /// </summary>
        public override string Name
        {
            get
            {
                return this.Settings.GroupID;
            }

            set
            {
                this.Settings.GroupID = value;
            }
        }

        /// <summary>
        /// A missing site starts at 0 and then goes up by one. The first warning for "A" stores 1,
        /// the second stores 2.
        /// </summary>
        private static void IncreaseCount(Dictionary<string, int> dictionary, AutopollEventEntry entry)
        {
            if (dictionary.ContainsKey(entry.SiteID) == false)
            {
                dictionary[entry.SiteID] = 0;
            }

            dictionary[entry.SiteID]++;
        }

        /// <summary>
        /// Builds the report from the log's most recently generated file. It returns true only when
        /// the generator's Trigger succeeds. A missing log, a false Trigger or any exception gives
        /// false, and an exception is logged as well.
        /// </summary>
        private bool GenerateReport()
        {
            var reportCreated = false;
            try
            {
                if (this._autopollLog != null)
                {
                    this.RaiseStatusUpdate(AutopollTaskText.AttemptingToGeneratePollingReport);
                    var sourceFile = this._autopollLog.LastFileGenerated;
                    var generator = new AutopollReportGenerator(sourceFile, this._properties);
                    if (generator.Trigger())
                    {
                        this.RaiseStatusUpdate(string.Format(CultureInfo.CurrentCulture, AutopollTaskText.AutopollReportCreated, generator.OutputFile));
                        this.ExecutionContext.AddSystemLogMessage(new SystemLogMessage(AutopollMessageProvider.MessageSource, AutopollMessageProvider.PollingReportGenerated, generator.OutputFile, StatusLevel.Info, SupportedMessageOperationFlags.NewLine));
                        reportCreated = true;
                    }
                    else
                    {
                        this.RaiseStatusUpdate(string.Format(CultureInfo.CurrentCulture, AutopollTaskText.AutopollReportFailedForSourceFile, sourceFile));
                        this.RaiseStatusUpdate(string.Format(CultureInfo.CurrentCulture, AutopollTaskText.OutputDirectory, generator.OutputDirectory));
                        this.RaiseStatusUpdate(string.Format(CultureInfo.CurrentCulture, AutopollTaskText.OutputFile, generator.OutputFile));
                    }
                }
                else
                {
                    this.RaiseStatusUpdate(AutopollTaskText.PollDataUnavailable);
                }
            }
            catch (Exception e)
            {
                // finally makes sure the exception is logged even if raising the status update
                // throws.
                try
                {
                    this.RaiseStatusUpdate(AutopollTaskText.PollingReportGenerationAborted);
                }
                finally
                {
                    this._logger.Error(AutopollTaskText.FailedToGenerateReport, e);
                }
            }

            return reportCreated;
        }

        private bool GetAndVerifyProperties()
        {
            if (this._properties != null)
            {
                this._createReport = this._reportGeneratorValid && this._properties.GetValue<bool>(ReportCreationProperty);
                this._directory = this._properties.GetValue<string>(AutopollTaskText.AutopollDataDirectory);

                // A relative folder such as the default ".\Autopoll Downloads" is resolved against
                // the Database standard folder. The debug line records the relative path, the
                // result and the folder path it was based on.
                if (!Path.IsPathRooted(this._directory))
                {
                    var fileUtilityImpl = new FileUtility(null);
                    var implPath = fileUtilityImpl.GetAbsolutePath(this._directory, StandardFolder.Database);

                    this._logger.DebugFormat("Autopoll data directory was relative ({0}). Absolute path = {1} (based on a response of {2} for the standard data path)", this._directory, implPath, StandardFolderLookup.GetApplicationFolderLookup().GetStandardFolderPath(StandardFolder.Database));
                    this._directory = implPath;
                }

                // Creates the folder if it is missing. Each listed exception is logged with the
                // path and rethrown, so the method either returns true or throws.
                try
                {
                    if (Directory.Exists(this._directory) == false)
                    {
                        Directory.CreateDirectory(this._directory);
                    }
                }
                catch (UnauthorizedAccessException)
                {
                    this._logger.ErrorFormat("Property [Autopoll.DataDirectory]: {0} - Access Denied.", this._directory);
                    throw;
                }
                catch (ArgumentException)
                {
                    this._logger.ErrorFormat("Property [Autopoll.DataDirectory]: {0} - Invalid path.", this._directory);
                    throw;
                }
                catch (PathTooLongException)
                {
                    this._logger.ErrorFormat("Property [Autopoll.DataDirectory]: {0} - Path too long.", this._directory);
                    throw;
                }
                catch (DirectoryNotFoundException)
                {
                    this._logger.ErrorFormat("Property [Autopoll.DataDirectory]: {0} - Directory not found or inaccessible.", this._directory);
                    throw;
                }
                catch (NotSupportedException)
                {
                    this._logger.ErrorFormat("Property [Autopoll.DataDirectory]: {0} - Invalid path format.", this._directory);
                    throw;
                }
            }

            return true;
        }

        /// <summary>
        /// Fills TriggerQueue with one poll for each distinct channel and connection.
        /// ParseStationList must run first, because it populates the Stations that are read below.
        /// A station that fails DeviceContactShouldBePossible is logged as an error event under its
        /// device name and left out.
        /// </summary>
        internal void GenerateInitialConnectionQueue()
        {
            var channels = new Dictionary<string, PollSitesUsingConnection>();

            this._converter.ParseStationList(this.Settings.StationList);

            foreach (var station in this._converter.Stations.Values)
            {
                var connectorDetail = station.DeviceDetail;
                if (!this.DeviceContactShouldBePossible(connectorDetail))
                {
                    var deviceName = connectorDetail?.Name ?? string.Empty;
                    this._logger.ErrorFormat("Device {0} has problems and cannot be included in the poll group.", deviceName);
                    this.AddEventEntry(new AutopollEventEntry(deviceName, "Configuration error. Cannot poll.", string.Empty, true, PollingEventLevel.Error));
                }
                else
                {
                    // Stations with ChannelId "COM1" and ConnectionParameters "9600" share the key
                    // "COM1_9600", so they are added to the same poll and handled in one channel
                    // execution.
                    var hashId = connectorDetail.ChannelId + "_" + connectorDetail.ConnectionParameters;
                    PollSitesUsingConnection channelToPoll;
                    if (channels.TryGetValue(hashId, out channelToPoll))
                    {
                        channelToPoll.AddSite(station);
                    }
                    else
                    {
                        channelToPoll = new PollSitesUsingConnection();
                        channels[hashId] = channelToPoll; // cache it for now.
                        // Each poll shares this task's settings object rather than a copy.
                        channelToPoll.Settings = this.Settings;
                        channelToPoll.AddSite(station);
                    }

                    // An abort stops grouping early.
                    if (this.AbortRequested)
                    {
                        break;
                    }
                }
            }

            // Together with the check above, this means an aborted run queues nothing, so the run
            // loop below has no work.
            if (!this.AbortRequested)
            {
                // push into run queue to run
                foreach (var channelToPoll in channels.Values)
                {
                    this.TriggerQueue.Enqueue(channelToPoll);
                }
            }
        }

        /// <summary>
        /// Rejects a null detail, an empty ChannelId or the literal ChannelId "[Null]".
        /// </summary>
        private bool DeviceContactShouldBePossible(DeviceDetail settings)
        {
            return settings != null &&
                   string.IsNullOrEmpty(settings.ChannelId) == false &&
                   string.Equals(settings.ChannelId, "[Null]", StringComparison.Ordinal) == false;
        }

        /// <summary>
        /// Attached just before Execute and detached in a finally afterwards. A poll re-queued for
        /// a retry is the same object, so this keeps its handlers from being attached twice.
        /// </summary>
        private void AttachEventHandlersToChannelPolling(PollSitesUsingConnection poll)
        {
            poll.PollingEvent += this.LogPollingEvent;
            poll.PollingFileEvent += this.LogPollingFileEvent;
            poll.PollingStatusEvent += this.LogPollingStatusEvent;
            poll.DevicePolled += this.DevicePolled;
        }

        private void DetachEventHandlersFromChannelPolling(PollSitesUsingConnection poll)
        {
            poll.PollingEvent -= this.LogPollingEvent;
            poll.PollingFileEvent -= this.LogPollingFileEvent;
            poll.PollingStatusEvent -= this.LogPollingStatusEvent;
            poll.DevicePolled -= this.DevicePolled;
        }

        /// <summary>
        /// Each polled device adds one to its site's success or failure count, and one to _polled,
        /// whose key count becomes TotalSites.
        /// </summary>
        private void DevicePolled(object sender, PollingEventArgs e)
        {
            IncreaseCount(e.EventEntry.Fail ? this._errors : this._successes, e.EventEntry);
            IncreaseCount(this._polled, e.EventEntry);
        }

        private void LogPollingStatusEvent(object sender, PollingStatusEventArgs e)
        {
            var entry = e.StatusEntry;
            // Stamps the current run's index before storing, as AddEventEntry does.
            entry.RunIndex = this.GroupEntry.RunIndex;

            if (this._autopollLog != null)
            {
                this._autopollLog.AddUnitStatusEntry(entry);
            }

            if (this._logger.IsDebugEnabled)
            {
                this._logger.Debug(entry.ToString());
            }

            this.RaiseStatusUpdate(entry.ToString());
        }

        private void LogPollingFileEvent(object sender, PollingFileEventArgs e)
        {
            var entry = e.FileEntry;
            entry.RunIndex = this.GroupEntry.RunIndex;

            if (this._autopollLog != null)
            {
                this._autopollLog.AddFileEntry(entry);
            }

            if (this.GroupEntry != null)
            {
                // Adds one per file event; the count is set back to 0 by ResetCounters at the
                // start of each run.
                this.GroupEntry.FilesDownloaded++;
            }

            if (this._logger.IsDebugEnabled)
            {
                this._logger.Debug(entry.ToString());
            }

            this.RaiseStatusUpdate(entry.ToString());
        }

        private void LogPollingEvent(object sender, PollingEventArgs e)
        {
            var entry = e.EventEntry;
            this.AddEventEntry(entry);
        }

        /// <summary>
        /// Fires when a retry time arrives, with the trigger as sender. Only triggers recorded in
        /// _pendingTasks act: the poll is queued again, and the trigger is removed and unsubscribed
        /// so it acts once.
        /// </summary>
        private void HandleDelayedTask(object sender, EventArgs e)
        {
            var trigger = sender as ITrigger;

            PollSitesUsingConnection polling;

            lock (this._pendingTasks)
            {
                if (trigger != null && this._pendingTasks.TryGetValue(trigger, out polling))
                {
                    if (polling == null)
                    {
                        this._logger.Warn("Retriggered task was null.");
                    }
                    else
                    {
                        this.TriggerQueue.Enqueue(polling);
                    }

                    this._pendingTasks.Remove(trigger);
                    trigger.Triggered -= this.HandleDelayedTask;
                }
            }
        }

        /// <summary>
        /// Gets the description.
        /// </summary>
        public override string DisplayDescription
        {
            get
            {
                return this.Settings.Description;
            }
        }

        /// <summary>
        /// Gets the name.
        /// </summary>
        public override string DisplayName
        {
            get
            {
                return AutopollTaskText.DisplayNameWithoutGroup;
            }
        }

        /// <summary>
        /// Performs the automatic polling algorithm and retains the state in the way provided
        /// at construct time (i.e. exposes its various events).
        /// </summary>
        /// <param name="triggeredBy">indicates what started the polling action.</param>
        public override void InternalTrigger(object triggeredBy)
        {
            // A disabled group returns here, before the purge at the end runs.
            if (!this.Settings.Enabled)
            {
                this.RaiseStatusUpdate(string.Format(CultureInfo.CurrentCulture, AutopollTaskText.GroupIsDisabled, this.Settings.GroupID));
                return;
            }

            this.RaiseStatusUpdate(string.Format(CultureInfo.CurrentCulture, AutopollTaskText.InitializingAutopollGroup, this.Settings.GroupID));

            // ResetCounters creates a fresh GroupEntry for each run before LogStartOfAutopollRun
            // stores it.
            this.ResetCounters();
            this.LogStartOfAutopollRun();

            // GetAndVerifyProperties returns true or throws, so this branch is always taken when
            // the method returns.
            var valid = this.GetAndVerifyProperties();
            if (valid)
            {
                // One context is shared by every poll in this run, including retries.
                var pollingContext = new PollingContext(this._persistUsing, this._autopollLog);

                this.GenerateInitialConnectionQueue();

                // An empty group is reported as a warning. The loop below then makes one pass with
                // a short sleep and ends, because nothing is queued or pending.
                if (this.TriggerQueue.Count == 0)
                {
                    this.ExecutionContext.UpdateStatus(new StatusEventArgs(AutopollMessageProvider.MessageSource, AutopollMessageProvider.NoDevicesInGroup, StatusLevel.Warning)
                                                       {
                                                           Parameters = this.Settings.GroupID,
                                                       });
                    this.LogEventEntry(AutopollTaskText.NoStationsInGroup, string.Empty, PollingEventLevel.Info);
                }

                bool stillWorkingOnConnections;
                do
                {
                    while (this.TriggerQueue.Count > 0 && !this.AbortRequested)
                    {
                        // Polls run one at a time, in queue order.
                        PollSitesUsingConnection poll;
                        lock (this._pendingTasks)
                        {
                            poll = this.TriggerQueue.Dequeue(); // do a channel
                        }

                        // Shares the task's cancellation source, so an abort reaches the channel
                        // while it is running.
                        poll.CancellationTokenSource = this.CancellationTokenSource;

                        this.AttachEventHandlersToChannelPolling(poll);
                        this._propagateStatus.BindToEvents(poll);
                        try
                        {
                            // The poll is given the task's shared _info, and the Status read from
                            // _info after Execute decides whether a retry is scheduled.
                            poll.Info = this._info;
                            poll.Execute(pollingContext);
                        }
                        finally
                        {
                            this._propagateStatus.UnbindFromEvents(poll);
                            this.DetachEventHandlersFromChannelPolling(poll);
                        }

                        this.LogEventEntry("Return from Channel poll", string.Format(CultureInfo.InvariantCulture, "Status = {0}", this._info.Status), PollingEventLevel.Info);

                        // Some devices asleep, and might be able to wake up.
                        if (this._info.Status == TaskStatus.Partial)
                        {
                            var nextTime = DateTime.Now.Add(this.Settings.TimeBetweenAttempts);
                            this.LogEventEntry(string.Format(CultureInfo.CurrentCulture, "Channel poll still has devices. Will try again at {0}.", nextTime), string.Empty, PollingEventLevel.Info);
                            var trigger = new TimeBasedTrigger(nextTime.ToUniversalTime());
                            lock (this._pendingTasks)
                            {
                                trigger.Triggered += this.HandleDelayedTask;
                                this._pendingTasks.Add(trigger, poll);
                            }
                        }
                        else
                        {
                            this.GroupEntry.TimeConnected += poll.TimeConnected;
                        }

                        // Some stations are not too good at being bombarded with new connection requests.
                        if (this._properties != null)
                        {
                            Thread.CurrentThread.Join(this._properties.GetValue<int>(AutopollTaskText.ChannelPollDelayProperty));
                        }
                    }

                    // We have run the queue of connectors with devices. Unless a connector made a failed attempt, the queue is now empty.
                    // There may now be pending tasks that will trigger a wake up attempt. We should wait until the wake up timer elapses before
                    // checking the trigger queue again

                    // Wait for any pending retries to expire and queue a task.
                    if (this.TriggerQueue.Count == 0)
                    {
                        // When the queue is empty, this wait gives pending retry triggers time to
                        // fire before the loop condition is checked again.
                        Thread.Sleep(100); // ms
                    }

                    // The loop continues while retries are pending or polls are queued, unless an
                    // abort has been requested.
                    lock (this._pendingTasks)
                    {
                        stillWorkingOnConnections = (this._pendingTasks.Count > 0 || this.TriggerQueue.Count > 0) && (!this.AbortRequested);
                    }
                }
                while (stillWorkingOnConnections);

                // An empty progress event is raised once all polling is over.
                this.RaiseProgressUpdate(this, ProgressEventArgs.Empty);
                // Parsing an empty station list is how the stations loaded for this run are
                // released.
                this.ReleaseDevices();

                this.GroupEntry.End = DateTime.Now;
                // These are counts of distinct site IDs. A site can be in more than one map, such
                // as a polled success that also logged a warning, so the figures need not add up
                // to TotalSites.
                this.GroupEntry.SitesSucceeded = this._successes.Count;
                this.GroupEntry.SitesWithWarnings = this._warnings.Count;
                this.GroupEntry.SitesFailed = this._errors.Count;
                this.GroupEntry.TotalSites = this._polled.Count;

                if (this._autopollLog != null)
                {
                    this.UpdateAutopollSummary();
                    // Saves the pending log changes under the Autopoll message source.
                    this._autopollLog.Update(AutopollMessageProvider.MessageSource, this._autopollLog.GetChanges());
                }

                // No report is built when reports are off or the run was aborted.
                if (this._createReport && !this.AbortRequested)
                {
                    if (this.GenerateReport() == false)
                    {
                        this._logger.Error(AutopollTaskText.ReportGenerationFailed);
                    }
                }

                this.RaisePollSummaryUpdate();

                if (this.AbortRequested)
                {
                    // An aborted run drops its pending retries, so their triggers no longer queue
                    // anything here.
                    lock (this._pendingTasks)
                    {
                        this._pendingTasks.Clear();
                    }
                    this.RaiseStatusUpdate(new StatusEventArgs(AutopollMessageProvider.MessageSource, AutopollMessageProvider.PollingOperationCancelled) { Parameters = this.Settings.GroupID });
                    this.RaiseStatusUpdate(string.Format(CultureInfo.CurrentCulture, AutopollTaskText.ProcessingAborted, this.GroupEntry));
                }
                else
                {
                    this.RaiseStatusUpdate(string.Format(CultureInfo.CurrentCulture, AutopollTaskText.Finished, this.GroupEntry));
                }
            }

            // Runs for every enabled run, including an aborted one.
            if (this._properties != null)
            {
                this.PurgeOldPollInformation(this._properties.GetValue<int>(AutopollTaskText.DaysToStorePollDetailsProperty));
            }
        }

        private void ReleaseDevices()
        {
            this._converter.ParseStationList(string.Empty);
        }

        private void ResetCounters()
        {
            this._groupEntry = this.CreateGroupStatusEntry();
            this.GroupEntry.FilesDownloaded = 0;
            this.GroupEntry.Start = DateTime.Now;
            this.GroupEntry.TimeConnected = new DateTime(0L);
            this._successes.Clear();
            this._warnings.Clear();
            this._errors.Clear();
            this._polled.Clear();
        }

        private void RaisePollSummaryUpdate()
        {
            // Sites with failures or warnings make the summary a warning. With 10 sites, 2 with
            // warnings and 1 failed, Parameters is "10,2,1" and the level is Warning.
            // AutopollMessageProvider splits that string back into {0}, {1} and {2}.
            var failCount = this.GroupEntry.SitesFailed + this.GroupEntry.SitesWithWarnings;
            var statusLevel = failCount > 0 ? StatusLevel.Warning : StatusLevel.Info;
            var summaryEvent = new StatusEventArgs(AutopollMessageProvider.MessageSource, AutopollMessageProvider.PollSummaryId, statusLevel)
                               {
                                   Parameters = string.Format(
                                       CultureInfo.InvariantCulture,
                                       "{0},{1},{2}",
                                       this.GroupEntry.TotalSites,
                                       this.GroupEntry.SitesWithWarnings,
                                       this.GroupEntry.SitesFailed),
                               };
            this.RaiseStatusUpdate(summaryEvent);
        }

        /// <summary>
        /// Perform the validation for this task after changes are saved.
        /// </summary>
        /// <param name="failureHandler">Where to show if this object has validation issues.</param>
        /// <param name="validationContext">Where to get any extra data needed to perform validation.</param>
        /// <returns>True if successful; false, otherwise.</returns>
        public bool PerformValidation(ValidationFailureHandler failureHandler, IContext validationContext)
        {
            // Passes null as the context, so validation relies only on the settings themselves.
            return this.Settings.PerformValidation(failureHandler, null);
        }

        private void PurgeOldPollInformation(int daysToRetain)
        {
            if (this._persistUsing != null)
            {
                // With 90 days, rows stamped more than 90 days before now are deleted. The cutoff
                // is passed as a query parameter, not built into the SQL text.
                var purgeTime = DateTime.UtcNow.Subtract(TimeSpan.FromDays(daysToRetain));
                this._persistUsing.Execute("DELETE FROM DevicePollData WHERE Timestamp < :purgeBefore", new QueryParameter("purgeBefore", purgeTime));
            }
        }

        private void RaiseProgressUpdate(object sender, ProgressEventArgs e)
        {
            // Progress events are dropped when no handler is subscribed.
            this.OnProgressUpdate?.Invoke(sender, e);
        }

        /// <summary>
        /// The entry is created on first access and replaced at the start of each run, with the
        /// run index current at that time.
        /// </summary>
        private AutopollGroupStatusEntry GroupEntry => this._groupEntry ?? (this._groupEntry = this.CreateGroupStatusEntry());

        private AutopollGroupStatusEntry CreateGroupStatusEntry()
        {
            // Without a log, the run index is 0.
            return this._autopollLog == null ? new AutopollGroupStatusEntry(0, this.Settings.GroupID, this.Settings.Description) : new AutopollGroupStatusEntry(this._autopollLog.CurrentRunIndex, this.Settings.GroupID, this.Settings.Description);
        }
    }
}
