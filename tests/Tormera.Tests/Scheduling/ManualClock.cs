using System;
using Tormera.Common;

namespace Tormera.Tests.Scheduling
{
    /// <summary>
    /// A five-second clock that ticks when the test says, with the time the test gives.
    /// </summary>
    internal sealed class ManualClock : ITimeUpdate
    {
        public event EventHandler<TimeUpdateEventArgs> FiveSeconds;

        public void Tick(DateTime utcNow) => FiveSeconds?.Invoke(this, new TimeUpdateEventArgs(utcNow));
    }
}
