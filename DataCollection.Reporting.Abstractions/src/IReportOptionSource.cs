using System.Collections.Generic;

namespace DataCollection.Reporting.Abstractions
{
    /// <summary>
    /// Options a user chose for a report, handed to the report as named parameter values.
    /// </summary>
    public interface IReportOptionSource
    {
        /// <summary>
        /// The options as report parameter names and their values.
        /// </summary>
        IEnumerable<KeyValuePair<string, object>> Parameters();
    }
}
