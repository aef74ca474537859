/*
 * One aggregated count for a time interval at a column, row and section, each with display text
 * and an integer sort key.
 */
using System;
using System.Globalization;

namespace DataCollection.Reporting.Abstractions
{
    public class DataPoint
    {
        public DateTime Started { get; set; }

        public DateTime StartDay => Started.Date;

        /// <summary>
        /// Invariant short time, so 2:05 PM shows as 14:05.
        /// </summary>
        public string StartTime => Started.ToString("t", CultureInfo.InvariantCulture);
        
        public DateTime Finished { get; set; }
        
        public string Column { get; set; }

        public int ColumnSort { get; set; }

        public string Row { get; set; }

        public int RowSort { get; set; }

        public string Section { get; set; }

        public int SectionSort { get; set; }
        
        public int Value { get; set; }
    }
}
