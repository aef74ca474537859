/*
 * A polling group of sites on stand-in ADR counters (stubs/AdrCounter), reached through a TCP
 * channel of the channel store, polled by the Autopoll task as the scheduler console makes and runs
 * it once licensed: the task stored in the task store, made again from its row by the task factory
 * and triggered by the scheduler.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using AdrCounterStandIn;
using DorriVia;
using StructureMap;
using Tormera.Autopoll;
using Tormera.Autopoll.Data;
using Tormera.Common;
using Tormera.Common.Services;
using Tormera.Communications;
using Tormera.Communications.DataModel;
using Tormera.Devices.DataCollection.Common;
using Tormera.Scheduling;
using Tormera.Scheduling.Data;
using Tormera.Scheduling.Interfaces;
using Tormera.Scheduling.Interfaces.Stubs;
using Tormera.Tests.AdrFiles;
using Tormera.Tests.Core;
using Tormera.Tests.Scheduling;
using Xunit;

namespace Tormera.Tests.Autopoll
{
    [Collection(CommonStartupCollection.Name)]
    public sealed partial class AutopollPollTests : IDisposable
    {
        /// <summary>
        /// On each counter, only NewFile should be downloaded; ReadFile stands for a file that was
        /// already read.
        /// </summary>
        private const string NewFile = "new_day.bin";
        private const string ReadFile = "read_day.bin";

        /// <summary>
        /// Static and raised through Interlocked, so site numbers, folders and names stay distinct
        /// across test instances; the first site is 101.
        /// </summary>
        private static int _nextSite = 100;

        /// <summary>
        /// Each test instance works under its own temporary root, deleted in Dispose.
        /// </summary>
        private readonly string _root = Directory.CreateTempSubdirectory("autopoll-").FullName;
        private readonly List<AdrCounter> _counters = new List<AdrCounter>();
        private readonly IDataPersistence _persistence = ObjectFactory.GetInstance<IDataPersistence>();
        /// <summary>
        /// The GUID keeps this channel's name apart from the channels of other instances; the
        /// constructor adds it to the channel store.
        /// </summary>
        private readonly IChannel _channel = new TcpChannel { Name = "Autopoll counters " + Guid.NewGuid().ToString("N") };

        public AutopollPollTests()
        {
            // The property service comes from the shared container, so these settings reach every
            // Autopoll run in the collection; the channel-delay test changes the delay and puts it
            // back to 0.
            var properties = ObjectFactory.GetInstance<IPropertyService>();
            properties.SetValue(AutopollTaskText.AutopollDataDirectory, Downloads);
            properties.SetValue(Tormera.Autopoll.Properties.Resources.LogDirectoryProperty, Logs);
            properties.SetValue("Autopoll.ReportDirectory", Path.Combine(_root, "Reports"));
            properties.SetValue(AutopollTaskText.ChannelPollDelayProperty, 0);
            ObjectFactory.GetInstance<ICommChannelData>().Add(_channel);
        }

        private string Downloads => Path.Combine(_root, "Downloads");

        private string Logs => Path.Combine(_root, "Log");

        public void Dispose()
        {
            // Counters are disposed before the root is deleted, since their folders lie inside it.
            foreach (var counter in _counters)
            {
                counter.Dispose();
            }

            Directory.Delete(_root, true);
        }

        /// <summary>
        /// A counter holding a new and an already read binned file, and its site in the settings
        /// database, named as its station.
        /// </summary>
        private (AdrCounter Counter, Site Site) CounterWithSite()
        {
            // For example, number 101 gives the folder Counter101, the site "Autopoll station 101"
            // and the site id "0000000AP101".
            var number = Interlocked.Increment(ref _nextSite);
            var folder = Directory.CreateDirectory(Path.Combine(_root, "Counter" + number)).FullName;
            // NewFile holds 15 March 2024 and ReadFile 14 March, each written fresh into the
            // counter's folder.
            foreach (var (name, day) in new[] { (NewFile, 15), (ReadFile, 14) })
            {
                using var file = File.Create(Path.Combine(folder, name));
                AdrSamples.BinnedFile(new DateTime(2024, 3, day), 24).Write(file);
            }

            File.Copy(AdrSamples.Path("site1.stp"), Path.Combine(folder, "counter.stp"));
            var counter = new AdrCounter(folder);
            // Marking a file read leaves Deletable alone (see the MarkFilesAsRead test), so
            // ReadFile with Deletable alone counts as already read.
            counter.SetAttributes(ReadFile, AdrCounter.Deletable);
            counter.Start();
            _counters.Add(counter);
            // The site reaches the counter on loopback at the port the counter listens on.
            return (counter, SiteOn(number, "Host:127.0.0.1;Port:" + counter.Port));
        }

        private Site SiteOn(int number, string connectionParameters)
        {
            // Both the channel name and its id are set; the fixed station number appears in the
            // failure message checked later.
            var site = new Site
            {
                DeviceDetail = new DeviceDetail
                {
                    Name = "Autopoll station " + number,
                    SiteId = "0000000AP" + number,
                    StationNumber = "000000000001",
                    Type = "AdrDevice",
                    ChannelId = _channel.Name,
                    ChannelIdV2 = _channel.Id,
                    ConnectionParameters = connectionParameters,
                },
            };
            // The site must be stored, since polling finds stations by name in the database.
            Assert.True(_persistence.Save(site));
            return site;
        }

        /// <summary>
        /// Current time in the device's time zone, or the local zone when it has none; counter
        /// clocks are set relative to it.
        /// </summary>
        private static DateTime WallTime(IDevice device) => TimeZoneInfo.ConvertTimeFromUtc(DateTime.UtcNow, device.TimeZone ?? TimeZoneInfo.Local);

        private List<DevicePollData> PollData(Site site) => _persistence.Query<DevicePollData>(q => q.Where(p => p.DeviceId == site.Id)).ToList();

        private AutopollLog PollLog(string groupId)
        {
            var log = new AutopollLog(ObjectFactory.GetInstance<IPropertyService>());
            // Exactly one log file must match "PollingLog <group> *.xml", which is why each test
            // uses its own group id.
            log.ReadXml(Assert.Single(Directory.GetFiles(Logs, "PollingLog " + groupId + " *.xml")));
            return log;
        }

        /// <summary>
        /// Turns every event row into an entry; a null siteId keeps all of them, and a group id
        /// selects the group's own events.
        /// </summary>
        private static List<AutopollEventEntry> Events(AutopollLog log, string siteId) =>
            log.SiteEventTable.Rows.Cast<System.Data.DataRow>()
                .Select(row =>
                {
                    var entry = new AutopollEventEntry();
                    entry.PopulateData(row);
                    return entry;
                })
                .Where(entry => siteId == null || entry.SiteID == siteId)
                .ToList();

        /// <summary>
        /// Stores a new Autopoll task, set up by <paramref name="setUp"/>, in the task store and lets
        /// the scheduler engine run it once; <paramref name="watch"/> sees the scheduler first. The
        /// engine is one of its own, as each scheduler program has one (the controllers of earlier
        /// runs stay subscribed to the shared one), and the task leaves the store afterwards.
        /// </summary>
        private static void RunFromTheScheduler(Action<AutopollTask> setUp, Action<IScheduler> watch = null)
        {
            // A child container keeps the manual clock and the new scheduler local to this run,
            // leaving the shared container's registrations alone.
            var container = ObjectFactory.Container.CreateChildContainer();
            container.Configure(c =>
            {
                c.For<ITimeUpdate>().Use(new ManualClock());
                c.For<IScheduler>().Use(new Scheduler());
            });
            // The task is made by the factory from its type's full name, the way the scheduler
            // makes one from a stored row.
            var task = (AutopollTask)container.GetInstance<IScheduledTaskFactory>().CreateTask(typeof(AutopollTask).FullName);
            setUp(task);
            // Drops the fraction of a second, so 10:15:30.7 becomes 10:15:30.0, and the task is
            // already due when the controller starts.
            task.NextTimeToRun = new DateTime(DateTime.UtcNow.Ticks - DateTime.UtcNow.Ticks % TimeSpan.TicksPerSecond, DateTimeKind.Utc);
            var store = container.GetInstance<IScheduledTaskData>();
            // The index returned by the store is the task's UniqueId, which the reschedule handler
            // matches on.
            var taskIndex = store.Add(task);

            var controller = container.GetInstance<ScheduleController>();
            var scheduler = container.GetInstance<IScheduler>();
            // watch sees the scheduler before the controller starts, so it can subscribe before
            // any event fires.
            watch?.Invoke(scheduler);
            using var rescheduled = new ManualResetEventSlim();
            scheduler.ScheduledTaskRescheduled += (sender, e) =>
            {
                // Being rescheduled marks the end of this task's run; events for other tasks are
                // ignored.
                if (e.Task.UniqueId == taskIndex) rescheduled.Set();
            };
            controller.Start();
            try
            {
                // Waits at most 60 seconds for the run.
                Assert.True(rescheduled.Wait(TimeSpan.FromSeconds(60)), "The stored Autopoll task was not run.");
            }
            finally
            {
                // Stopping the controller and deleting the task in finally keeps both from
                // outliving a timed-out run.
                controller.Stop();
                store.Delete(task);
            }
        }

        [Fact]
        public void StoredTaskTriggeredByTheSchedulerPollsItsGroup()
        {
            var (onTime, first) = CounterWithSite();
            var (late, second) = CounterWithSite();
            // The first clock matches the device's wall time and the second runs an hour ahead;
            // with a 5-minute allowance only the second must be set, as the time-update checks
            // show.
            onTime.Clock = WallTime(first.Device);
            late.Clock = WallTime(second.Device).AddHours(1);
            first.ReleaseFullDevice();
            second.ReleaseFullDevice();
            // A 100-day-old poll record; the single record found after the run shows it was
            // removed and one new record was added.
            var purged = new DevicePollData { DeviceId = first.Id, Timestamp = DateTime.UtcNow.AddDays(-100), Status = DevicePollStatus.Succeeded };
            Assert.True(_persistence.Save(purged));

            RunFromTheScheduler(task =>
            {
                task.Settings.GroupID = "Scheduled group";
                task.Settings.StationList = first.DeviceDetail.Name + "," + second.DeviceDetail.Name;
                task.Settings.CheckTime = true;
                task.Settings.MaximumTimeError = TimeSpan.FromMinutes(5);
            });

            foreach (var site in new[] { first, second })
            {
                var folder = Path.Combine(Downloads, site.LocalDataManager.DataFolder);
                // Only NewFile is downloaded; the already-read file is left on the counter.
                Assert.Equal(new[] { NewFile }, Directory.GetFiles(folder).Select(Path.GetFileName));
                Assert.Equal(DevicePollStatus.Succeeded, Assert.Single(PollData(site)).Status);
            }

            // The late counter's clock ends within 10 seconds of wall time.
            Assert.InRange((late.Clock - WallTime(second.Device)).Duration().TotalSeconds, 0, 10);
            var log = PollLog("Scheduled group");
            Assert.Contains(Events(log, first.DeviceDetail.Name), e => e.EventID == "Poll Complete" && !e.Fail);
            Assert.Contains(Events(log, second.DeviceDetail.Name), e => e.EventID == "Poll Complete" && !e.Fail);
            Assert.Contains(Events(log, second.DeviceDetail.Name), e => e.EventID == "Time Updated Successfully");
            Assert.DoesNotContain(Events(log, first.DeviceDetail.Name), e => e.EventID == "Time Updated Successfully");
            // One file entry for each site's downloaded file.
            Assert.Equal(2, log.FileEntryTable.Rows.Count);
            var report = Assert.Single(Directory.GetFiles(Path.Combine(_root, "Reports")));
            // The report carries the log file's name with .docx.
            Assert.Equal(Path.GetFileNameWithoutExtension(Assert.Single(Directory.GetFiles(Logs))) + ".docx", Path.GetFileName(report));
        }

        [Fact]
        public void StationThatDoesNotAnswerIsRetriedAndLoggedAsFailed()
        {
            var (_, answering) = CounterWithSite();
            // The port had a listener only briefly, so the silent station's connections have
            // nothing to reach.
            var silent = SiteOn(Interlocked.Increment(ref _nextSite), "Host:127.0.0.1;Port:" + FreePort());
            var task = (AutopollTask)ObjectFactory.GetInstance<IScheduledTaskFactory>().CreateTask(typeof(AutopollTask).FullName);
            task.Settings.GroupID = "Retried group";
            task.Settings.StationList = answering.DeviceDetail.Name + "," + silent.DeviceDetail.Name;
            // Two attempts, 2 seconds apart.
            task.Settings.AttemptsPerDevice = 2;
            task.Settings.TimeBetweenAttempts = TimeSpan.FromSeconds(2);

            task.Execute(new ScheduledTaskExecutionContextStub());

            var attempts = PollData(silent).OrderBy(p => p.Timestamp).ToList();
            Assert.Equal(new[] { DevicePollStatus.Failed, DevicePollStatus.Failed }, attempts.Select(p => p.Status));
            // 1.9 seconds leaves slack on the 2 seconds between attempts.
            Assert.True(attempts[1].Timestamp - attempts[0].Timestamp >= TimeSpan.FromSeconds(1.9), "The second attempt came before the time between attempts.");
            Assert.Equal(DevicePollStatus.Succeeded, Assert.Single(PollData(answering)).Status);
            var log = PollLog("Retried group");
            var silentEvents = Events(log, silent.DeviceDetail.Name);
            // One "Connection Failed" event for each attempt.
            Assert.Equal(2, silentEvents.Count(e => e.EventID == "Connection Failed"));
            Assert.Contains(silentEvents, e => e.EventID == AutopollMessageProvider.PollingFailedId && e.Fail);
            var group = new AutopollGroupStatusEntry();
            group.PopulateData(log.GroupStatusTable.Rows[0]);
            // One failed site out of the two listed.
            Assert.Equal(1, group.SitesFailed);
            Assert.Equal(2, group.TotalSites);
            // Exactly one polling-failed log message must belong to the silent site's device.
            var failure = Assert.Single(_persistence.Query<DeviceLogMessage>(q => q.Where(m => m.MessageId == AutopollMessageProvider.PollingFailedId)), m => m.Device?.Id == silent.DeviceDetail.Id);
            // The localized text names the device, its site id and its station number.
            var text = ObjectFactory.GetNamedInstance<ILocalizedMessageProvider>(AutopollMessageProvider.MessageSource).GetLocalizedMessageFor(failure, string.Empty);
            Assert.StartsWith("Polling failed for device " + silent.DeviceDetail.Name + " (site " + silent.DeviceDetail.SiteId + ", station 000000000001): ", text);
        }

        [Fact]
        public void PollReadsStatusMarksFilesReadAndCollectsAndClosesTheCurrentFile()
        {
            const string CurrentFile = "current_day.bin";
            var (counter, site) = CounterWithSite();
            // The current file holds 16 March and is New and Tagged as well as Deletable.
            using (var file = File.Create(Path.Combine(counter.Folder, CurrentFile)))
            {
                AdrSamples.BinnedFile(new DateTime(2024, 3, 16), 24).Write(file);
            }

            counter.SetAttributes(CurrentFile, AdrCounter.Deletable | AdrCounter.New | AdrCounter.Tagged);
            // The clock is 3 minutes behind, past the 1-minute allowance, so UpdateTime must set
            // it even though CheckTime is off.
            counter.Clock = WallTime(site.Device).AddMinutes(-3);
            site.ReleaseFullDevice();
            var task = (AutopollTask)ObjectFactory.GetInstance<IScheduledTaskFactory>().CreateTask(typeof(AutopollTask).FullName);
            task.Settings.GroupID = "Every option";
            task.Settings.StationList = site.DeviceDetail.Name;
            task.Settings.GetStatus = true;
            task.Settings.StatusSelection = StatusSelectOptions.FirmwareVersion;
            task.Settings.MarkFilesAsRead = true;
            task.Settings.CollectCurrentFiles = true;
            task.Settings.CloseCurrentFiles = true;
            task.Settings.CheckTime = false;
            task.Settings.UpdateTime = true;
            task.Settings.MaximumTimeError = TimeSpan.FromMinutes(1);

            task.Execute(new ScheduledTaskExecutionContextStub());

            var folder = Path.Combine(Downloads, site.LocalDataManager.DataFolder);
            // CollectCurrentFiles brings the current file down alongside the new one; sorted by
            // name, current_day.bin comes first.
            Assert.Equal(new[] { CurrentFile, NewFile }, Directory.GetFiles(folder).Select(Path.GetFileName).OrderBy(f => f));
            // Marking the file read leaves only Deletable.
            Assert.Equal(AdrCounter.Deletable, counter.Attributes(NewFile));
            // CloseCurrentFiles clears Tagged on the current file.
            Assert.Equal(0, counter.Attributes(CurrentFile) & AdrCounter.Tagged);
            Assert.InRange((counter.Clock - WallTime(site.Device)).Duration().TotalSeconds, 0, 10);
            var log = PollLog("Every option");
            var status = new AutopollUnitStatusEntry();
            // Only the firmware version is selected, so there is exactly one status row.
            status.PopulateData(Assert.Single(log.UnitStatusTable.Rows.Cast<System.Data.DataRow>()));
            Assert.Equal((nameof(StatusSelectOptions.FirmwareVersion), "5.03"), (status.Field, status.Value));
            var events = Events(log, site.DeviceDetail.Name);
            Assert.Contains(events, e => e.EventID == "Time Updated Successfully");
            Assert.Contains(events, e => e.EventID == "Poll Complete" && !e.Fail);
            Assert.DoesNotContain(events, e => e.Fail);
            // Evict makes the retrieve below read the stored row rather than the object already
            // held.
            _persistence.Evict(site.DeviceDetail);
            Assert.Equal("5.03", _persistence.RetrieveSingleItemById<DeviceDetail>(site.DeviceDetail.Id).CurrentFirmwareVersion);
        }

        /// <summary>
        /// The status read of a unit that reports its state (a Sabre) warns that the unit is not
        /// recording for every state but Recording (the message's status tokens are those of
        /// Unknown, Idle and Armed).
        /// </summary>
        [Theory]
        [InlineData(DeviceStatus.Armed, true)]
        [InlineData(DeviceStatus.Recording, false)]
        public void StatusReadWarnsOfAUnitThatIsNotRecording(DeviceStatus state, bool warned)
        {
            var (counter, site) = CounterWithSite();
            // The counter reports itself as a Sabre in the given state, and the site is saved
            // again as a SabreDevice.
            counter.UnitTypeCode = (int)Tormera.Devices.DataCollection.ADR.Setup.UnitTypeDetails.Sabre;
            counter.UnitStateCode = (int)state;
            site.DeviceDetail.Type = "SabreDevice";
            Assert.True(_persistence.Save(site));
            site.ReleaseFullDevice();
            var task = (AutopollTask)ObjectFactory.GetInstance<IScheduledTaskFactory>().CreateTask(typeof(AutopollTask).FullName);
            task.Settings.GroupID = "Unit state " + state;
            task.Settings.StationList = site.DeviceDetail.Name;
            task.Settings.GetStatus = true;
            task.Settings.CheckTime = false;

            task.Execute(new ScheduledTaskExecutionContextStub());

            var events = Events(PollLog("Unit state " + state), site.DeviceDetail.Name);
            // The warning appears exactly when the state is not Recording.
            Assert.Equal(warned, events.Any(e => e.EventID == AutopollMessageProvider.PolledDeviceNotRecording));
            _persistence.Evict(site.DeviceDetail);
            // The state read from the unit is stored on the device detail.
            Assert.Equal(state, _persistence.RetrieveSingleItemById<DeviceDetail>(site.DeviceDetail.Id).Status);
        }

        [Fact]
        public void StationsArePolledGroupedByChannelAndConnectionAChannelDelayApart()
        {
            // shared and sameConnection use the first counter's connection, other uses its own
            // counter, and noChannel repeats the first connection but has its channel set to
            // "[Null]".
            var (counter, shared) = CounterWithSite();
            var sameConnection = SiteOn(Interlocked.Increment(ref _nextSite), shared.DeviceDetail.ConnectionParameters);
            var (_, other) = CounterWithSite();
            var noChannel = SiteOn(Interlocked.Increment(ref _nextSite), shared.DeviceDetail.ConnectionParameters);
            noChannel.DeviceDetail.ChannelId = "[Null]";
            Assert.True(_persistence.Store(noChannel.DeviceDetail));
            var task = (AutopollTask)ObjectFactory.GetInstance<IScheduledTaskFactory>().CreateTask(typeof(AutopollTask).FullName);
            task.Settings.GroupID = "Grouped";
            task.Settings.StationList = string.Join(",", new[] { shared, other, sameConnection, noChannel }.Select(s => s.DeviceDetail.Name));
            var properties = ObjectFactory.GetInstance<IPropertyService>();
            // 1500 between channel polls; it is set back to 0 in finally because the properties
            // are shared.
            properties.SetValue(AutopollTaskText.ChannelPollDelayProperty, 1500);
            try
            {
                task.Execute(new ScheduledTaskExecutionContextStub());
            }
            finally
            {
                properties.SetValue(AutopollTaskText.ChannelPollDelayProperty, 0);
            }

            var log = PollLog("Grouped");
            // Three stations on one channel but two connections give two channel polls, logged
            // under the group id.
            Assert.Equal(2, Events(log, "Grouped").Count(e => e.EventID == "Return from Channel poll"));
            var all = Events(log, null);
            var firstChannelDone = all.FindIndex(e => e.EventID == "Return from Channel poll");
            var nextChannelStarted = all.FindIndex(firstChannelDone, e => e.EventID == "Polling Station Started");
            // At least 1.4 seconds must pass between the end of the first channel poll and the
            // next station's start, leaving slack on the 1500 delay.
            Assert.True(all[nextChannelStarted].Time - all[firstChannelDone].Time >= TimeSpan.FromSeconds(1.4), "The next channel was polled before the channel delay.");
            foreach (var site in new[] { shared, sameConnection, other })
            {
                Assert.Contains(Events(log, site.DeviceDetail.Name), e => e.EventID == "Poll Complete");
            }

            // The station without a channel gets only the configuration error and no poll record.
            Assert.Equal(new[] { "Configuration error. Cannot poll." }, Events(log, noChannel.DeviceDetail.Name).Select(e => e.EventID));
            Assert.Empty(PollData(noChannel));
            var group = new AutopollGroupStatusEntry();
            group.PopulateData(log.GroupStatusTable.Rows[0]);
            // The unpolled station is not counted, so the total is three of the four listed.
            Assert.Equal(3, group.TotalSites);
        }

        [Fact]
        public void DeletingASiteRemovesItsPollHistoryOnly()
        {
            // Port 1 is never contacted; only the stored poll records matter here.
            var deleted = SiteOn(Interlocked.Increment(ref _nextSite), "Host:127.0.0.1;Port:1");
            var kept = SiteOn(Interlocked.Increment(ref _nextSite), "Host:127.0.0.1;Port:1");
            // The site to be deleted gets two records and the kept site one.
            foreach (var site in new[] { deleted, deleted, kept })
            {
                Assert.True(_persistence.Save(new DevicePollData { DeviceId = site.Id, Timestamp = DateTime.UtcNow, Status = DevicePollStatus.Succeeded }));
            }

            // Picks the poll-history operation from all registered site deletion operations.
            var deletion = ObjectFactory.GetAllInstances<ISiteDeletionSequenceOperation>().OfType<DeletePollHistoryForSite>().Single();
            deletion.PerformDeletionOperationForSite(new IndividualSiteDeletionParameters(deleted, false));

            Assert.Empty(PollData(deleted));
            Assert.Single(PollData(kept));
        }

        private static int FreePort()
        {
            // Binding to port 0 lets the system choose a free port, which is read back before the
            // listener stops.
            var listener = new System.Net.Sockets.TcpListener(System.Net.IPAddress.Loopback, 0);
            listener.Start();
            var port = ((System.Net.IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }
    }
}
