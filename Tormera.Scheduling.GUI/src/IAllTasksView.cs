/*
 * Contract for the view that lists all scheduled tasks. It raises events for clicks, add requests
 * and remove requests, and offers Reset to clear the list; it also reports status through
 * IStatusProvider.
 */
using System;
using Tormera.Common;
using Tormera.Scheduling.Interfaces;

namespace Tormera.Scheduling.GUI
{
    public interface IAllTasksView : IStatusProvider
    {
        /// <summary>
        /// The event arguments carry the task that was clicked.
        /// </summary>
        event EventHandler<EventArgs<IScheduledTask>> TaskClick;

        /// <summary>
        /// The event where we catch that the user wants to add a new task
        /// </summary>
        event EventHandler NewTaskRequested;

        /// <summary>
        /// Event that is triggered when the user wants to remove the selected tasks
        /// </summary>
        event EventHandler TasksRemoved;

        /// <summary>
        /// Clears the list
        /// </summary>
        void Reset();
    }
}
