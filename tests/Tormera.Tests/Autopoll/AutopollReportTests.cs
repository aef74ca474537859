/*
 * What an Autopoll run from the scheduler engine (see AutopollPollTests) logs and raises about its
 * polling report, and under which name the engine reports the task.
 */
using System.Collections.Concurrent;
using System.IO;
using System.Linq;
using log4net;
using log4net.Appender;
using log4net.Repository.Hierarchy;
using Xunit;

namespace Tormera.Tests.Autopoll
{
    public sealed partial class AutopollPollTests
    {
        /// <summary>
        /// Runs one Autopoll task through the scheduler and captures every log event with a memory
        /// appender on the root logger. It then checks that the single report file is named in both
        /// a status event and a log line, and that the task's start and end are logged under its
        /// description.
        /// </summary>
        [Fact]
        public void ScheduledRunLogsItsReportByFileNameUnderTheTasksOwnName()
        {
            var (_, site) = CounterWithSite();
            // Collects the Message of each OnStatusUpdate event raised during the run; it is
            // checked only after the run ends.
            var statusMessages = new ConcurrentQueue<string>();
            // The appender goes on the root logger so that events from any logger reach it. The
            // finally block removes it even if the run throws, so later tests do not add events to
            // it.
            var root = ((Hierarchy)LogManager.GetRepository()).Root;
            var memory = new MemoryAppender();
            root.AddAppender(memory);
            try
            {
                RunFromTheScheduler(
                    task =>
                    {
                        task.Settings.GroupID = "Reported group";
                        task.Settings.Description = "Polls the reported station";
                        // The station list holds only the site's device name, so the task polls
                        // that one station.
                        task.Settings.StationList = site.DeviceDetail.Name;
                        task.Settings.CheckTime = false;
                    },
                    scheduler => scheduler.OnStatusUpdate += (sender, e) => statusMessages.Enqueue(e.Message));
            }
            finally
            {
                root.RemoveAppender(memory);
            }

            // Assert.Single fails unless the Reports folder under the test root holds exactly one
            // file. Its full path must then appear word for word in the status message and in the
            // log line.
            var report = Assert.Single(Directory.GetFiles(Path.Combine(_root, "Reports")));
            Assert.Contains("ADR report created: " + report, statusMessages);
            var logged = memory.GetEvents().Select(e => e.RenderedMessage).ToList();
            Assert.Contains("Autopoll: PollingReportGenerated (" + report + ")", logged);
            // The task is logged as "Autopoll" with its description in parentheses; the group ID
            // set above does not appear in that name.
            Assert.Contains("Task started: Autopoll (Polls the reported station)", logged);
            Assert.Contains("Task complete: Autopoll (Polls the reported station)", logged);
        }
    }
}
