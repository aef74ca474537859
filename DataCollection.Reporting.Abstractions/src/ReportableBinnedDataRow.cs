/*
 * Holds one row of binned report data, exposing the start and finish date and time parts and
 * calendar week and day. It also exposes 24 fixed column properties that read ColumnValues by
 * position. Each value can pass through an optional unit converter, and positions past the end of
 * the array read as null.
 */
using System;
using System.Globalization;
using System.Linq;
using Tormera.Core.Converters;

namespace DataCollection.Reporting.Abstractions
{
    public class ReportableBinnedDataRow
    {
        /// <summary>
        /// Captured once, when the type is initialised, from the culture current at that moment.
        /// Later culture changes do not alter WeekOfYear or DayOfWeek.
        /// </summary>
        private static readonly DateTimeFormatInfo DateTimeFormat = DateTimeFormatInfo.CurrentInfo;
        private static readonly Calendar Calendar = DateTimeFormat?.Calendar;

        public DateTime Started { get; set; }
        public string Label { get; set; }

        public DateTime StartDay => Started.Date;
        public TimeSpan StartTime => Started.TimeOfDay;
        /// <summary>
        /// With CalendarWeekRule.FirstDay, week 1 starts on January 1, and a new week begins at
        /// each FirstDayOfWeek.
        /// </summary>
        public int WeekOfYear => Calendar.GetWeekOfYear(Started, CalendarWeekRule.FirstDay, DateTimeFormat.FirstDayOfWeek);
        public DayOfWeek DayOfWeek => Calendar.GetDayOfWeek(Started);
        public DateTime Finished { get; set; }
        public DateTime FinishedDay => Finished.Date;
        public TimeSpan FinishedTime => Finished.TimeOfDay;
        public int RowSort { get; set; }
        public int SectionSort { get; set; }

        /// <summary>
        /// There are 24 columns displayed in the detailed tab of binned data reports.
        /// </summary>
        public int?[] ColumnValues { get; set; }

        private int? GetColumnValueOrNull(int index)
        {
            // Columns beyond the array read as null. With 20 values, Column21 to Column24 are
            // null.
            if (ColumnValues.Length <= index)
            {
                return null;
            }

            int? columnValue = ColumnValues[index];

            // Only non-null values are converted. The converter's result is cast back to int?, so
            // it must return an int or null.
            if (UserUnitConverter != null && columnValue.HasValue)
            {
                columnValue = (int?)UserUnitConverter.Convert(columnValue.Value, typeof(int), UserUnitConverterParameter, CultureInfo.CurrentCulture);
            }

            return columnValue;
        }

        public IValueConverter UserUnitConverter { get; set; }
        public object UserUnitConverterParameter { get; set; }

        /// <summary>
        /// The "t" format with the invariant culture gives 24-hour "HH:mm", for example "14:30".
        /// </summary>
        public string IntervalLabel => Started.ToString("t", CultureInfo.InvariantCulture);

        public int? Column01 => GetColumnValueOrNull(0);
        public int? Column02 => GetColumnValueOrNull(1);
        public int? Column03 => GetColumnValueOrNull(2);
        public int? Column04 => GetColumnValueOrNull(3);
        public int? Column05 => GetColumnValueOrNull(4);
        public int? Column06 => GetColumnValueOrNull(5);
        public int? Column07 => GetColumnValueOrNull(6);
        public int? Column08 => GetColumnValueOrNull(7);
        public int? Column09 => GetColumnValueOrNull(8);
        public int? Column10 => GetColumnValueOrNull(9);
        public int? Column11 => GetColumnValueOrNull(10);
        public int? Column12 => GetColumnValueOrNull(11);
        public int? Column13 => GetColumnValueOrNull(12);
        public int? Column14 => GetColumnValueOrNull(13);
        public int? Column15 => GetColumnValueOrNull(14);
        public int? Column16 => GetColumnValueOrNull(15);
        public int? Column17 => GetColumnValueOrNull(16);
        public int? Column18 => GetColumnValueOrNull(17);
        public int? Column19 => GetColumnValueOrNull(18);
        public int? Column20 => GetColumnValueOrNull(19);
        public int? Column21 => GetColumnValueOrNull(20);
        public int? Column22 => GetColumnValueOrNull(21);
        public int? Column23 => GetColumnValueOrNull(22);
        public int? Column24 => GetColumnValueOrNull(23);
        /// <summary>
        /// Sums every converted value in ColumnValues, including any beyond the 24 named columns.
        /// Sum skips nulls: {5, null, 7} gives 12, and an all-null row gives 0.
        /// </summary>
        public int? ColumnTotal => Enumerable.Range(0, ColumnValues.Length).Select(GetColumnValueOrNull).Sum();

        public override string ToString()
        {
            // Null column values render as empty text, for example "5,,7".
            return $"{Started:u} - Row:{RowSort} Section:{SectionSort} {string.Join(",", ColumnValues.Select(s => $"{s}"))}";
        }
    }
}
