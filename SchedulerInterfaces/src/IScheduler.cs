using System;
using Tormera.Common;

namespace Tormera.Scheduling.Interfaces
{
	/// <summary>
	/// Represents an object that can schedule tasks to run.
	/// </summary>
	public interface IScheduler : IStatusProvider
	{
		/// <summary>
		/// Occurs when the scheduler starts.
		/// </summary>
		event EventHandler SchedulerStarted;

		/// <summary>
		/// Occurs when the scheduler stops.
		/// </summary>
		event EventHandler SchedulerStopped;

		/// <summary>
		/// Occurs when a scheduled task start.
		/// </summary>
		event EventHandler<ScheduledTaskEventArgs> ScheduledTaskStart;

		/// <summary>
		/// Occurs when a scheduled task fails.
		/// </summary>
		event EventHandler<ScheduledTaskFailedEventArgs> ScheduledTaskFailed;

		/// <summary>
		/// Occurs when a scheduled task completes.
		/// </summary>
		event EventHandler<ScheduledTaskEventArgs> ScheduledTaskComplete;

		/// <summary>
		/// Occurs when a scheduled task is rescheduled after a failure.
		/// </summary>
		event EventHandler<ScheduledTaskEventArgs> ScheduledTaskRescheduled;

		/// <summary>
		/// Adds or updates the task.
		/// </summary>
		/// <param name="task">The task.</param>
		void AddOrUpdateTask(IScheduledTask task);

		/// <summary>
		/// Removes the task.
		/// </summary>
		/// <param name="task">The task.</param>
		void RemoveTask(IScheduledTask task);

		/// <summary>
		/// Removes the task by the id.
		/// </summary>
		/// <param name="taskId">The task id.</param>
		void RemoveTask(int taskId);
	}

	/// <summary>
	/// Periodic task interval.
	/// </summary>
	public enum PeriodicTaskInterval
	{
		/// <summary>
		/// Daily
		/// </summary>
		Daily,
		/// <summary>
		/// Weekly
		/// </summary>
		Weekly,
		/// <summary>
		/// Monthly
		/// </summary>
		Monthly,
		/// <summary>
		/// Repeat Interval
		/// </summary>
		RepeatInterval
	}

	/// <summary>
	/// Handles when a scheduled task starts.
	/// </summary>
	public delegate void ScheduledTaskStartEventHandler(object sender, ScheduledTaskEventArgs e);

	/// <summary>
	/// Handles when a scheduled task has failed.
	/// </summary>
	public delegate void ScheduledTaskFailedEventHandler(object sender, ScheduledTaskFailedEventArgs e);

	/// <summary>
	/// Handles when a scheduled task has completed.
	/// </summary>
	public delegate void ScheduledTaskCompleteEventHandler(object sender, ScheduledTaskEventArgs e);

	/// <summary>
	/// Handles when a scheduled task is rescheduled due to failure.
	/// </summary>
	public delegate void ScheduledTaskRescheduledEventHandler(object sender, ScheduledTaskEventArgs e);
}
