/*
 * Names of the property-service keys for channel bootstrapping and for the site data root.
 */
namespace Tormera.Communications
{
    public static class CommunicationsPropertyKeys
    {
        public static readonly string SiteDataRootKey = "SiteDataRoot";
        public static readonly string BootstrapCommunicationChannelsKey = "BootstrapCommunicationChannels";
    }
}
