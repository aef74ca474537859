using System;
using System.Collections.Generic;
using System.Data;
using log4net;
using Tormera.Core.ExceptionHandling;
using Tormera.Common;
using Tormera.Scheduling.Data;
using Tormera.Scheduling.Interfaces;
using Tormera.Scheduling.Data.Properties;
using StructureMap;

namespace Tormera.Scheduling
{
    /// <summary>Work sheet event controller.</summary>
    public class ScheduleController
    {
        #region class variables

        // The built-in scheduler
        private readonly Scheduler _myScheduler;

        // The data driving the scheduler
        private readonly IScheduledTaskData _tasks;

        // Event log
        private readonly ILog _logger = LogManager.GetLogger(typeof(ScheduleController));

        // A list to do delay creation of pending tasks
        private readonly List<int> _delayedAdd = new List<int>();

        #endregion


        ///<summary>Create a schedule controller object.</summary>
        /// <param name="tasks">The tasks object.</param>
        /// <param name="scheduler">The scheduler.</param>
        public ScheduleController(IScheduledTaskData tasks, IScheduler scheduler)
        {
            this._tasks = tasks;
            this._tasks.ScheduledTasksChanged += this.OnScheduledTasksChanged;

            var scheduledTasks = this._tasks.ScheduledTasks;
            if (scheduledTasks != null)
            {
                scheduledTasks.RowChanged += this.OnRowChanged;
                scheduledTasks.RowDeleting += this.OnRowDeleting;
            }

            this._myScheduler = scheduler as Scheduler;
            if (this._myScheduler == null) return;

            // Need to initialize the scheduler with tasks obtained from the database
            this.CopyTasksToScheduler();

            // Wire up scheduler events
            this._myScheduler.SchedulerStarted += this.OnSchedulerStarted;
            this._myScheduler.SchedulerStopped += this.OnSchedulerStopped;
            this._myScheduler.ScheduledTaskComplete += this.OnScheduledTaskComplete;
            this._myScheduler.ScheduledTaskFailed += this.OnScheduledTaskFailed;
            this._myScheduler.ScheduledTaskStart += this.OnScheduledTaskStart;
            this._myScheduler.ScheduledTaskRescheduled += this.OnTaskRescheduled;

            if (scheduledTasks == null || scheduledTasks.Rows.Count <= 0) return;
            if (this._logger.IsInfoEnabled)
            {
                this._logger.InfoFormat(Resources.SchedulerStarted, this._myScheduler.NextTaskTime);
            }
        }


        #region scheduler event handlers

        /// <summary>Handle scheduler started event.</summary>
        /// <param name="sender">Object sending the event.</param>
        /// <param name="e">Event params.</param>
        private void OnSchedulerStarted(object sender, EventArgs e)
        {
            this.AddSystemLogMessage("Started", String.Empty);
        }


        /// <summary>Handle scheduler stopped event.</summary>
        /// <param name="sender">Object sending the event.</param>
        /// <param name="e">Event params.</param>
        private void OnSchedulerStopped(object sender, EventArgs e)
        {
            this.AddSystemLogMessage("Stopped", String.Empty);
        }


        /// <summary>Handle scheduler rescheduled task event.</summary>
        /// <param name="sender">Object sending the event.</param>
        /// <param name="e">Event params.</param>
        private void OnTaskRescheduled(object sender, ScheduledTaskEventArgs e)
        {
            // Update the scheduled task in the database
            this._logger.InfoFormat("Persisting rescheduled task details: {0} ({1})", e.Task.DisplayName, e.Task.DisplayDescription);
            this._tasks.UpdateTask(e.Task);
        }


        /// <summary>Handle start task event.</summary>
        /// <param name="sender">Object sending the event.</param>
        /// <param name="e">Event params.</param>
        private void OnScheduledTaskStart(object sender, ScheduledTaskEventArgs e)
        {
            this.AddSystemLogMessage("TaskStarted", String.Join(",", new []{ e.Task.DisplayName, e.Task.DisplayDescription }));
            this._logger.InfoFormat("Task started: {0} ({1})", e.Task.DisplayName, e.Task.DisplayDescription);
        }


        /// <summary>Handle completed task event.</summary>
        /// <param name="sender">Object sending the event.</param>
        /// <param name="e">Event params.</param>
        private void OnScheduledTaskComplete(object sender, ScheduledTaskEventArgs e)
        {
            this.AddSystemLogMessage("TaskCompleted", String.Join(",", new []{ e.Task.DisplayName, e.Task.DisplayDescription }));
            this._logger.InfoFormat("Task complete: {0} ({1})", e.Task.DisplayName, e.Task.DisplayDescription);
        }


        /// <summary>Handle failed task event.</summary>
        /// <param name="sender">Object sending the event.</param>
        /// <param name="e">Event params.</param>
        private void OnScheduledTaskFailed(object sender, ScheduledTaskFailedEventArgs e)
        {
            this.AddSystemLogMessage("TaskFailed", String.Join(",", new []{ e.Task.DisplayDescription, e.InnerException.Message }));
            this._logger.Warn($"Task failed: {e.Task.DisplayName} ({e.Task.DisplayDescription})", e.InnerException);
            SubmitToFogbugz.SilentlySubmitException(e.InnerException);
        }

