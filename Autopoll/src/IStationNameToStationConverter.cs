/*
 * Declares a parser for a station list string and a sorted, string-keyed dictionary of sites.
 */
using System.Collections.Generic;
using Tormera.Communications;

namespace Tormera.Autopoll
{
    public interface IStationNameToStationConverter
    {
        SortedDictionary<string, ISite> Stations { get; }
        void ParseStationList(string strStations);
    }
}
