/*
 * The first run of the program: the channel store the start-up registers adds the default
 * channels to the settings database, once.
 */
using System.Linq;
using Tormera.Common;
using Tormera.Common.Services;
using Tormera.Communications;
using Tormera.Communications.Sabre;
using Tormera.Tests.Core;
using Xunit;

namespace Tormera.Tests.Communications
{
    [Collection(CommonStartupCollection.Name)]
    public class FirstRunChannelTests
    {
        private readonly CommonStartupFixture _fixture;

        public FirstRunChannelTests(CommonStartupFixture fixture)
        {
            _fixture = fixture;
        }

        [Fact]
        public void FirstRunAddsTheDefaultChannelsToTheSettingsDatabase()
        {
            var store = ObjectFactory.GetInstance<ICommChannelData>();

            // Read back through a session of its own, as the next start of the program would.
            var stored = TestSupport.OpenSettingsAgain(_fixture).Query<IChannel>(q => q).ToList();

            Assert.Contains(stored, c => c is NullChannel && c.Name == "[Null]");
            Assert.Contains(stored, c => c is PermanentNetworkConnection && c.Name == "Permanent IP");
            Assert.Contains(stored, c => c.GetType() == typeof(TcpChannel) && c.Name == "IP Stream");
            Assert.Contains(stored, c => c is UsbChannel && c.Name == "USB");
            Assert.All(stored, c => Assert.True(store.ContainsKey(c.Name)));
            Assert.False(ObjectFactory.GetInstance<IPropertyService>().GetValue<bool>(CommunicationsPropertyKeys.BootstrapCommunicationChannelsKey));
        }
    }
}
