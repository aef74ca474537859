/*
 * Classifies a DateTime as morning or afternoon by its hour alone.
 */
using System;

namespace Tormera.Devices.DataCollection.Reporting
{
    public static class IntervalFilter
    {
        /// <summary>
        /// Hour is 0–23, so these two ranges cover every DateTime exactly once, e.g. 11:59 matches
        /// Morning.
        /// </summary>
        public static readonly Predicate<DateTime> Morning = p => p.Hour >= 0 && p.Hour <= 11;
        public static readonly Predicate<DateTime> Afternoon = p => p.Hour >= 12 && p.Hour <= 23;
    }
}
