/*
 * The TCP channel's error path: what a device sees when nothing answers.
 */
using System.Net;
using System.Net.Sockets;
using Tormera.Communications;
using Xunit;

namespace Tormera.Tests.Communications
{
    public class TcpChannelTests
    {
        [Fact]
        public void RefusedConnectionIsReportedByItsSocketErrorName()
        {
            // A port that was free a moment ago, so nothing listens on it.
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            var port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            var channel = new TcpChannel { Name = "Nobody home" };
            var context = new CommunicationsConnectionContext();

            Assert.False(channel.Open(context, $"Host:127.0.0.1;Port:{port}"));

            Assert.Equal("IP_CONNECTIONREFUSED", context.CommunicationChannelErrorCode);
            Assert.Equal(ChannelState.Fault, channel.ConnectionState);
        }
    }
}