        /// <summary>
        /// Adds a <see cref="SystemLogMessage"/> to the <see cref="SystemLog"/>
        /// </summary>
        /// <param name="messageId">The message ID.</param>
        /// <param name="parameters">The message parameters.</param>
        private void AddSystemLogMessage(string messageId, string parameters)
        {
            var message = new SystemLogMessage("Scheduler", messageId, parameters, StatusLevel.Information,
                SupportedMessageOperationFlags.None);
            SystemLog.Add(message);
        }

        #endregion


        #region Copy tasks to scheduler

        private void CopyTasksToScheduler()
        {
            var scheduledTasks = this._tasks.ScheduledTasks;
            var schedulerTasks = this._myScheduler.PendingTasks;

            // First remove existing tasks in case the underlying tables are exchanged underneath.
            schedulerTasks.Clear();

            // Add the rows to the schedule
            if (scheduledTasks != null && scheduledTasks.Rows.Count > 0)
            {
                for (var counter = 0; counter < scheduledTasks.Rows.Count; counter++)
                {
                    try
                    {
                        var task = this._tasks.GetTask(counter);
                        if (task != null)
                        {
                            this._logger.InfoFormat(Resources.TaskAdded, task.GetType().FullName);
                            this._myScheduler.AddOrUpdateTask(task);
                        }
                    }
                    catch (Exception ex)
                    {
                        this._logger.Error(Resources.SchedulerException, ex);
                    }
                }

                this._logger.InfoFormat(Resources.UpdatedTasks, schedulerTasks.Count, this._myScheduler.NextTaskTime);
            }
            else
            {
                this._logger.Warn(Resources.NoTasksScheduled);
            }
        }

        #endregion


        #region Row Level Events

        /// <summary>
        /// Handle a row changed event, This is guaranteed not to be called if the task list is a DataView.
        /// </summary>
        /// <param name="sender">Object sending the event.</param>
        /// <param name="e">Event params.</param>
        private void OnRowChanged(object sender, DataRowChangeEventArgs e)
        {
            try
            {
                this._logger.DebugFormat("Row updated action = {0}.", e.Action);

                // we only care about inserted and changed, not at all paranoid about the timing of DataRowChanged events, consumer should always fetch data
                // due to the asynchronous nature of this in general. It is more a heads up in any case
                if (e.Action == DataRowAction.Delete || e.Row.RowState == DataRowState.Deleted)
                    return;

                try
                {
                    this._logger.DebugFormat("Row with task ID {0} updated.", e.Row["TaskIndex"]);
                    lock (this._delayedAdd)
                    {
                        this._delayedAdd.Add((int)e.Row["TaskIndex"]);
                    }
                }
                catch (RowNotInTableException)
                {
                    // can happen during the delete of a row
                }
            }
            catch (Exception ex)
            {
                this._logger.Error("Caught exception in RowChanged", ex);
            }
        }


        /// <summary>
        /// Delayed creation and update, It seems the data layer doesn't like us calling them directly,
        /// deadlocking data immediately after it fires events. It isn't a desperately great implementation,
        /// obviously but it hopefully does the trick.
        /// </summary>
        private void OnScheduledTasksChanged()
        {
            this._logger.Debug("Performing delayed task creation / update.");
            try
            {
                lock (this._delayedAdd)
                {
                    foreach (var item in this._delayedAdd)
                    {
                        this._logger.DebugFormat("Performing delayed creation with task ID {0}", item);
                        try
                        {
                            var task = this._tasks.GetTaskByTaskIndex(item);
                            this._myScheduler.AddOrUpdateTask(task);
                        }
                        catch (Exception ex)
                        {
                            this._logger.Error("Caught exception in ScheduledTasksChanged.", ex);
                        }
                    }

                    this._delayedAdd.Clear();
                }
            }
            catch (Exception ex)
            {
                this._logger.Error("Caught exception in ScheduledTasksChanged.", ex);
            }
        }


        /// <summary>
        /// Remove a scheduled task from the scheduler before it
        /// is removed from the database.
        /// </summary>
        /// <param name="sender">Object sending the event.</param>
        /// <param name="e">Event params.</param>
        private void OnRowDeleting(object sender, DataRowChangeEventArgs e)
        {
            try
            {
                var taskIndex = (int)e.Row["TaskIndex"];
                this._logger.DebugFormat("Attempting to delete task with ID {0}", taskIndex);
                this._myScheduler.RemoveTask(taskIndex);
            }
            catch (Exception ex)
            {
                this._logger.Error("Caught exception in ScheduledTasks_RowDeleting.", ex);
            }
        }

        #endregion


        public void Start()
        {
            this._myScheduler?.Start();
        }


        public void Stop()
        {
            this._myScheduler?.Stop();
        }

    }
}
