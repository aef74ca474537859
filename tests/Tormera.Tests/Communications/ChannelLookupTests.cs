/*
 * Looking up a channel for a device through the channel manager the start-up registers.
 */
using Tormera.Common;
using Tormera.Communications;
using Tormera.Tests.Core;
using Xunit;

namespace Tormera.Tests.Communications
{
    /// <summary>
    /// Adds a TCP channel to the channel store the start-up registers, which is shared across the
    /// collection, then resolves it through the channel manager. It is looked up both by name and
    /// by its Id, and both lookups must return the same object. An unknown name or id throws
    /// CommChannelNotFoundException, which carries the name that was asked for.
    /// </summary>
    [Collection(CommonStartupCollection.Name)]
    public class ChannelLookupTests
    {
        [Fact]
        public void ChannelIsFoundByNameAndByIdAndAMissingOneIsReported()
        {
            var manager = ObjectFactory.GetInstance<ICommManager>();
            ObjectFactory.GetInstance<ICommChannelData>().Add(new TcpChannel(new TcpChannelSettings { Host = "counter-b", Port = 4100 }) { Name = "Counter B" });

            var byName = manager.GetChannel("Counter B");
            Assert.Equal("counter-b", ((TcpChannelSettings)byName.Settings).Host);
            Assert.Same(byName, manager.GetChannel(byName.Id));
            Assert.True(manager.Exists("Counter B"));

            var missing = Assert.Throws<CommChannelNotFoundException>(() => manager.GetChannel("No such channel"));
            Assert.Equal("No such channel", missing.RequestedChannelID);
            Assert.Throws<CommChannelNotFoundException>(() => manager.GetChannel(-1));
        }
    }
}
