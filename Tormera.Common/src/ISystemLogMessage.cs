/*
 * An entry of the system log: who raised it, the message id with its comma-separated parameters,
 * its level and when it was logged.
 */
using System;

namespace Tormera.Common
{
    public interface ISystemLogMessage
    {
        string Source { get; }

        string MessageId { get; }

        string Parameters { get; }

        StatusLevel Level { get; }

        SupportedMessageOperationFlags Flags { get; }

        DateTime LoggedAt { get; }

        /// <summary>The key of the message's row.</summary>
        int Key { get; }
    }
}
