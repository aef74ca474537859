/*
 * Devices reach their counters through the channel stored for them: DeviceConnectionHelper finds
 * the channel by the device's channel id in the channel store the start-up registers, opens it
 * with the device's connection parameters, and closes it when the last user is done.
 */
using System;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Xml;
using Tormera.Common;
using Tormera.Communications;
using Tormera.Devices.DataCollection.ADR.Setup;
using Tormera.Tests.Core;
using Xunit;

namespace Tormera.Tests.Communications
{
    /// <summary>
    /// Tests DeviceConnectionHelper with a small IDevice. DeviceOn adds a channel to the shared
    /// channel store and returns a device that points at it by ChannelIdV2. GetHelperFor returns
    /// the helper for the device's index. Open puts the stored channel on device.Channel, and Close
    /// releases it. Helpers are shared per device index and the store is shared across the
    /// collection, so each test uses its own index (9101 to 9105) and its own channel name.
    /// </summary>
    [Collection(CommonStartupCollection.Name)]
    public class DeviceConnectionTests
    {
        private static readonly TimeSpan Wait = TestSupport.Wait;

        [Fact]
        public void TcpChannelCarriesBytesToAPeerOnLocalhost()
        {
            // Port 0 lets the operating system pick a free port, which is read back from the
            // listener's endpoint.
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            try
            {
                var port = ((IPEndPoint)listener.LocalEndpoint).Port;
                // The channel is made with no settings; the host and port reach it only through
                // the device's connection parameters.
                var device = DeviceOn(new TcpChannel { Name = "Loopback" }, 9101, $"Host:127.0.0.1;Port:{port}");
                var helper = DeviceConnectionHelper.GetHelperFor(device);
                // The accept is started before Open so the helper's connect has a pending accept;
                // accepted.Result then waits for it.
                var accepted = listener.AcceptTcpClientAsync();

                Assert.True(helper.Open(new CommunicationsConnectionContext()));
                using var peer = accepted.Result;
                var peerStream = peer.GetStream();
                // device.Channel is set by the helper's Open; the cast gives raw Write and Read on
                // the channel.
                var channel = (IStreamBasedChannel)device.Channel;
                Assert.Equal(ChannelState.Open, helper.ConnectionState);

                channel.Write(Encoding.ASCII.GetBytes("ping"), 0, 4);
                Assert.Equal("ping", ReadText(peerStream, 4));
                peerStream.Write(Encoding.ASCII.GetBytes("pong"));
                Assert.Equal("pong", TestSupport.ReadText(channel, 4));

                helper.Close();
                Assert.Equal(ChannelState.Closed, channel.ConnectionState);
                // A Read that returns 0 means the peer saw the end of the stream, which shows that
                // Close shut the socket.
                Assert.Equal(0, peerStream.Read(new byte[4], 0, 4));
            }
            finally
            {
                listener.Stop();
            }
        }

        [Fact]
        public void SerialChannelCarriesBytesOverAPseudoTerminal()
        {
            using var line = new PseudoTerminal();
            // The variable is process-wide and never removed, so each test maps its own COM number
            // (41 to 45 across these tests). Port:45 in the parameters is paired with it so the
            // serial channel opens the pseudo-terminal's slave side.
            Environment.SetEnvironmentVariable("SerialPorts__COM45", line.SlavePath);
            var device = DeviceOn(new RS232Channel { Name = "Serial line" }, 9102, "Port:45;Baud:Baud115200");
            var helper = DeviceConnectionHelper.GetHelperFor(device);

            Assert.True(helper.Open(new CommunicationsConnectionContext()));
            var channel = (IStreamBasedChannel)device.Channel;

            channel.Write(Encoding.ASCII.GetBytes("ping"), 0, 4);
            // A single master-side read within Wait is expected to hold all four bytes.
            Assert.Equal("ping", Encoding.ASCII.GetString(line.Read(Wait)));
            line.Write(Encoding.ASCII.GetBytes("pong"));
            Assert.Equal("pong", TestSupport.ReadText(channel, 4));

            helper.Close();
            Assert.Equal(ChannelState.Closed, channel.ConnectionState);
        }

        [Fact]
        public void ConnectionIsSharedByDevicesOfOneIndexUntilTheLastCloses()
        {
            var first = DeviceOn(new NullChannel { Name = "Shared" }, 9103, string.Empty);
            // The second device is not added to the store; it reuses the first device's index and
            // stored channel id.
            var second = new TestDevice { DeviceIndex = 9103, ChannelIdV2 = first.ChannelIdV2 };

            var firstHelper = DeviceConnectionHelper.GetHelperFor(first);
            Assert.True(firstHelper.Open(new CommunicationsConnectionContext()));
            var secondHelper = DeviceConnectionHelper.GetHelperFor(second);
            // The same index yields the same helper object, which is how two devices share one
            // connection.
            Assert.Same(firstHelper, secondHelper);
            Assert.True(secondHelper.Open(new CommunicationsConnectionContext()));
            Assert.Same(first.Channel, second.Channel);

            // The first Close only drops one user of two, so the channel must still be open; the
            // second Close is the last and closes it.
            firstHelper.Close();
            Assert.Equal(ChannelState.Open, first.Channel.ConnectionState);
            secondHelper.Close();
            Assert.Equal(ChannelState.Closed, first.Channel.ConnectionState);
        }

