/*
 * Holds one day of counts for one site and array, at either 15 or 60 minute resolution, and
 * exposes a key matching the one DailyVolume uses to gather rows.
 */
using Tormera.Common;
using Tormera.WelriRio.Common;
using System;
using System.Globalization;
using Tmg.Common;

namespace Tormera.WelriRio.Volume
{
    class IxletecVolumeRecord: SummarizedRecordBase, IIxletecExportRecord
    {
        public IxletecVolumeRecord(Tormera.Communications.ISite site, DateTime startDateTime, int array, 
             int intervalInMinutes = 60)
            : base(site, startDateTime, array, intervalInMinutes)
        {
            // Any interval other than 15 or 60 is rejected.
            ValidateParameter.Matches(() => intervalInMinutes, p => p == 60 || p == 15);
            // One day is 96 quarter-hour slots or 24 hourly slots.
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
