/*
 * A system log entry, stamped with the time it was made.
 */
using System;

namespace Tormera.Common
{
    public class SystemLogMessage : ISystemLogMessage
    {
        /// <summary>
        /// Every other constructor chains to this one, so each message gets the current UTC time as
        /// LoggedAt, which the setter may still overwrite.
        /// </summary>
        public SystemLogMessage()
        {
            LoggedAt = DateTime.UtcNow;
        }

        /// <summary>
        /// Makes an Info-level message with no flags.
        /// </summary>
        public SystemLogMessage(string source, string messageId, string parameters)
            : this(source, messageId, parameters, StatusLevel.Info, SupportedMessageOperationFlags.None)
        {
        }

        public SystemLogMessage(string source, string messageId, string parameters, StatusLevel level, SupportedMessageOperationFlags flags)
            : this()
        {
            Source = source;
            MessageId = messageId;
            Parameters = parameters;
            Level = level;
            Flags = flags;
        }

        /// <summary>
        /// The key of the message's row in the SystemLogMessages table.
        /// </summary>
        public int Id { get; set; }

        /// <summary>
        /// Key always reads the current Id and cannot be set apart from it.
        /// </summary>
        public int Key => Id;

        public string Source { get; set; }

        public string MessageId { get; set; }

        public string Parameters { get; set; }

        public StatusLevel Level { get; set; }

        public SupportedMessageOperationFlags Flags { get; set; }

        public DateTime LoggedAt { get; set; }

        /// <summary>
        /// Source "Site", MessageId "Start" and Parameters "3" give "Site: Start (3)"; a null or
        /// empty Parameters drops the parenthesised part, giving "Site: Start".
        /// </summary>
        public override string ToString()
        {
            return string.IsNullOrEmpty(Parameters) ? $"{Source}: {MessageId}" : $"{Source}: {MessageId} ({Parameters})";
        }
    }
}
