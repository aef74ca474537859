/*
 * How a system log message is shown.
 */
using System;

namespace Tormera.Common
{
    [Flags]
    public enum SupportedMessageOperationFlags
    {
        None = 0,
        NewLine = 1
    }
}
