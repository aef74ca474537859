/*
 * Holds one status message with its logging level and the time it was raised, all fixed at
 * construction; ToString gives just the message text for display in a list.
 */
using System;
using Microsoft.Extensions.Logging;

namespace Tormera.Common.Gui.ViewModel
{
    /// <summary>One message of a StatusMessageCollection.</summary>
    public class StatusMessage
    {
        public StatusMessage(string message, LogLevel level, DateTime time)
        {
            Message = message;
            Level = level;
            Time = time;
        }

        public string Message { get; }

        public LogLevel Level { get; }

        public DateTime Time { get; }

        public override string ToString()
        {
            return Message;
        }
    }
}
