/*
 * The Sabre / ADR 3500 USB channel: a notifier watches USB arrivals for a known vendor and
 * product, learns the COM port from the device name, and the channel talks over that port (here
 * a pseudo-terminal standing in for the USB serial device).
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Threading;
using Tormera.Communications;
using Tormera.Communications.Sabre;
using Tormera.Communications.USB;
using Usb.Events;
using Xunit;

namespace Tormera.Tests.Communications
{
    public class UsbChannelTests
    {
        private static readonly TimeSpan Wait = TimeSpan.FromSeconds(5);

        /// <summary>
        /// The system path carries the vendor and product numbers given to SabreNotifier's base
        /// constructor, and the device name ends with the COM port in parentheses, so Sabre(46)
        /// names COM46.
        /// </summary>
        private static UsbDevice Sabre(int comPort) => new UsbDevice
        {
            DeviceSystemPath = @"USB\VID_0483&PID_A0FD\6D8A12345678",
            DeviceName = $"USB Serial Device (COM{comPort})"
        };

        [Fact]
        public void UsbChannelTalksOverThePortOfTheArrivedDevice()
        {
            using var line = new PseudoTerminal();
            // Maps COM46 onto the pseudo-terminal's slave path; the ping and pong below only pass
            // if opening port 46 reaches that terminal.
            Environment.SetEnvironmentVariable("SerialPorts__COM46", line.SlavePath);
            var watcher = new FakeWatcher();
            var notifier = new SabreNotifier(watcher);
            var channel = new UsbChannel(notifier) { Name = "USB" };

            // Before any arrival the notifier has no port, so opening fails.
            Assert.False(channel.Open(new CommunicationsConnectionContext()));

            watcher.Arrive(Sabre(46));
            Assert.True(notifier.Present);
            Assert.Equal(46, notifier.SerialPort);

            // After the arrival the same channel opens on COM46; the ping must come out of the
            // terminal and the pong must come back through ReadAsync within the five-second wait.
            Assert.True(channel.Open(new CommunicationsConnectionContext()));
            channel.Write(Encoding.ASCII.GetBytes("ping"), 0, 4);
            Assert.Equal("ping", Encoding.ASCII.GetString(line.Read(Wait)));
            line.Write(Encoding.ASCII.GetBytes("pong"));
            using var timeout = new CancellationTokenSource(Wait);
            var buffer = new byte[4];
            // Only the bytes read are decoded, so a read shorter than the four-byte buffer fails
            // the comparison.
            Assert.Equal("pong", Encoding.ASCII.GetString(buffer, 0, channel.ReadAsync(buffer, timeout.Token).GetAwaiter().GetResult()));
            Assert.True(channel.Close());
        }

        [Fact]
        public void DisposingAUsbChannelLeavesUsbDetectionRunning()
        {
            var watcher = new FakeWatcher();
            var notifier = new SabreNotifier(watcher);
            // The device arrives before any channel exists, so Present and SerialPort are set by
            // the notifier's own subscription.
            watcher.Arrive(Sabre(47));

            // The removal after the channel's Dispose still clears Present, so disposing the
            // channel did not unsubscribe the notifier.
            new UsbChannel(notifier).Dispose();
            watcher.Remove(Sabre(47));

            Assert.False(notifier.Present);
            // The arrival set Present and the removal cleared it, so the notifier holds at least
            // one handler on each event; a total of 2 means exactly one each.
            Assert.Equal(2, watcher.Subscribers);
        }

        private sealed class SabreNotifier : UsbSerialPortNotifier
        {
            public SabreNotifier(IUsbEventWatcherShim watcher) : base(0x0483, 0xA0FD, "Sabre", watcher)
            {
            }
        }

        /// <summary>
        /// Plays the USB watcher: raises arrivals and removals the test asks for.
        /// </summary>
        private sealed class FakeWatcher : IUsbEventWatcherShim
        {
            /// <summary>
            /// The events store their handlers here so the test can raise them and count them.
            /// </summary>
            private EventHandler<UsbDevice> _added;
            private EventHandler<UsbDevice> _removed;

            public event EventHandler<UsbDevice> UsbDeviceAdded { add => _added += value; remove => _added -= value; }

            public event EventHandler<UsbDevice> UsbDeviceRemoved { add => _removed += value; remove => _removed -= value; }

            /// <summary>
            /// Drive events accept and drop handlers, since these tests raise only device arrivals
            /// and removals.
            /// </summary>
            public event EventHandler<string> UsbDriveMounted { add { } remove { } }

            public event EventHandler<string> UsbDriveEjected { add { } remove { } }

            public List<IUsbDeviceShim> UsbDeviceList { get; } = new List<IUsbDeviceShim>();

            public List<string> UsbDrivePathList { get; } = new List<string>();

            /// <summary>
            /// A null delegate counts as zero handlers.
            /// </summary>
            public int Subscribers => (_added?.GetInvocationList().Length ?? 0) + (_removed?.GetInvocationList().Length ?? 0);

            public void Arrive(UsbDevice device) => _added?.Invoke(this, device);

            public void Remove(UsbDevice device) => _removed?.Invoke(this, device);

            /// <summary>
            /// Events come only when the test calls Arrive or Remove.
            /// </summary>
            public void Start(bool includeTTY = false)
            {
            }

            /// <summary>
            /// Dropping all handlers would bring Subscribers to zero, so a count of 2 after the
            /// channel's Dispose also shows the watcher was not disposed.
            /// </summary>
            public void Dispose()
            {
                _added = null;
                _removed = null;
            }
        }
    }
}
