/*
 * Reports which site and station lack direction metadata. The message is built from those two
 * values each time it is read, not when the exception is created.
 */
using System;
using System.Globalization;

namespace DataCollection.Reporting.Abstractions
{
    internal class MissingDirectionMetadataException : ApplicationException
    {
        public MissingDirectionMetadataException(string siteId, string stationId)
        {
            SiteId = siteId;
            StationNumber = stationId;
        }

        public string StationNumber { get; }

        public string SiteId { get; }

        public override string Message
        {
            get
            {
                // Uses the current culture, with the site first and then the station.
                return string.Format(CultureInfo.CurrentCulture, "Direction metadata is not present for {0} - {1}",
                    SiteId, StationNumber);
            }
        }
    }
}
