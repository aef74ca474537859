/*
 * Builds an export's full file name from the site, station details, recording time and
 * export-specific format.
 */
using System;
using Tormera.Communications;

namespace Tmg
{
    public interface ITmgNaming
    {
        string GetFullFilename(ISite site, ITmgStationDetails tmgStationDetails, DateTime recorded, string exportSpecificFormat);
    }
}
