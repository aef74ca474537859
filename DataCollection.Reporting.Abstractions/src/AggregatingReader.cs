/*
 * Sums the counts of one binned study into the bins of a target study's heading layout. A heading
 * the target lacks collapses into one bin, and channels can be remapped. The constructor turns the
 * target's three headings into a composite format string. Read formats each source coordinate
 * through it into a key such as "03_01_00" and adds the count into the DataPoint for that key.
 * AppendResultsTo hands the points over and clears them, while AppendRowResults groups them into
 * rows without clearing.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using Tormera.Devices.DataCollection.ADR.Binned;
using Microsoft.Extensions.Logging;
using Tormera.Core;

namespace DataCollection.Reporting.Abstractions
{
    internal class AggregatingReader : IIntervalDataReader
    {
        private readonly BinnedStudy _study;
        private readonly Dictionary<string, DataPoint> points = new Dictionary<string, DataPoint>();
        private readonly BinnedStudy _resultingStudy;
        /// <summary>
        /// Three two-digit fields joined by underscores. Each is a placeholder for a source
        /// coordinate, or the literal 00 when the source study has no heading of that type.
        /// </summary>
        private readonly string _matrixLookup;
        private readonly ILogger _logger = Logging.GetLogger(typeof(AggregatingReader));
        private readonly int[] _remapChannelTo = [];

        public AggregatingReader(BinnedStudy study, BinnedStudy resultingStudy)
        {
            _study = study;
            _resultingStudy = resultingStudy;

            var sb = new StringBuilder();
            AppendMapForHeading(0, study, resultingStudy, sb, string.Empty);
            AppendMapForHeading(1, study, resultingStudy, sb);
            AppendMapForHeading(2, study, resultingStudy, sb);

            _matrixLookup = sb.ToString();
        }

        public AggregatingReader(BinnedStudy study, BinnedStudy resultingStudy, int[] remapChannelTo)
        {
            _study = study;
            _resultingStudy = resultingStudy;
            // Must be set before the AppendMapForHeading calls, which check its length to decide
            // whether to emit the Remap marker.
            _remapChannelTo = remapChannelTo;

            var sb = new StringBuilder();
            AppendMapForHeading(0, study, resultingStudy, sb, string.Empty);
            AppendMapForHeading(1, study, resultingStudy, sb);
            AppendMapForHeading(2, study, resultingStudy, sb);

            _matrixLookup = sb.ToString();
        }

        /// <summary>
        /// The placeholder number is the source study's position for the same heading type, so it
        /// picks the matching argument out of (c, r, s). Example: target heading 0 found at source
        /// position 1 gives "{1:D2}", and r = 3 formats as "03".
        /// </summary>
        private void AppendMapForHeading(
            int index, 
            BinnedStudy study, 
            BinnedStudy resultingStudy, 
            StringBuilder builder, 
            string? prefixWith = null)
        {
            prefixWith ??= "_";
            var index1 = study.HeadingIndexFor(resultingStudy.Headings[index].Type);
            if (index1 < 0)
            {
                builder.AppendFormat(CultureInfo.InvariantCulture, "{0}00", prefixWith);
                return;
            }

            // The literal Remap prefix lets Read find the formatted channel number and swap in its
            // remapped value.
            if (_remapChannelTo.Length > 0 && resultingStudy.Headings[index].Type == BinnedStudyHeadingType.Channel)
            {
                builder.AppendFormat(CultureInfo.InvariantCulture, "{0}", prefixWith);
                builder.Append("Remap{");
                builder.AppendFormat(CultureInfo.InvariantCulture, "{0}", index1);
                builder.Append(":D2}");
                return;
            }

            builder.AppendFormat(CultureInfo.InvariantCulture, "{0}", prefixWith);
            builder.Append('{');
            builder.AppendFormat(CultureInfo.InvariantCulture, "{0}", index1);
            builder.Append(":D2}");
        }

        /// <summary>
        /// values must follow the order in which IterateThroughValues visits bins, because a
        /// running index consumes them. Returns the number of values the study takes, not the
        /// number of distinct keys.
        /// </summary>
        public int Read(DateTime started, DateTime finished, IEnumerable<int> values)
        {
            var counts = values.Take(_study.ValuesThisStudy()).ToArray();

            var index = 0;
            _study.IterateThroughValues((c, r, s) =>
            {
                var lookup = string.Format(CultureInfo.InvariantCulture, _matrixLookup, c, r, s);

                if (_remapChannelTo.Length > 0)
                {
                    // With _remapChannelTo = [0, 0, 1], "Remap02_05_00" becomes "01_05_00".
                    var match = Regex.Match(lookup, @"Remap(\d{2})");
                    if (match.Success)
                    {
                        var currentChannel = int.Parse(match.Groups[1].Value, CultureInfo.InvariantCulture);
                        var remappedChannel = _remapChannelTo[currentChannel];
                        lookup = lookup.Replace(
                            match.Value, 
                            remappedChannel.ToString("D2", CultureInfo.InvariantCulture));
                    }
                }

                // Keys carry no time, so source bins and Reads that share a key add into one
                // point. That point's Started and Finished come from when it was created.
                var newPoint = points.GetValueOrDefault(lookup, () => GetDataPoint(started, finished, lookup), true);
                newPoint.Value += counts[index++];
            });

            return _study.ValuesThisStudy();
        }

        /// <summary>
        /// Reads the column, row and section bins from offsets 0, 3 and 6 of the "NN_NN_NN" key. A
        /// non-numeric field is logged and thrown as ArgumentException.
        /// </summary>
        DataPoint GetDataPoint(DateTime started, DateTime finished, string lookup)
        {
            var success = int.TryParse(lookup.Substring(0, 2), out var columnSort);
            success &= int.TryParse(lookup.Substring(3, 2), out var rowSort);
            success &= int.TryParse(lookup.Substring(6, 2), out var sectionSort);

            if (!success)
            {
                _logger.LogError("Lookup {Lookup} could not be parsed correctly.", lookup);
                throw new ArgumentException("Lookup is malformed.", nameof(lookup));
            }

            return new DataPoint
            {
                Started = started,
                Finished = finished,

                ColumnSort = columnSort,
                Column = _resultingStudy.Headings[0].GetHeadingText(columnSort),

                RowSort = rowSort,
                Row = _resultingStudy.Headings[1].GetHeadingText(rowSort),

                SectionSort = sectionSort,
                Section = _resultingStudy.Headings[2].GetHeadingText(sectionSort)
            };
        }

        /// <summary>
        /// Clearing after the copy makes the next Read start new sums.
        /// </summary>
        public void AppendResultsTo(IList<DataPoint> appendTo)
        {
            foreach (var pt in points.Values)
            {
                appendTo.Add(pt); 
            }
            points.Clear();
        }

        /// <summary>
        /// A new row starts whenever start time, section or row changes, and ColumnValues holds
        /// only columns that have points. Example: (t0,s0,r0,c0)=5, (t0,s0,r0,c2)=7 and
        /// (t0,s0,r1,c0)=1 give rows [5, 7] and [1]. Finished is taken from each group's first
        /// point.
        /// </summary>
        public void AppendRowResults(List<ReportableBinnedDataRow> appendTo)
        {
            var lastSectionSort = -1;
            var lastRowSort = -1;
            var lastInterval = DateTime.MinValue;
            var lastIntervalFinished = DateTime.MinValue;
            List<int?>? rowItems = null;

            foreach (var dp in points.Values.OrderBy(o => o.Started).ThenBy(o => o.SectionSort).ThenBy(o => o.RowSort).ThenBy(o => o.ColumnSort))
            {
                if ((lastInterval != dp.Started || lastSectionSort != dp.SectionSort) || lastRowSort != dp.RowSort)
                {
                    // rowItems is still null on the first point, so nothing is added then.
                    AddReportableDataRow(appendTo, rowItems, lastInterval, lastIntervalFinished, lastSectionSort, lastRowSort);

                    rowItems = [];
                    lastInterval = dp.Started;
                    lastIntervalFinished = dp.Finished;
                    lastSectionSort = dp.SectionSort;
                    lastRowSort = dp.RowSort;
                }

                Debug.Assert(rowItems != null, "rowItems should not be null");
                rowItems.Add(dp.Value);
            }

            // Flushes the last group; with no points nothing is added.
            AddReportableDataRow(appendTo, rowItems, lastInterval, lastIntervalFinished, lastSectionSort, lastRowSort);
        }

        private static void AddReportableDataRow(
            List<ReportableBinnedDataRow> values, 
            List<int?>? rowItems, 
            DateTime lastInterval, 
            DateTime lastIntervalFinished,
            int lastSectionSort,
            int lastRowSort)
        {
            if (rowItems != null)
                values.Add(new ReportableBinnedDataRow
                {
                    Started = lastInterval,
                    Finished = lastIntervalFinished,
                    SectionSort = lastSectionSort,
                    RowSort = lastRowSort,
                    ColumnValues = rowItems.ToArray()
                });
        }
    }
}
