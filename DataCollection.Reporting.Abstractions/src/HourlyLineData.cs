using System;
using Tormera.Common;

namespace DataCollection.Reporting.Abstractions
{
    /// <summary>
    ///     Data structure for a single hour entry in a line chart of binned data
    /// </summary>
    public class HourlyLineData
    {
        /// <summary>
        ///     The data value for all rows and all columns within the range defined by Started and Finished.
        /// </summary>
        public int? HourlyValue { get; init; }

        /// <summary>
        ///     The start time for the data only for the Hour Range.
        /// </summary>
        public DateTime Started { get; init; }

        /// <summary>
        ///     The finish time for the data only for the Hour Range.
        /// </summary>
        public DateTime Finished { get; init; }

        /// <summary>
        ///     A label for the Started to Finished.
        /// </summary>
        public string IntervalLabel { get; init; }

        /// <summary>
        ///     Just a label for the Hourly Value.
        /// </summary>
        public string Label { get; init; }

        /// <summary>
        ///     Just the hour from 0 to 23
        /// </summary>
        public int Hour { get; init; }
    }
}
