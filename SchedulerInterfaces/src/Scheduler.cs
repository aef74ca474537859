/*
 * The scheduler engine. It keeps the pending tasks and, once started, looks every second for tasks
 * whose next run time (UTC) has come. Each due task runs on a pool thread with the scheduler as its
 * IScheduledTaskExecutionContext, between ScheduledTaskStart and ScheduledTaskComplete (or
 * ScheduledTaskFailed). Afterwards the task gets its next run time, from its rule when it is an
 * IRecurringScheduledTask and ExpiredTaskNextRunTime otherwise, and ScheduledTaskRescheduled is
 * raised so that the new time can be stored; a task that will not run again leaves the pending
 * list. A task is not started again while it runs, also when it was replaced by one with the same
 * UniqueId meanwhile, and then the replacement is the one rescheduled. Status messages of the
 * tasks are logged and raised as OnStatusUpdate.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using log4net;
using Tormera.Common;

namespace Tormera.Scheduling.Interfaces
{
    public class Scheduler : IScheduler, IScheduledTaskExecutionContext, IDisposable
    {
        /// <summary>
        /// The next run time of a task that will not run again.
        /// </summary>
        public static readonly DateTime ExpiredTaskNextRunTime = DateTime.MaxValue;

        private static readonly TimeSpan CheckInterval = TimeSpan.FromSeconds(1);

        private readonly ILog _logger = LogManager.GetLogger(typeof(Scheduler));
        private readonly List<IScheduledTask> _pendingTasks = new List<IScheduledTask>();
        private readonly List<IScheduledTask> _runningTasks = new List<IScheduledTask>();
        private Timer _timer;

        public event EventHandler SchedulerStarted;
        public event EventHandler SchedulerStopped;
        public event EventHandler<ScheduledTaskEventArgs> ScheduledTaskStart;
        public event EventHandler<ScheduledTaskFailedEventArgs> ScheduledTaskFailed;
        public event EventHandler<ScheduledTaskEventArgs> ScheduledTaskComplete;
        public event EventHandler<ScheduledTaskEventArgs> ScheduledTaskRescheduled;
        public event EventHandler<StatusEventArgs> OnStatusUpdate;

        /// <summary>
        /// The tasks the scheduler runs; lock the list while using it.
        /// </summary>
        public List<IScheduledTask> PendingTasks
        {
            get { return _pendingTasks; }
        }

        /// <summary>
        /// The earliest next run time (UTC) of the pending tasks.
        /// </summary>
        public DateTime NextTaskTime
        {
            get
            {
                lock (_pendingTasks)
                {
                    return _pendingTasks.Count == 0 ? ExpiredTaskNextRunTime : _pendingTasks.Min(task => task.NextTimeToRun);
                }
            }
        }

        public void Start()
        {
            lock (_pendingTasks)
            {
                if (_timer != null)
                {
                    return;
                }

                _timer = new Timer(RunDueTasks, null, TimeSpan.Zero, CheckInterval);
            }

            Raise(SchedulerStarted, EventArgs.Empty);
        }

        public void Stop()
        {
            lock (_pendingTasks)
            {
                if (_timer == null)
                {
                    return;
                }

                _timer.Dispose();
                _timer = null;
                foreach (var task in _runningTasks)
                {
                    task.RequestAbort();
                }
            }

            Raise(SchedulerStopped, EventArgs.Empty);
        }

        public void AddOrUpdateTask(IScheduledTask task)
        {
            ArgumentNullException.ThrowIfNull(task);
            lock (_pendingTasks)
            {
                _pendingTasks.RemoveAll(pending => pending == task || pending.UniqueId == task.UniqueId);
                _pendingTasks.Add(task);
            }
        }

        public void RemoveTask(IScheduledTask task)
        {
            lock (_pendingTasks)
            {
                _pendingTasks.Remove(task);
            }
        }

        public void RemoveTask(int taskId)
        {
            lock (_pendingTasks)
            {
                _pendingTasks.RemoveAll(pending => pending.UniqueId == taskId);
            }
        }

        #region IScheduledTaskExecutionContext

        public void AddSystemLogMessage(ISystemLogMessage message)
        {
            SystemLog.Add(message);
        }

        public void UpdateStatus(StatusEventArgs statusEventArgs)
        {
            _logger.Info(statusEventArgs.Message);
            Raise(OnStatusUpdate, statusEventArgs);
        }

        #endregion

        private void RunDueTasks(object state)
        {
            var now = DateTime.UtcNow;
            List<IScheduledTask> dueTasks;
            lock (_pendingTasks)
            {
                dueTasks = _pendingTasks
                    .Where(task => task.NextTimeToRun != ExpiredTaskNextRunTime && task.NextTimeToRun <= now && !IsRunning(task))
                    .ToList();
                _runningTasks.AddRange(dueTasks);
            }

            foreach (var task in dueTasks)
            {
                ThreadPool.QueueUserWorkItem(_ => RunTask(task));
            }
        }

        private bool IsRunning(IScheduledTask task)
        {
            return _runningTasks.Any(running => running == task || running.UniqueId == task.UniqueId);
        }

        private void RunTask(IScheduledTask task)
        {
            try
            {
                Raise(ScheduledTaskStart, new ScheduledTaskEventArgs(task));
                try
                {
                    task.Execute(this);
                    Raise(ScheduledTaskComplete, new ScheduledTaskEventArgs(task));
                }
                catch (Exception ex)
                {
                    _logger.Warn($"Scheduled task {task.DisplayName} failed.", ex);
                    Raise(ScheduledTaskFailed, new ScheduledTaskFailedEventArgs(task, ex));
                }

                Reschedule(task);
            }
            catch (Exception ex)
            {
                _logger.Error($"Unable to reschedule task {task.DisplayName}.", ex);
            }
            finally
            {
                lock (_pendingTasks)
                {
                    _runningTasks.Remove(task);
                }
            }
        }

        private void Reschedule(IScheduledTask task)
        {
            IScheduledTask current;
            lock (_pendingTasks)
            {
                current = _pendingTasks.Contains(task) ? task : _pendingTasks.FirstOrDefault(pending => pending.UniqueId == task.UniqueId);
            }

            if (current == null)
            {
                // The task was removed while it ran.
                return;
            }

            var recurring = current as IRecurringScheduledTask;
            current.NextTimeToRun = recurring != null ? recurring.GetNextTimeToRun(DateTime.Now) : ExpiredTaskNextRunTime;
            if (current.NextTimeToRun == ExpiredTaskNextRunTime)
            {
                RemoveTask(current);
            }

            _logger.InfoFormat("Task {0} next runs at {1:u}.", current.DisplayName, current.NextTimeToRun);
            Raise(ScheduledTaskRescheduled, new ScheduledTaskEventArgs(current));
        }

        private void Raise<T>(EventHandler<T> handler, T args)
        {
            try
            {
                handler?.Invoke(this, args);
            }
            catch (Exception ex)
            {
                _logger.Error("A scheduler event handler failed.", ex);
            }
        }

        private void Raise(EventHandler handler, EventArgs args)
        {
            try
            {
                handler?.Invoke(this, args);
            }
            catch (Exception ex)
            {
                _logger.Error("A scheduler event handler failed.", ex);
            }
        }

        public void Dispose()
        {
            lock (_pendingTasks)
            {
                _timer?.Dispose();
                _timer = null;
            }

            GC.SuppressFinalize(this);
        }
    }
}
