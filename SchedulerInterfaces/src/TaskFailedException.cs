/*
 * Thrown when a scheduled task fails, with the message to show the user; the exception that made it
 * fail, if any, is kept as the inner exception.
 */
using System;

namespace Tormera.Scheduling.Interfaces
{
    public class TaskFailedException : Exception
    {
        public TaskFailedException()
        {
        }

        public TaskFailedException(string message)
            : base(message)
        {
        }

        public TaskFailedException(string message, Exception innerException)
            : base(message, innerException)
        {
        }
    }
}
