/*
 * The scheduled task an event of the scheduler is about.
 */
using System;

namespace Tormera.Scheduling.Interfaces
{
    public class ScheduledTaskEventArgs : EventArgs
    {
        public ScheduledTaskEventArgs(IScheduledTask task)
        {
            Task = task;
        }

        public IScheduledTask Task { get; }
    }
}