        [Fact]
        public void ACloseBeforeTheFirstOpenLeavesTheChannelOpenable()
        {
            var device = DeviceOn(new NullChannel { Name = "Closed first" }, 9105, string.Empty);
            var helper = DeviceConnectionHelper.GetHelperFor(device);

            // A Close with no open user still returns true and must not block the later Open.
            Assert.True(helper.Close());
            Assert.True(helper.Open(new CommunicationsConnectionContext()));
            Assert.Equal(ChannelState.Open, helper.ConnectionState);
        }

        [Fact]
        public void UnknownChannelIdIsClearedFromTheDevice()
        {
            // int.MaxValue is an id the test expects no stored channel to have.
            var device = new TestDevice { DeviceIndex = 9104, ChannelIdV2 = int.MaxValue, ChannelId = "Gone" };

            Assert.False(DeviceConnectionHelper.GetHelperFor(device).Open(new CommunicationsConnectionContext()));
            // The failed Open clears both the numeric and the string channel id on the device.
            Assert.Equal(0, device.ChannelIdV2);
            Assert.Equal(string.Empty, device.ChannelId);
        }

        /// <summary>
        /// A device whose channel is stored in the application's channel store.
        /// </summary>
        private static TestDevice DeviceOn(IChannel channel, int deviceIndex, string connectionParameters)
        {
            // The channel's Id is read only after Add, on the next line.
            ObjectFactory.GetInstance<ICommChannelData>().Add(channel);
            return new TestDevice { DeviceIndex = deviceIndex, ChannelIdV2 = channel.Id, ConnectionParameters = connectionParameters };
        }

        private static string ReadText(System.IO.Stream stream, int count)
        {
            // With a read timeout, a missing reply ends in an IOException instead of a hang.
            stream.ReadTimeout = (int)Wait.TotalMilliseconds;
            var buffer = new byte[count];
            var read = 0;
            // Stream.Read may return fewer bytes than asked, so reads repeat until count is
            // reached; a 0 read means the peer closed, and the text read so far is returned.
            while (read < count)
            {
                var n = stream.Read(buffer, read, count - read);
                if (n == 0) break;
                read += n;
            }

            return Encoding.ASCII.GetString(buffer, 0, read);
        }


        /// <summary>
        /// A stand-in for a counter's device class (the device classes are not part of this
        /// area): only what the connection helper reads of a device.
        /// </summary>
        private sealed class TestDevice : IDevice
        {
            /// <summary>
            /// Holds the connection parameters; the device's ConnectionParameters property reads
            /// and writes this object.
            /// </summary>
            private readonly TestDeviceSettings _settings = new TestDeviceSettings();

            public int DeviceIndex { get; set; }
            public IDeviceSettings DeviceSettings => _settings;
            public string Name { get; set; }
            public string Description { get; set; }
            public string SettingsAsString { get; set; } = string.Empty;
            public DateTime LastConnected { get; set; }
            public IChannel Channel { get; set; }
            public string ChannelId { get; set; }
            public int ChannelIdV2 { get; set; }
            public string ConnectionParameters
            {
                get => _settings.ConnectionParameters;
                set => _settings.ConnectionParameters = value;
            }
            public TimeZoneInfo TimeZone { get; set; }
            public IAdrSetupFile StudyConfiguration => null;
            public CommunicationsConnectionContext CurrentConnectionContext => null;
            /// <summary>
            /// The device's state follows its attached channel and is Closed while no channel is
            /// attached.
            /// </summary>
            public ChannelState ConnectionState => Channel?.ConnectionState ?? ChannelState.Closed;
            /// <summary>
            /// Empty accessors: subscribers are dropped and the event is never raised.
            /// </summary>
            public event EventHandler<EventArgs<ChannelState>> ConnectionStateChanged { add { } remove { } }
            public T GetTask<T>() where T : class => null;
            public IDeviceController GetGuiController(string guiElementName) => null;
            /// <summary>
            /// Open and Close go through the per-index helper, the same one the tests call, so they
            /// count toward the same shared connection.
            /// </summary>
            public bool Open(CommunicationsConnectionContext context) => DeviceConnectionHelper.GetHelperFor(this).Open(context);
            public bool Close() => DeviceConnectionHelper.GetHelperFor(this).Close();
        }

        private sealed class TestDeviceSettings : IDeviceSettings
        {
            public string ConnectionParameters { get; set; }
            public string DeviceGroup { get; set; }
            public string DeviceId { get; set; }
            public string ChannelId { get; set; }
            /// <summary>
            /// FromXmlElement ignores the element and returns this object; ToXmlElement writes an
            /// empty Settings element; validation always passes.
            /// </summary>
            public object FromXmlElement(XmlElement element) => this;
            public XmlElement ToXmlElement(XmlDocument document) => document.CreateElement("Settings");
            public bool PerformValidation(ValidationFailureHandler failureHandler, IContext validationContext) => true;
        }
    }
}
