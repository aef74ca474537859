/*
 * The store of scheduled tasks: the stored rows as a table, the tasks made from them, and the
 * changes made to them here or by another process.
 */
using System;
using System.Data;
using Tormera.Common.Collections;
using Tormera.Scheduling.Interfaces;

namespace Tormera.Scheduling.Data
{
    /// <summary>
    /// Handles newly fetched scheduled task data.
    /// </summary>
    public delegate void ScheduledTasksChangedDelegate();

    public interface IScheduledTaskData
    {
        /// <summary>
        /// Occurs when new scheduled task data has been fetched from the data source.
        /// </summary>
        event ScheduledTasksChangedDelegate ScheduledTasksChanged;

        event EventHandler<DictionaryEventArgs<int, IScheduledTask>> Added;

        event EventHandler<DictionaryEventArgs<int, IScheduledTask>> Removed;

        event EventHandler<DictionaryEventArgs<int, IScheduledTask>> Changed;

        /// <summary>
        /// The stored tasks, one row each.
        /// </summary>
        DataTable ScheduledTasks { get; }

        int Add(IScheduledTask task);

        void UpdateTask(IScheduledTask task);

        void Delete(IScheduledTask task);

        IScheduledTask GetTask(int index);

        IScheduledTask GetTaskByTaskIndex(int taskIndex);

        void RefreshAllData();
    }
}
