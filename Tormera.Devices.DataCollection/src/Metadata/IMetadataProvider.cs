/*
 * Something that knows more about a site than its data files say: given what is known (at least
 * "SiteId" and "StationNumber"), it answers the metadata with what it adds.
 */
using Newtonsoft.Json.Linq;

namespace Tormera.Common.Metadata
{
    public interface IMetadataProvider
    {
        JObject GetUpdatedMetadata(JObject partialMetadata);
    }
}
