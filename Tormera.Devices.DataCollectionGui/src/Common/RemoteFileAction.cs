/*
 * Mark, Unmark, Delete and Close are single bits, so Mark | Unmark | Delete is 7.
 */
using System;

namespace Tormera.Devices.DataCollectionGui.Common;

public enum RemoteFileStatus
{
    Old,
    New,
    Edit,
}

[Flags]
public enum SupportedContextOperation
{
    None = 0,
    Mark = 1,
    Unmark = 2,
    Delete = 4,
    Close = 8,
}
