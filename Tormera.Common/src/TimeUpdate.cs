/*
 * The clock behind ITimeUpdate: raises FiveSeconds with the current UTC time every five seconds.
 * A listener that throws is logged, and the clock keeps running.
 */
using System;
using System.Threading;
using log4net;

namespace Tormera.Common
{
    public sealed class TimeUpdate : ITimeUpdate, IDisposable
    {
        private static readonly ILog Logger = LogManager.GetLogger(typeof(TimeUpdate));
        private static readonly TimeSpan Period = TimeSpan.FromSeconds(5);
        private readonly Timer _timer;

        public TimeUpdate()
        {
            _timer = new Timer(Tick, null, Period, Period);
        }

        public event EventHandler<TimeUpdateEventArgs> FiveSeconds;

        private void Tick(object state)
        {
            try
            {
                FiveSeconds?.Invoke(this, new TimeUpdateEventArgs(DateTime.UtcNow));
            }
            catch (Exception ex)
            {
                Logger.Error("A listener of the five-second clock failed.", ex);
            }
        }

        public void Dispose()
        {
            _timer.Dispose();
        }
    }
}
