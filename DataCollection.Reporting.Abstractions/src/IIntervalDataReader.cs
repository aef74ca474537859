using System;
using System.Collections.Generic;

namespace DataCollection.Reporting.Abstractions
{
    /// <summary>
    /// Reads the values of a binned file interval by interval and gives what it gathered as data points or rows.
    /// </summary>
    internal interface IIntervalDataReader
    {
        int Read(DateTime started, DateTime finished, IEnumerable<int> values);

        void AppendResultsTo(IList<DataPoint> appendTo);

        void AppendRowResults(List<ReportableBinnedDataRow> appendTo);
    }
}
