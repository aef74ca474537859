/*
 * A persisted channel that talks over whichever serial port the USB notifier reports for an
 * attached device. Opening checks that the notifier reports a device, then builds an RS232Channel
 * on that port at 115200 baud and sends every read and write to it. Closing closes and disposes
 * that inner channel. The settings are fixed, so Settings and RefreshSettings do no work.
 */
using NHibernate.Util;
using Tormera.Communications.USB;
using System;
using System.Threading;
using System.Threading.Tasks;
using ObjectFactory = Tormera.Common.ObjectFactory;

namespace Tormera.Communications.Sabre
{
	/// <summary>
	/// Subclass designed to be added to the Channel collection of the Sabre application so that USB attached communication devices can be used.
	/// </summary>
	public class UsbChannel : StreamChannelBase, IDisposable
	{
        public const string DefaultIdentifier = "USB";

        private readonly log4net.ILog _logger = log4net.LogManager.GetLogger(typeof(UsbChannel));

        private readonly IUsbSerialPortNotifier _notifier;

        private RS232Channel _internalChannel;

        /// <summary>
        /// Used when the channel is created without arguments, e.g. by SerialChannelInitializer;
        /// TryGetInstance may return null, which the other constructor logs and InternalOpen treats
        /// as no device.
        /// </summary>
        public UsbChannel() : this(ObjectFactory.TryGetInstance<IUsbSerialPortNotifier>())
        {
        }

        public UsbChannel(IUsbSerialPortNotifier notifier)
        {
            Name = DefaultIdentifier;

            _notifier = notifier;

            if (_notifier == null) _logger.Debug("USB channel was initialized with no notifier.");
        }

        /// <summary>
        /// Returns a new NullChannelSettings on every read, and assigned values are ignored,
        /// because the port and baud rate come from the notifier at open time.
        /// </summary>
        public override IChannelSettings Settings
        {
            get
            {
                return new NullChannelSettings();
            }
            // ReSharper disable once ValueParameterNotUsed
            set
            {
            }
        }

        public override bool RefreshSettings()
        {
            return true;
        }

        protected override bool InternalOpen(CommunicationsConnectionContext context, string connectionData)
        {
            // Reports the open as failed, without throwing, when there is no notifier or no device
            // attached.
            if (_notifier == null || !_notifier.Present)
            {
                _logger.Debug("The notifier indicates that there is currently no device attached via USB.");
                return false;
            }

            // The port is read at every open, so a device that returns on a different port is
            // picked up; Convert.ToInt16 throws OverflowException for a number outside the short
            // range.
            _internalChannel = new RS232Channel(new RS232ChannelSettings { Port = Convert.ToInt16(_notifier.SerialPort), BaudRate = Baud.Baud115200 });

            return _internalChannel.Open(context, connectionData);
        }

        protected override bool InternalClose() 
        {
            var result = true;

            // The field is cleared before closing so later reads, writes and closes no longer
            // reach the closed channel; with nothing open the result stays true.
            var internalChannel = _internalChannel;

            if (internalChannel != null)
            {
                _internalChannel = null;
                result = internalChannel.Close();
                internalChannel.Dispose();
            }

            return result;
        }

        /// <summary>
        /// All reads and writes need a successful open first; before it, or after a close,
        /// _internalChannel is null.
        /// </summary>
        public override int Read(byte[] buffer, int offset, int count)
        {
            return _internalChannel.Read(buffer, offset, count);
        }

        public override async Task<int> ReadAsync(Memory<byte> buffer, CancellationToken cancellationToken)
        {
            return await _internalChannel.ReadAsync(buffer, cancellationToken);
        }

        public override void Write(byte[] buffer, int offset, int count)
        {
            _internalChannel.Write(buffer, offset, count);
        }

        public override async Task WriteAsync(Memory<byte> buffer, CancellationToken cancellationToken)
        {
            await _internalChannel.WriteAsync(buffer, cancellationToken);
        }

        public void Dispose()
        {
            // The notifier is shared (a singleton that watches USB for the whole process), so it is
            // left running.
            _internalChannel?.Dispose();

            GC.SuppressFinalize(this);
        }
    }
}
