/*
 * Runs the scheduler's controller, task store and scheduler from a child of the start-up
 * container, in which ITimeUpdate is the test's ManualClock. Tasks are added, changed and deleted
 * through IScheduledTaskData, and each change is followed by a tick before the scheduler's
 * PendingTasks is read under the list's lock. One test starts the controller and waits on the
 * scheduler's events until a due task has run and its next time is stored.
 */
using System;
using System.Collections.Concurrent;
using System.Linq;
using System.Threading;
using StructureMap;
using Tormera.Common;
using Tormera.Scheduling;
using Tormera.Scheduling.Data;
using Tormera.Scheduling.Interfaces;
using Tormera.Scheduling.TestTasks;
using Tormera.Tests.Core;
using Xunit;

namespace Tormera.Tests.Scheduling
{
    /// <summary>
    /// The scheduler as the console builds it once licensed: the controller and the task store come
    /// from the container of the console start-up (the store is extracted into the settings folder),
    /// with a clock the test ticks in place of the five-second one.
    /// </summary>
    [Collection(CommonStartupCollection.Name)]
    public class ScheduleControllerTests
    {
        private readonly ManualClock _clock = new ManualClock();
        private readonly IContainer _container;

        public ScheduleControllerTests()
        {
            // A child container keeps the manual clock registration out of the shared container
            // that other tests in the collection resolve from.
            _container = ObjectFactory.Container.CreateChildContainer();
            _container.Configure(c => c.For<ITimeUpdate>().Use(_clock));
        }

        private PeriodicTask NewPeriodicTask(DateTime nextTimeToRun)
        {
            // The factory creates the task from its type's full name; the task then repeats every
            // 3600 seconds, which is one hour.
            var task = (PeriodicTask)_container.GetInstance<IScheduledTaskFactory>().CreateTask(typeof(PeriodicTask).FullName);
            task.Settings.Interval = PeriodicTaskInterval.RepeatInterval;
            ((RecurringIntervalTaskSettings)task.Settings.IntervalSettings).RepeatInterval = 3600;
            task.NextTimeToRun = nextTimeToRun;
            return task;
        }

        /// <summary>
        /// Drops the sub-second ticks and marks the time UTC, so 12:00:00.7 becomes 12:00:00; the
        /// tests compare stored times against these values for exact equality.
        /// </summary>
        private static DateTime WholeSeconds(DateTime time) => new DateTime(time.Ticks - time.Ticks % TimeSpan.TicksPerSecond, DateTimeKind.Utc);

        private IScheduledTask PendingTask(int taskIndex)
        {
            var scheduler = (Scheduler)_container.GetInstance<IScheduler>();
            lock (scheduler.PendingTasks)
            {
                // Returns null when no pending task has that UniqueId, which the deletion check
                // relies on.
                return scheduler.PendingTasks.SingleOrDefault(task => task.UniqueId == taskIndex);
            }
        }

        [Fact]
        public void StoredDueTaskIsTriggeredAndItsNextRunTimeIsStored()
        {
            var due = WholeSeconds(DateTime.UtcNow);
            // Add returns the store's task index, which the rescheduled handler matches against
            // UniqueId.
            var taskIndex = _container.GetInstance<IScheduledTaskData>().Add(NewPeriodicTask(due));

            var controller = _container.GetInstance<ScheduleController>();
            var scheduler = _container.GetInstance<IScheduler>();
            var statusMessages = new ConcurrentQueue<string>();
            using var rescheduled = new ManualResetEventSlim();
            // Both handlers are attached before Start, so neither the trigger message nor the
            // rescheduling can be missed.
            scheduler.OnStatusUpdate += (sender, e) => statusMessages.Enqueue(e.Message);
            scheduler.ScheduledTaskRescheduled += (sender, e) =>
            {
                if (e.Task.UniqueId == taskIndex) rescheduled.Set();
            };

            controller.Start();
            try
            {
                Assert.True(rescheduled.Wait(TimeSpan.FromSeconds(20)), "The due task was not run.");
            }
            finally
            {
                // Stop runs in finally, so the controller does not keep running after a timed-out
                // wait.
                controller.Stop();
            }

            Assert.Contains("Periodic Test Task Periodic test task triggered", statusMessages);
            var stored = _container.GetInstance<IScheduledTaskData>().GetTaskByTaskIndex(taskIndex);
            // The next run is stored as the due time plus one hour, stepped from the run that was
            // due rather than from when it actually ran.
            Assert.Equal(due.AddHours(1), stored.NextTimeToRun);
        }

        [Fact]
        public void TaskAddedChangedAndDeletedInTheStoreReachesTheScheduler()
        {
            var now = DateTime.UtcNow;
            // The controller is only resolved, not started; the test still expects store changes
            // to reach the scheduler after the ticks.
            _container.GetInstance<ScheduleController>();
            var store = _container.GetInstance<IScheduledTaskData>();
            // Ticks go 5 seconds apart with rising times, like the clock they replace.
            _clock.Tick(now.AddSeconds(5));

            var task = NewPeriodicTask(WholeSeconds(now.AddDays(1)));
            var taskIndex = store.Add(task);
            _clock.Tick(now.AddSeconds(10));
            Assert.Equal(task.NextTimeToRun, PendingTask(taskIndex)?.NextTimeToRun);

            task.NextTimeToRun = WholeSeconds(now.AddDays(2));
            store.UpdateTask(task);
            _clock.Tick(now.AddSeconds(15));
            Assert.Equal(task.NextTimeToRun, PendingTask(taskIndex)?.NextTimeToRun);

            store.Delete(task);
            _clock.Tick(now.AddSeconds(20));
            Assert.Null(PendingTask(taskIndex));
            // Once a task is deleted, looking up its index in the store throws ArgumentException.
            Assert.Throws<ArgumentException>(() => _container.GetInstance<IScheduledTaskData>().GetTaskByTaskIndex(taskIndex));
        }

        [Fact]
        public void UpdatingATaskNoLongerInTheStoreLeavesTheStoreAsItIs()
        {
            var now = DateTime.UtcNow;
            var store = _container.GetInstance<IScheduledTaskData>();
            _clock.Tick(now.AddSeconds(5));
            var task = NewPeriodicTask(WholeSeconds(now.AddDays(1)));
            var taskIndex = store.Add(task);
            store.Delete(task);
            _clock.Tick(now.AddSeconds(10));

            task.NextTimeToRun = WholeSeconds(now.AddDays(2));
            // Updating a task after its deletion must not bring it back, so the lookup still
            // throws.
            store.UpdateTask(task);

            Assert.Throws<ArgumentException>(() => store.GetTaskByTaskIndex(taskIndex));
        }
    }
}
