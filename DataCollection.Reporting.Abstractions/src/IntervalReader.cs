using System;
using System.Collections.Generic;
using System.Linq;

namespace DataCollection.Reporting.Abstractions
{
    /// <summary>
    ///     Hold a number readers
    /// </summary>
    internal class IntervalReader : IntervalReaderBase
    {
        /// <summary>
        ///     Ask each reader to read the interval and advance across the list of values for what they consumed.
        /// </summary>
        /// <param name="started">
        ///     When this interval started.
        /// </param>
        /// <param name="finished">
        ///     When this interval finished.
        /// </param>
        /// <param name="values">
        ///     The list of values to read.
        /// </param>
        /// <returns>
        ///     The count of items consumed
        /// </returns>
        public override int Read(DateTime started, DateTime finished, IEnumerable<int> values)
        {
            var count = 0;
            foreach (IIntervalDataReader reader in Readers)
            {
                var itemsConsumed = reader.Read(started, finished, values);
                values = values.Skip(itemsConsumed);
                count += itemsConsumed;
            }

            return count;
        }

        /// <summary>
        ///     Gets all the data points from all the readers into one list.
        /// </summary>
        /// <param name="appendTo">
        ///     List to add the results from all the readers.
        /// </param>
        public override void AppendResultsTo(IList<DataPoint> appendTo)
        {
            foreach (IIntervalDataReader reader in Readers)
            {
                reader.AppendResultsTo(appendTo);
            }
        }

        /// <summary>
        ///     Gets all the rows of binned data from all the readers into one list.
        /// </summary>
        /// <param name="appendTo">
        ///     List to add the results from all the readers.
        /// </param>
        public override void AppendRowResults(List<ReportableBinnedDataRow> appendTo)
        {
            foreach (IIntervalDataReader reader in Readers)
            {
                reader.AppendRowResults(appendTo);
            }
        }
    }
}
