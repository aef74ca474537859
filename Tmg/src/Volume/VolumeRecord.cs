/*
 * A summarized record with 24 hourly count slots for one site, date and array. Its traffic
 * restriction type starts as no restriction.
 */
using System;

using Tormera.Communications;

using Tmg.Common;

namespace Tmg.Volume
{
    internal class VolumeRecord : SummarizedRecordBase
    {
        public VolumeRecord(ISite site, DateTime date, int array, int intervalInMinutes = 60)
            : base(site, date, array, intervalInMinutes)
        {
            TmgRestrictionsType = TmgRestrictionType.NoRestriction;
            InitializeCountData(24);
        }

        public TmgRestrictionType TmgRestrictionsType { get; set; }
    }
}
