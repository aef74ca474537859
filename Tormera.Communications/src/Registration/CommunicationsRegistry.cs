/*
 * StructureMap registrations of the channels: one channel store for the application (seeded by
 * the first-run channel initializers when it is created), the channel lookup and the first-run
 * initializers of the channel assembly, and the token replacer of device details ({Site},
 * {Station}, {Name}) through which texts such as device log messages are filled. Property
 * initializers and repair steps are found by the start-up itself.
 */
using StructureMap;
using Tormera.Common.Text;
using Tormera.Communications.DataModel;
using Tormera.Communications.Registry;

namespace Tormera.Communications.Registration
{
    public class CommunicationsRegistry : global::StructureMap.Registry
    {
        public CommunicationsRegistry()
        {
            For<ICommChannelData>().Singleton().Use<CommChannelData>()
                .OnCreation("Add the first-run channels", (context, data) => context.GetInstance<FirstTimeChannelInitialization>().InitializeChannels(data));
            For<ICommManager>().Singleton().Use<CommManager>();

            For<IFirstTimeChannelInitializer>().Add<SerialChannelInitializer>();
            For<IFirstTimeChannelInitializer>().Add<NetworkChannelInitializer>();

            For<ITokenReplacer<DeviceDetail>>().Use<DeviceDetailTokenReplacer>();
        }
    }
}
