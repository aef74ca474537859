/*
 * Registers defaults for the communications properties: channel bootstrapping switched on, and the
 * site data root taken from the localized resource string.
 */
namespace Tormera.Communications
{
    using Tormera.Common.Services;
    using Tormera.Communications.Properties;
    

    public class CommunicationsPropertyInitializer : IPropertyInitializer
    {
        public void InitializePropertiesIn(IPropertyService container)
        {
            container.SetDefaultValue(CommunicationsPropertyKeys.BootstrapCommunicationChannelsKey, true);
            container.SetDefaultValue(CommunicationsPropertyKeys.SiteDataRootKey, CommunicationManagerResource.DefaultSiteDataRoot);
        }
    }
}
