/*
 * Gives interval readers a shared, ordered list of child readers that subclasses walk to read
 * values and gather results, with children running in the order Add was called.
 */
using System;
using System.Collections.Generic;

namespace DataCollection.Reporting.Abstractions
{
    internal abstract class IntervalReaderBase : IIntervalDataReader
    {
        protected readonly List<IIntervalDataReader> Readers = new List<IIntervalDataReader>();

        public abstract int Read(DateTime started, DateTime finished, IEnumerable<int> values);
        public abstract void AppendResultsTo(IList<DataPoint> appendTo);
        public abstract void AppendRowResults(List<ReportableBinnedDataRow> appendTo);

        /// <summary>
        ///     Add a reader to this reader
        /// </summary>
        /// <param name="reader">
        ///     reader to add
        /// </param>
        public void Add(IIntervalDataReader reader)
        {
            // Order matters because IntervalReader hands each child only the values that earlier
            // children left unconsumed.
            Readers.Add(reader);
        }
    }
}
