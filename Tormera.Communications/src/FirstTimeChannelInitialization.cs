/*
 * Seeds the channel store on the first run: while the property BootstrapCommunicationChannels is
 * true (its default), every IFirstTimeChannelInitializer adds its channels, in ascending
 * InitializationOrder; then the property is set to false, so channels the user removes later are
 * not added again.
 */
namespace Tormera.Communications
{
    using System.Collections.Generic;
    using System.Linq;
    using log4net;
    using Tormera.Common.Services;

    public class FirstTimeChannelInitialization
    {
        private readonly ILog _logger = LogManager.GetLogger(typeof(FirstTimeChannelInitialization));
        private readonly IPropertyService _properties;
        private readonly IEnumerable<IFirstTimeChannelInitializer> _initializers;

        public FirstTimeChannelInitialization(IPropertyService properties, IEnumerable<IFirstTimeChannelInitializer> initializers)
        {
            _properties = properties;
            _initializers = initializers;
        }

        public void InitializeChannels(ICommChannelData data)
        {
            if (!_properties.GetValue<bool>(CommunicationsPropertyKeys.BootstrapCommunicationChannelsKey)) return;

            foreach (var initializer in _initializers.OrderBy(i => i.InitializationOrder))
            {
                _logger.DebugFormat("Adding the first-run channels of {0}.", initializer.GetType().Name);
                initializer.InitializeChannels(data);
            }

            _properties.SetValue(CommunicationsPropertyKeys.BootstrapCommunicationChannelsKey, false);
        }
    }
}
