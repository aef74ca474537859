/*
 * Maps any time to the MainInterval-minute interval that holds it, counted from midnight of that
 * day.
 */
using System;

namespace Tormera.Devices.DataCollection.ADR.Operations
{
    class IntervalHelper
    {
        private int MainInterval { get; set; }

        public IntervalHelper(int mainInterval)
        {
            MainInterval = mainInterval;
        }

        public IntervalDetails GetDetailsForIntervalContaining(DateTime time)
        {
            // Seconds are dropped and integer division is used: with 60 and 13:20:45, 800 / 60 =
            // 13, giving 13:00–14:00. A zero MainInterval throws DivideByZeroException.
            var ticks = (int)Math.Floor(time.TimeOfDay.TotalMinutes) / MainInterval;

            var startOfCurrentInterval = (time.Date).AddMinutes(MainInterval * ticks);
            var startOfNextInterval = (time.Date).AddMinutes(MainInterval * (ticks + 1));
            return new IntervalDetails(startOfCurrentInterval, startOfNextInterval);
        }
    }
}
