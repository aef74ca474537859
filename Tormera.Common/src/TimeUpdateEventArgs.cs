/*
 * The time at which an ITimeUpdate tick was raised.
 */
using System;

namespace Tormera.Common
{
    public class TimeUpdateEventArgs : EventArgs
    {
        public TimeUpdateEventArgs(DateTime updatedTime)
        {
            UpdatedTime = updatedTime;
        }

        public DateTime UpdatedTime { get; }
    }
}
