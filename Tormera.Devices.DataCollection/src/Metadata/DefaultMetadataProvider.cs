/*
 * The metadata of a site when nothing but its data files is known: the site id and station
 * number made fit for names and paths ("SanitizedSiteId", "SanitizedStationNumber": blanks and
 * the characters * . ? < > become _), and a name made of the two ("Name", site-station). What the
 * metadata given already holds is kept.
 */
using System.Text.RegularExpressions;
using Newtonsoft.Json.Linq;

namespace Tormera.Common.Metadata
{
    public class DefaultMetadataProvider : IMetadataProvider
    {
        public JObject GetUpdatedMetadata(JObject partialMetadata)
        {
            var metadata = partialMetadata != null ? (JObject)partialMetadata.DeepClone() : new JObject();
            var siteId = Sanitize(metadata.Value<string>("SiteId"));
            var stationNumber = Sanitize(metadata.Value<string>("StationNumber"));

            if (!metadata.ContainsKey("SanitizedSiteId"))
            {
                metadata["SanitizedSiteId"] = siteId;
            }

            if (!metadata.ContainsKey("SanitizedStationNumber"))
            {
                metadata["SanitizedStationNumber"] = stationNumber;
            }

            if (!metadata.ContainsKey("Name"))
            {
                metadata["Name"] = siteId + "-" + stationNumber;
            }

            return metadata;
        }

        private static string Sanitize(string value)
        {
            return Regex.Replace(value ?? string.Empty, "[ \\*\\.\\?\\<\\>]", "_");
        }
    }
}
