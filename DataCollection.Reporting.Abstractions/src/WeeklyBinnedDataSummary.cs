/*
 * Regroups each study's interval rows into week rows for the weekly class and speed providers,
 * which hand in the delegates that decide row identity, day column, averaging and day names.
 * Summarize copies the source's study, span and parameters, then rewrites the heading parameters
 * so that bins label the rows and days and averages label the columns. Next it folds every source
 * value into the week row its mapping key picks. Totals and averages are filled in only after all
 * source rows are folded, and the rows are then ordered by start time and bin.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Tormera.Common.Localization;

namespace DataCollection.Reporting.Abstractions
{
    /// <summary>
    /// Turns the interval rows of binned data into week rows, as the weekly providers give them: one row per week,
    /// time of day and bin of the source's column heading (its <see cref="ReportableBinnedDataRow.RowSort"/> and
    /// <see cref="ReportableBinnedDataRow.Label"/> are the bin's index and label), whose columns 0-6 hold the days
    /// of the week from the first day of the week, then the week's total and the daily, weekday and weekend averages.
    /// </summary>
    internal class WeeklyBinnedDataSummary
    {
        // The column numbers both weekly providers give their summary columns.
        private const int TotalCountColumn = DeviceWeeklyBinnedClassDataProvider.TotalCountColumn;
        private const int DailyAverageColumn = DeviceWeeklyBinnedClassDataProvider.DailyAverageColumn;
        private const int WeekdayAverageColumn = DeviceWeeklyBinnedClassDataProvider.WeekdayAverageColumn;
        private const int WeekendAverageColumn = DeviceWeeklyBinnedClassDataProvider.WeekendAverageColumn;

        /// <summary>
        /// Builds the week row for a source row and bin the first time that row's mapping key is
        /// seen.
        /// </summary>
        private readonly Func<ReportableBinnedDataRow, int, ReportableBinnedDataRow> _buildNewRow;
        /// <summary>
        /// Gives the key under which source rows and bins are merged; equal keys share one week
        /// row.
        /// </summary>
        private readonly Func<ReportableBinnedDataRow, int, string> _getMappingKey;
        /// <summary>
        /// Maps a day of the week to its day column, 0 to 6, counted from the first day of the
        /// week.
        /// </summary>
        private readonly Func<DayOfWeek, int> _getDayColumn;
        /// <summary>
        /// Reduces a row's day values to one average; the daily, weekday and weekend columns all
        /// use it.
        /// </summary>
        private readonly Func<IEnumerable<int?>, int?> _average;
        private readonly EnumLocalizer<DayOfWeek> _dayNames;

        public WeeklyBinnedDataSummary(
            Func<ReportableBinnedDataRow, int, ReportableBinnedDataRow> buildNewRow,
            Func<ReportableBinnedDataRow, int, string> getMappingKey,
            Func<DayOfWeek, int> getDayColumn,
            Func<IEnumerable<int?>, int?> average,
            EnumLocalizer<DayOfWeek> dayNames)
        {
            _buildNewRow = buildNewRow;
            _getMappingKey = getMappingKey;
            _getDayColumn = getDayColumn;
            _average = average;
            _dayNames = dayNames;
        }

        /// <summary>
        /// One summary is made per source; OfType keeps only the summaries that are a TDataType, so
        /// a type that ReportableBinnedData is not gives an empty list.
        /// </summary>
        public IList<TDataType> Summarize<TDataType>(IEnumerable<ReportableBinnedData> sources)
            where TDataType : IReportableBinnedData
            => sources.Select(Summarize).OfType<TDataType>().ToList();

        private ReportableBinnedData Summarize(ReportableBinnedData source)
        {
            var result = new ReportableBinnedData(source.Study, source.SensorArray)
            {
                MainInterval = source.MainInterval,
                Start = source.Start,
                End = source.End,
                IsCustomValidationAllowed = source.IsCustomValidationAllowed,
                AssociatedStudySummaries = source.AssociatedStudySummaries
            };
            foreach (var parameter in source.Parameters.Values)
            {
                result.Parameters.AddParameter(parameter);
            }

            // The source's column bins become the rows; the days of the week and the summaries the columns.
            var binCount = source.DataRows.Select(r => r.ColumnValues.Length).DefaultIfEmpty(0).Max();
            // binCount is the longest ColumnValues of any source row, or 0 when there are no rows;
            // each bin's column heading label in the source becomes its row heading here.
            for (var bin = 0; bin < binCount; bin++)
            {
                result.Parameters.AddParameter(new ReportParameter(StandardReportParameter.HeadingLabel(1, bin), BinLabel(source, bin)));
            }
            result.Parameters.AddParameter(new ReportParameter(StandardReportParameter.ActiveRowCount, binCount));
            foreach (var day in Enum.GetValues<DayOfWeek>())
            {
                result.Parameters.AddParameter(new ReportParameter(StandardReportParameter.HeadingLabel(0, _getDayColumn(day)), _dayNames.GetLocalName(day)));
            }
            result.Parameters.AddParameter(new ReportParameter(StandardReportParameter.HeadingLabel(0, DailyAverageColumn), Properties.Resources.DailyAvg));
            result.Parameters.AddParameter(new ReportParameter(StandardReportParameter.HeadingLabel(0, WeekdayAverageColumn), Properties.Resources.WeekdayAvg));
            result.Parameters.AddParameter(new ReportParameter(StandardReportParameter.HeadingLabel(0, WeekendAverageColumn), Properties.Resources.WeekendAvg));
            // The columns in use run from 0 up to the weekend average column, which is the last of
            // them.
            result.Parameters.AddParameter(new ReportParameter(StandardReportParameter.ActiveColumnCount, WeekendAverageColumn + 1));

            // Week rows by mapping key; the bins of source rows whose keys match are added into
            // the same row.
            var rows = new Dictionary<string, ReportableBinnedDataRow>();
            foreach (var sourceRow in source.DataRows)
            {
                // Every bin of a source row lands in the one day column of that row's day of the
                // week.
                var dayColumn = _getDayColumn(sourceRow.DayOfWeek);
                for (var bin = 0; bin < sourceRow.ColumnValues.Length; bin++)
                {
                    var key = _getMappingKey(sourceRow, bin);
                    if (!rows.TryGetValue(key, out var row))
                    {
                        row = _buildNewRow(sourceRow, bin);
                        row.Label = BinLabel(source, bin);
                        rows.Add(key, row);
                    }

                    var value = sourceRow.ColumnValues[bin];
                    // Null values are skipped, so a day column stays null until a value arrives;
                    // for example, values 5, null and 3 for one key and day give 8.
                    if (value.HasValue)
                    {
                        row.ColumnValues[dayColumn] = (row.ColumnValues[dayColumn] ?? 0) + value.Value;
                    }
                }
            }

            var weekend = new[] { _getDayColumn(DayOfWeek.Saturday), _getDayColumn(DayOfWeek.Sunday) };
            foreach (var row in rows.Values)
            {
                var days = Enumerable.Range(0, 7).ToArray();
                // The total is null only when all seven day columns are null; otherwise Sum skips
                // nulls, so Monday 4, Tuesday null and Saturday 6 give 10.
                row.ColumnValues[TotalCountColumn] = days.Any(d => row.ColumnValues[d].HasValue) ? days.Sum(d => row.ColumnValues[d]) : null;
                row.ColumnValues[DailyAverageColumn] = _average(days.Select(d => row.ColumnValues[d]));
                // Weekdays are the seven day columns less the Saturday and Sunday columns,
                // wherever the first day of the week puts them.
                row.ColumnValues[WeekdayAverageColumn] = _average(days.Except(weekend).Select(d => row.ColumnValues[d]));
                row.ColumnValues[WeekendAverageColumn] = _average(weekend.Select(d => row.ColumnValues[d]));
            }

            // Dictionary order is replaced by the row's start time, then its bin index.
            result.DataRows = rows.Values.OrderBy(r => r.Started).ThenBy(r => r.RowSort).ToList();
            return result;
        }

        /// <summary>
        /// Null when the source has no column heading for the bin, which then leaves both that row
        /// heading and the row label null.
        /// </summary>
        private static string BinLabel(ReportableBinnedData source, int bin)
            => source.Parameters.TryGetValue(StandardReportParameter.HeadingLabel(0, bin), out var label) ? label.Value : null;
    }
}
