/*
 * Exposes the start and end times of an export record.
 */
using System;

namespace Tormera.Tmg2001.Common
{
    internal interface ITmg2001ExportRecord
    {
        DateTime EndTime { get; }
        DateTime Started { get; }
    }
}
