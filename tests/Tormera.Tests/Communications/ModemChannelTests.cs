/*
 * The dial-up modem channel against a fake modem on a pseudo-terminal.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading;
using Tormera.Common;
using Tormera.Communications;
using Xunit;

namespace Tormera.Tests.Communications
{
    /// <summary>
    /// Each port test maps its own COM number to a new pseudo-terminal through a SerialPorts__COMn
    /// environment variable and runs a FakeModem on the master side. The first two tests drive
    /// ModemChannel through Open and Close. The third drives ModemListener and ModemSend over a
    /// plain RS232Channel and collects replies through BlockingQueue. The last passes bytes to
    /// ModemListener directly and opens no port.
    /// </summary>
    public class ModemChannelTests
    {
        private static readonly TimeSpan Wait = TestSupport.Wait;

        [Fact]
        public void ModemChannelDialsTheModemAndCarriesDataUntilItHangsUp()
        {
            using var line = new PseudoTerminal();
            using var modem = new FakeModem(line);
            Environment.SetEnvironmentVariable("SerialPorts__COM41", line.SlavePath);
            // Zero delays keep the test from waiting around the connect and the hang-up.
            var channel = new ModemChannel(new ModemChannelSettings { Port = 41, DelayOnConnect = 0, DelayOnDisconnect = 0 }) { Name = "Modem" };

            // The second argument is the number dialled; it shows up in the recorded ATD command.
            Assert.True(channel.Open(new CommunicationsConnectionContext(), "5551234"));
            Assert.Equal(ChannelState.Open, channel.ConnectionState);
            Assert.Contains("CONNECT 9600", channel.StatusText);

            channel.Write(Encoding.ASCII.GetBytes("ping"), 0, 4);
            // The written bytes come back because FakeModem echoes data once connected.
            Assert.Equal("ping", TestSupport.ReadText(channel, 4));

            Assert.True(channel.Close());
            Assert.Equal(ChannelState.Closed, channel.ConnectionState);
            // FakeModem records commands in arrival order: the initialisation string, the dial,
            // the escape and the hang-up.
            Assert.Equal(new[] { "ATE0V1X4S0=0", "ATD5551234", "+++", "ATH" }, modem.Commands.ToArray());
            channel.Dispose();
        }

        [Fact]
        public void ModemChannelFailsWhenTheLineIsBusy()
        {
            using var line = new PseudoTerminal();
            using var modem = new FakeModem(line, "BUSY");
            Environment.SetEnvironmentVariable("SerialPorts__COM42", line.SlavePath);
            var channel = new ModemChannel(new ModemChannelSettings { Port = 42, DelayOnConnect = 0, DelayOnDisconnect = 0 }) { Name = "Modem" };

            Assert.False(channel.Open(new CommunicationsConnectionContext(), "5551234"));
            // A BUSY reply makes Open return false and leaves the channel in the Fault state, not
            // Closed.
            Assert.Equal(ChannelState.Fault, channel.ConnectionState);
            Assert.Contains("BUSY", channel.StatusText);
            channel.Dispose();
        }

        [Fact]
        public void ModemListenerReportsTheModemsResultCodes()
        {
            using var line = new PseudoTerminal();
            using var modem = new FakeModem(line);
            Environment.SetEnvironmentVariable("SerialPorts__COM43", line.SlavePath);
            var channel = new RS232Channel(new RS232ChannelSettings { Port = 43 });
            // The RS232 channel is opened before the listener and sender are attached to it.
            Assert.True(channel.Open(new CommunicationsConnectionContext()));

            var listener = new ModemListener(channel);
            var send = new ModemSend(channel);
            var responses = new BlockingQueue();
            // Replies are raised through the event and queued, so the test thread can wait for
            // each one with a timeout.
            listener.OnModemResponse += (s, e) => responses.Add(e);
            // The same object is given to both Start and Stop.
            var holder = new object();
            listener.Start(holder);

            Assert.True(send.InitializeModem("E0V1"));
            var ok = responses.Take(Wait);
            Assert.True(send.DialNumber("5551234"));
            var connect = responses.Take(Wait);

            // The listener is stopped, and its pending work waited for, before the channel is
            // closed and disposed.
            listener.Stop(holder);
            listener.WaitForAsynchronousOperations();
            channel.Close();
            channel.Dispose();

            // The value checks come after cleanup, so a failing check still leaves the channel
            // closed.
            Assert.Equal(ModemResponse.Ok, ok.Value);
            Assert.Equal(ModemResponse.Connect, connect.Value);
            Assert.Equal("CONNECT 9600", connect.FullResponse);
        }

        [Fact]
        public void ModemListenerJoinsAReplySplitAcrossReads()
        {
            // No port is opened; bytes are handed to ProcessData directly, so the channel is never
            // read.
            var listener = new ModemListener(new NullChannel());
            var responses = new List<ModemResponseEventArgs>();
            listener.OnModemResponse += (s, e) => responses.Add(e);

            // A chunk with no closing CR LF raises no event; "\r\nCONN" is held and joined with
            // the next chunk into "CONNECT 2400".
            listener.ProcessData(Encoding.ASCII.GetBytes("\r\nCONN"));
            Assert.Empty(responses);
            // This chunk completes the first reply and also holds a second full one, so two events
            // are raised in order.
            listener.ProcessData(Encoding.ASCII.GetBytes("ECT 2400\r\n\r\nNO CARRIER\r\n"));

            Assert.Equal(new[] { ModemResponse.Connect, ModemResponse.NoCarrier }, responses.Select(r => r.Value));
            Assert.Equal("CONNECT 2400", responses[0].FullResponse);
        }


        private sealed class BlockingQueue
        {
            private readonly System.Collections.Concurrent.BlockingCollection<ModemResponseEventArgs> _items = new();

            public void Add(ModemResponseEventArgs e) => _items.Add(e);

            /// <summary>
            /// TryTake waits up to the timeout; the TimeoutException makes a missing reply fail the
            /// test instead of blocking it.
            /// </summary>
            public ModemResponseEventArgs Take(TimeSpan timeout) => _items.TryTake(out var e, timeout) ? e : throw new TimeoutException("No modem response.");
        }
    }
}
