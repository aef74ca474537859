using System;

namespace Tormera.Core
{
    public static class DateTimeExtensions
    {
        /// <summary>The boundary nearest to the time on the grid of the interval counted from midnight of its day.</summary>
        public static DateTime SnapToInterval(this DateTime time, TimeSpan interval)
        {
            return time.SnapToInterval(interval, time.Date);
        }

        /// <summary>The boundary nearest to the time on the grid of the interval counted from the origin (half an interval rounds up).</summary>
        public static DateTime SnapToInterval(this DateTime time, TimeSpan interval, DateTime origin)
        {
            if (interval <= TimeSpan.Zero)
            {
                return time;
            }

            var offset = time.Ticks - origin.Ticks;
            var steps = (long)Math.Floor(((double)offset / interval.Ticks) + 0.5);
            return new DateTime(origin.Ticks + (steps * interval.Ticks), time.Kind);
        }

        /// <summary>As <see cref="SnapToInterval(DateTime, TimeSpan, DateTime)"/>, but never later than the given latest time.</summary>
        public static DateTime SnapToInterval(this DateTime time, TimeSpan interval, DateTime origin, DateTime latest)
        {
            var snapped = time.SnapToInterval(interval, origin);
            return snapped > latest ? latest : snapped;
        }
    }
}
