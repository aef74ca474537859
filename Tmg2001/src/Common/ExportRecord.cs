/*
 * Holds one summarized row for export: bin counts padded to a minimum length, start and end times,
 * a total, and a key built from site, start minute and array.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Tormera.Communications;
using Tmg.Common;

namespace Tormera.Tmg2001.Common
{
    internal class ExportRecord: SummarizedRecordBase, ITmg2001ExportRecord
    {
        public ExportRecord(ISite site, DateTime startDateTime, int array, IEnumerable<int?> values, int intervalInMinutes = 60, int minimumNumberOfBins = 0)
            : base(site, startDateTime, array, intervalInMinutes)
        {
            // make sure we have at least minimum number of bins
            var list = new List<int?>(values);
            // This only pads: 12 values with a minimum of 15 gain 3 nulls, and 20 values stay 20.
            while (list.Count < minimumNumberOfBins) {
                list.Add(null);
            }

            InitializeCountData(list);

            Started = startDateTime;
        }

        public override string Key
        {
            // Start is formatted to the minute, so records of one site and array within the same
            // minute share a key.
            get { return string.Format(CultureInfo.InvariantCulture, "{0}_{1:yyyyMMddHHmm}_{2}", base.Site.Id, Started, ArrayKey); }
        }

        public DateTime EndTime { get; set; }

        public DateTime Started { get; private set; }
        public int? TotalVolume {
            get { return CountData.Sum(); }
        }
    }
}
