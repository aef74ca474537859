using System;
using System.Collections.Generic;
using System.Linq;

namespace DataCollection.Reporting.Abstractions
{
    /// <summary>
    /// Responsible for reading interval-based information from an interminate source of
    /// pre-calculated values.
    /// </summary>
    internal class ValueReader : IntervalReaderBase
    {
        private readonly List<DataPoint> points = new();

        /// <summary>
        /// Reads the first value from the single-valued <paramref name="values"/> enumerable and stores it locally.
        /// </summary>
        /// <remarks>
        /// This method will store the values but will not calculate <see cref="DataPoint.Value"/>.
        /// </remarks>
        /// <param name="started">The DataFrom date of the hit count interval.</param>
        /// <param name="finished">The DataTo date of the hit count interval.</param>
        /// <param name="values">A collection of values describing the detections in the interval.</param>
        /// <returns>Always returns 1 to denote the singular DataPoint captured.</returns>
        public override int Read(DateTime started, DateTime finished, IEnumerable<int> values)
        {
            var point = new DataPoint
            {
                Started = started,
                Finished = finished,
                Value = values.Take(1).First()
            };

            points.Add(point);

            return 1;
        }

        /// <summary>
        /// Appends all of the results gathered from the <paramref name="values"/> sources into a <see cref="DataPoint"/> list stored locally.
        /// </summary>
        /// <param name="appendTo">The list to which to add the gathered points.</param>
        public override void AppendResultsTo(IList<DataPoint> appendTo)
        {
            foreach (var point in points)
            {
                appendTo.Add(point);
            }

            points.Clear();
        }

        /// <summary>
        /// This reader produces no row results.
        /// </summary>
        /// <param name="appendTo">The list to which rows would be added.</param>
        public override void AppendRowResults(List<ReportableBinnedDataRow> appendTo)
        {
        }
    }
}
