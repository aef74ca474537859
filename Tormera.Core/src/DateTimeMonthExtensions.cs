using System;
using System.Collections.Generic;

namespace Tormera.Core
{
    public static class DateTimeMonthExtensions
    {
        /// <summary>Midnight of the first day of the time's month.</summary>
        public static DateTime StartOfMonth(this DateTime time)
        {
            return new DateTime(time.Year, time.Month, 1, 0, 0, 0, time.Kind);
        }

        /// <summary>The last moment of the time's month.</summary>
        public static DateTime EndOfMonth(this DateTime time)
        {
            return time.StartOfMonth().AddMonths(1).AddTicks(-1);
        }

        /// <summary>Each day from the time's day up to and including the last day's.</summary>
        public static IEnumerable<DateTime> GetDatesUntil(this DateTime first, DateTime last)
        {
            for (var day = first.Date; day <= last.Date; day = day.AddDays(1))
            {
                yield return day;
            }
        }
    }
}
