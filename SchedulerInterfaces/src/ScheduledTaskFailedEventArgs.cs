/*
 * A scheduled task that failed, with the exception it failed with.
 */
using System;

namespace Tormera.Scheduling.Interfaces
{
    public class ScheduledTaskFailedEventArgs : ScheduledTaskEventArgs
    {
        public ScheduledTaskFailedEventArgs(IScheduledTask task, Exception innerException)
            : base(task)
        {
            InnerException = innerException;
        }

        public Exception InnerException { get; }
    }
}
