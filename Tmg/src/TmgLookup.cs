/*
 * Provides helpers that fetch, or create when missing, the station record for a site and that
 * fetch the per-lane array records keyed by channel. It also converts state and county names into
 * FIPS codes and state abbreviations using one shared state dictionary.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using JetBrains.Annotations;
using Tormera.Communications;
using DorriVia;

namespace Tmg
{
    public static class TmgLookup
    {
        private static readonly StateDetailDictionary StateLookup = new StateDetailDictionary();

        public static ITmgStationDetails TmgStationDetails([CanBeNull] this ISite site, IDataPersistence persistence)
        {
            // A null result here is treated as invalid by TmgDetails.Valid.
            if (site is null || persistence is null) return null;

            var result = persistence.Query<ITmgStationDetails>(f => f.Where(p => p.DeviceId == site.Id)).FirstOrDefault();

            // The first lookup for a device with no record saves a new record in which only
            // DeviceId is set. Every other field keeps its constructor default.
            if (result is null)
            {
                result = new TmgStationDetails {DeviceId = site.Id};
                persistence.Save(result, false);
            }

            return result;
        }

        public static Dictionary<int, ITmgArrayDetails> TmgArrayInformation(this ISite site, IDataPersistence persistence)
        {
            ArgumentNullException.ThrowIfNull(site, nameof(site));
            var result = new Dictionary<int, ITmgArrayDetails>();
            // A null persistence yields an empty dictionary instead of throwing. Two records with
            // the same channel make Add throw.
            var queryResult = persistence?.Query<ITmgArrayDetails>(f => f.Where(p => p.DeviceId == site.DeviceDetail.Id));
            if (queryResult is not null)
            {
                foreach (var r in queryResult)
                {
                    result.Add(r.Channel, r);
                }
            }

            return result;
        }

        public static bool AtLeastOneArrayMatches(this ISite site, IDataPersistence persistence, Predicate<ITmgArrayDetails> predicate)
        {
            // Every call queries persistence again for the site's arrays, and the search stops at
            // the first array that matches.
            return site.TmgArrayInformation( persistence).Values.Any( p=> predicate.Invoke(p) );
        }

        public static string GetFipsStateCode(string state)
        {
            var stateDetails = StateLookup.Lookup(state);
            return stateDetails.StateCode;
        }

        public static string GetStateAbbreviation(string state)
        {
            var stateDetails = StateLookup.Lookup(state);
            return stateDetails.Abbreviation;
        }

        public static string GetFipsCountyCode(string state, string county)
        {
            // The D03 format pads the code to three digits. For example, 5 becomes "005".
            return GetFipsCountyCodeNumeric(state, county).ToString("D03", CultureInfo.InvariantCulture);
        }

        public static int GetFipsCountyCodeNumeric(string state, string county)
        {
            var countyTrimmed = county.Trim();

            var stateDetails = StateLookup.Lookup(state);

            var match = (from countyDetail in stateDetails.Counties.Values
                where
                    countyDetail.Name.Equals(countyTrimmed, StringComparison.OrdinalIgnoreCase)
                select countyDetail).ToList();

            // No match and several matches both throw, which is the same exactly-one rule that
            // Valid applies. A county that passed validation therefore resolves here.
            if (match.Count != 1)
            {
                throw new ArgumentException(
                    "The county entered is not a recognized county in that state, or there are multiple possible matches.");
            }

            return match.First().FipsCode;
        }
    }
}
