/*
 * Holds one interval's bounds; End is the next interval's Start, and neither changes after
 * construction.
 */
using System;

namespace Tormera.Devices.DataCollection.ADR.Operations
{
    public class IntervalDetails
    {
        public IntervalDetails(DateTime start, DateTime end)
        {
            Start = start;
            End = end;
        }

        public DateTime Start { get; private set; }

        public DateTime End { get; private set; }
    }
}
