/*
 * modify-phone-prefix through the command line: the connection parameters (the number dialled) of
 * the sites whose device uses a modem channel get the new prefix, in the settings database.
 */
using DorriVia;
using Tormera.Common;
using Tormera.Communications;
using Tormera.Communications.DataModel;
using Tormera.Tests.Communications;
using Tormera.Tests.Core;
using Xunit;
using static Tormera.Tests.CommandLine.CommandLineRunner;

namespace Tormera.Tests.CommandLine
{
    /// <summary>
    /// Saves sites and channels through the shared start-up fixture, and reads them back using its
    /// settings.
    /// </summary>
    [Collection(CommonStartupCollection.Name)]
    public class ModifyPhonePrefixCommandTests
    {
        private readonly CommonStartupFixture _fixture;

        public ModifyPhonePrefixCommandTests(CommonStartupFixture fixture)
        {
            _fixture = fixture;
        }

        /// <summary>
        /// Saves a site whose device uses the given channel and dials the given number; the station
        /// number and device type are fixed. Save must succeed before the test goes on.
        /// </summary>
        private static void AddSite(string name, string siteId, IChannel channel, string number)
        {
            var site = new Site
            {
                DeviceDetail = new DeviceDetail { Name = name, SiteId = siteId, StationNumber = "000000000001", Type = "NullDevice", ChannelIdV2 = channel.Id, ConnectionParameters = number }
            };
            Assert.True(ObjectFactory.GetInstance<IDataPersistence>().Save(site));
        }

        private string StoredNumber(string name)
        {
            // Reads the site back through TestSupport.OpenSettingsAgain, so the number checked is
            // the one stored in the settings database.
            return new SiteRepository(TestSupport.OpenSettingsAgain(_fixture)).GetSiteByName(name).DeviceDetail.ConnectionParameters;
        }

        [Fact]
        public void TheDialledPrefixOfModemSitesIsReplaced()
        {
            var channels = ObjectFactory.GetInstance<ICommChannelData>();
            var modem = new ModemChannel { Name = "Command line modem" };
            var network = new TcpChannel(new TcpChannelSettings { Host = "counter-c", Port = 4100 }) { Name = "Command line network" };
            channels.Add(modem);
            channels.Add(network);
            AddSite("Dial-up 1", "000000000041", modem, "0123 456789");
            AddSite("Dial-up 2", "000000000042", modem, "0999 456789");
            AddSite("Network 1", "000000000043", network, "0123 456789");

            // Only "Dial-up 1" changes: it uses a modem and begins with 0123, so "0123 456789"
            // becomes "9,0456 456789". Dial-up 2 starts with 0999, and Network 1 uses a TCP
            // channel. The command prints nothing.
            Assert.Equal(string.Empty, Run("modify-phone-prefix 0123 \"9,0456\""));

            Assert.Equal("9,0456 456789", StoredNumber("Dial-up 1"));
            Assert.Equal("0999 456789", StoredNumber("Dial-up 2"));
            Assert.Equal("0123 456789", StoredNumber("Network 1"));

            // An empty new prefix removes the old one: "9,0456 456789" becomes "0456 456789".
            Run("modify-phone-prefix \"9,\" \"\"");
            Assert.Equal("0456 456789", StoredNumber("Dial-up 1"));
        }
    }
}
