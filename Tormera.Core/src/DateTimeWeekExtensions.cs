using System;

namespace Tormera.Core
{
    public static class DateTimeWeekExtensions
    {
        /// <summary>Midnight of the day the week holding the time starts on, for weeks starting on the given day.</summary>
        public static DateTime StartOfWeek(this DateTime time, DayOfWeek firstDayOfWeek)
        {
            var daysIntoWeek = ((int)time.DayOfWeek - (int)firstDayOfWeek + 7) % 7;
            return time.Date.AddDays(-daysIntoWeek);
        }
    }
}
