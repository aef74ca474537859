/*
 * Holds one day of counts for one site and array, sized to hold either hourly or quarter-hour
 * counts. It also records the start time, the interval and a mutable end time. Its Key combines
 * the site id, array and date, so it groups the same way as the key DailyVolume builds.
 */
using System;
using System.Globalization;
using Tormera.Common;
using Tormera.Communications;
using Tormera.Tmg2001.Common;
using Tmg.Common;

namespace Tormera.Tmg2001.Volume
{
    /// <summary>
    /// Synthesis of the Tmg.Common.VolumeRecord, designed to be able to hold both 60 and 15 minute counts.
    /// </summary>
    internal class Tmg2001VolumeRecord : SummarizedRecordBase, ITmg2001ExportRecord
    {
        public Tmg2001VolumeRecord(ISite site, DateTime startDateTime, int array, int intervalInMinutes = 60)
            : base(site, startDateTime, array, intervalInMinutes)
        {
            // Only 60 and 15 are accepted, because the slot count below is derived from those two
            // values alone.
            ValidateParameter.Matches(() => intervalInMinutes, p => p == 60 || p == 15);
            // A day has 96 slots at 15 minutes (1440 / 15) and 24 slots at 60 minutes.
            InitializeCountData(intervalInMinutes == 15 ? 96 : 24);
            Interval = intervalInMinutes;
            Started = startDateTime;
        }

        public DateTime EndTime { get; set; }
        public DateTime Started { get; private set; }
        public int Interval { get; private set; }

        public override string Key
        {
            get
            {
                return String.Format(CultureInfo.InvariantCulture, "{0}_{1}_{2:yyyyMMdd}", Site.Id, ArrayKey, Date);
            }
        }
    }
}
