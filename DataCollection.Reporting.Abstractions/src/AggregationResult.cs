/*
 * Started begins at DateTime.MaxValue and Ended at MinValue, so the first min/max comparison with
 * a real time replaces each.
 */
using System;
using System.Collections.Generic;

namespace DataCollection.Reporting.Abstractions
{
    public class AggregationResult
    {
        public DateTime Started { get; set; } = DateTime.MaxValue;
        public DateTime Ended { get; set; } = DateTime.MinValue;
        
        public List<ReportableBinnedDataRow> Items { get; } = new List<ReportableBinnedDataRow>();
    }
}
