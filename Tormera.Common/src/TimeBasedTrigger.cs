/*
 * A trigger that fires once, at a given time (UTC); a time already past fires at once.
 */
using System;
using System.Threading;

namespace Tormera.Common
{
    public class TimeBasedTrigger : ITrigger
    {
        private readonly Timer _timer;

        public TimeBasedTrigger(DateTime triggerAtUtc)
        {
            TriggerAtUtc = triggerAtUtc;
            var wait = triggerAtUtc.ToUniversalTime() - DateTime.UtcNow;
            _timer = new Timer(Fire, null, wait > TimeSpan.Zero ? wait : TimeSpan.Zero, Timeout.InfiniteTimeSpan);
        }

        public DateTime TriggerAtUtc { get; }

        public event EventHandler Triggered;

        private void Fire(object state)
        {
            _timer.Dispose();
            Triggered?.Invoke(this, EventArgs.Empty);
        }
    }
}
