using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json.Linq;
using Tormera.Common;
using Tormera.Common.Metadata;

namespace DataCollection.Reporting.Abstractions
{
    /// <summary>
    /// The metadata of a site as all the metadata providers the container holds give it: each in
    /// turn adds to what the one before gave, and the default provider (names made from the site
    /// id and station number) comes last.
    /// </summary>
    public class ConsolidatedMetadataProvider : IMetadataProvider
    {
        private readonly List<IMetadataProvider> _providers;

        public ConsolidatedMetadataProvider()
            : this(ObjectFactory.GetAllInstances<IMetadataProvider>())
        {
        }

        public ConsolidatedMetadataProvider(IEnumerable<IMetadataProvider> providers)
        {
            _providers = providers.Where(p => p is not ConsolidatedMetadataProvider && p is not DefaultMetadataProvider).ToList();
            _providers.Add(new DefaultMetadataProvider());
        }

        public JObject GetUpdatedMetadata(JObject partialMetadata)
            => _providers.Aggregate(partialMetadata, (metadata, provider) => provider.GetUpdatedMetadata(metadata));
    }
}
