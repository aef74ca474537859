/*
 * Holds per-site context shared by TMG writers. Station details and array details are looked up
 * once in the constructor. Lane counts are accumulated per direction in LaneCount. Helpers build
 * station and direction codes, FIPS state and county codes, and date strings.
 * PopulateNumberOfLanesCount never clears its dictionary, so calling it again adds to the existing
 * counts.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text;
using Tormera.Communications;
using Tormera.Core;
using DorriVia;
using Tormera.Devices.DataCollection.ADR.Setup;
using Tormera.Devices.DataCollection.Common;

namespace Tmg
{
    public class WriterCommon
    {
        private readonly Dictionary<int, ITmgArrayDetails> _tmgArrayDetails;
        /// <summary>
        /// Keyed by primary direction, with -1 standing for arrays that have no direction.
        /// </summary>
        private readonly Dictionary<int, LaneCounts> _laneCount = new Dictionary<int, LaneCounts>();

        public WriterCommon(ISite site, IDataPersistence persistUsing)
        {
            // Only persistUsing is checked here; a null site fails later inside the lookups or the
            // helpers.
            ArgumentNullException.ThrowIfNull(persistUsing, "persistUsing");
            Site = site;
            Details = TmgLookup.TmgStationDetails(Site, persistUsing);
            _tmgArrayDetails = TmgLookup.TmgArrayInformation(Site, persistUsing);
        }

        public ISite Site { get; private set; }

        public ITmgStationDetails Details { get; private set; }

        public ITmgArrayDetails GetDetailsForArray(int array)
        {
            // An array with no stored details gets a fresh default TmgArrayDetails, which is not
            // added to the dictionary.
            return _tmgArrayDetails.GetValueOrDefault(array, () => new TmgArrayDetails());
        }

        public IDictionary<int, LaneCounts> LaneCount
        {
            get { return _laneCount; }
        }

        public void PopulateNumberOfLanesCount(Tormera.Communications.IDevice device)
        {
            foreach (var array in device.GetArrayDetails())
            {
                // Arrays without a primary direction are grouped together under -1.
                var direction = array.Value.PrimaryDirection ?? -1;
                LaneCounts counts;
                if (!_laneCount.TryGetValue(direction, out counts))
                {
                    counts = new LaneCounts();
                    _laneCount[direction] = counts;
                }

                var details = GetDetailsForArray(array.Key);
                // Every array adds one lane to its direction's total, while each monitoring flag
                // adds to its own count.
                counts.TotalInDirection++;
                if (details.Volume) counts.MonitoredForVolume++;
                if (details.Class) counts.MonitoredForClass++;
                if (details.Weight) counts.MonitoredForWeight++;
            }
            // Counts are capped at 9, so 12 lanes in one direction are reported as 9 and each
            // count stays a single digit.
            foreach (var counts in _laneCount.Values)
            {
                if (counts.TotalInDirection > 9) counts.TotalInDirection = 9;
                if (counts.MonitoredForClass > 9) counts.MonitoredForClass = 9;
                if (counts.MonitoredForVolume > 9) counts.MonitoredForVolume = 9;
                if (counts.MonitoredForWeight > 9) counts.MonitoredForWeight = 9;
            }
        }

        /// <summary>
        /// Joins the legacy station id, the direction code and the lane number with no decimals.
        /// For example, id "000123", direction "1" and lane 2 give "00012312".
        /// </summary>
        public string GetStationCodeForArray(int arrayKey)
        {
            var result = new StringBuilder();
            result.Append(Details.LegacyTmgStationIdentification);

            var directionCode = DirectionCodeForArray(arrayKey);
            result.Append(directionCode);

            result.AppendFormat(CultureInfo.InvariantCulture, "{0:0}", GetDetailsForArray(arrayKey).Lane);
            return result.ToString();
        }

        public string DirectionCodeForArray(int arrayKey)
        {
            // The direction comes from the site device's array details, not from the TMG array
            // details used for the lane.
            var arrayDetails = Site.Device.GetDetailsForArray(arrayKey);
            var lookup = new TmgDirectionCodeLookup {Direction = arrayDetails.PrimaryDirection ?? -1};
            return lookup.GetDirectionCode();
        }

        public string GetStateCode()
        {
            return TmgLookup.GetFipsStateCode(Site.Location.State);
        }

        public string GetCountyCode()
        {
            return TmgLookup.GetFipsCountyCode(Site.Location.State, Site.Location.County);
        }

        public int GetCountyCodeNumeric()
        {
            return TmgLookup.GetFipsCountyCodeNumeric(Site.Location.State, Site.Location.County);
        }

        public static string GetDateString(DateTime date)
        {
            // Yields an eight-digit year-month-day string; the legacy form below drops the century
            // and yields six digits.
            return date.ToString("yyyyMMdd", CultureInfo.InvariantCulture);
        }

        public static string GetLegacyDateString(DateTime date)
        {
            return date.ToString("yyMMdd", CultureInfo.InvariantCulture);
        }
    }
}
