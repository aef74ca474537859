/*
 * A status message raised by an IStatusProvider, stamped with the time it was made.
 */
using System;

namespace Tormera.Common
{
    public class StatusEventArgs : EventArgs
    {
        public StatusEventArgs(string message) : this(message, StatusLevel.Info)
        {
        }

        public StatusEventArgs(string message, StatusLevel level)
        {
            Message = message;
            Level = level;
            LoggedAt = DateTime.UtcNow;
        }

        public string Message { get; }

        public StatusLevel Level { get; }

        public DateTime LoggedAt { get; }

        public override string ToString() => Message;
    }
}
