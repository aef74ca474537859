using System;
using System.Collections.Generic;

namespace DataCollection.Reporting.Abstractions
{
    /// <summary>
    /// Intended to be an implementation of <see cref="IntervalReaderBase"/> that could be used as a null option.
    /// </summary>
    /// <seealso cref="IntervalReaderBase" />
    internal class NullReader : IntervalReaderBase
    {
        private readonly int _skipCount;

        public NullReader(int skipCount)
        {
            _skipCount = skipCount;
        }

        /// <summary>
        /// Reads the data between the start and finished dates/times.
        /// </summary>
        /// <param name="started">The start date/time.</param>
        /// <param name="finished">The end date/time.</param>
        /// <param name="values">The values being read.</param>
        /// <returns>The number of values that were read in correctly.</returns>
        public override int Read(DateTime started, DateTime finished, IEnumerable<int> values)
        {
            return _skipCount;
        }

        /// <summary>
        /// Appends whatever results that were calculated during Read() to the list in the parameter.
        /// </summary>
        /// <param name="appendTo">The list of datapoints to append to.</param>
        public override void AppendResultsTo(IList<DataPoint> appendTo)
        {
            // do nothing
            // a null reader's purpose is to provide an option for a null object pattern
        }
        /// <summary>
        /// Appends the rows results.
        /// </summary>
        /// <param name="appendTo">The list to append to.</param>
        public override void AppendRowResults(List<ReportableBinnedDataRow> appendTo)
        {
            // do nothing
            // a null reader's purpose is to provide an option for a null object pattern
        }
    }
}
