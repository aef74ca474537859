/*
 * Carries a channel's bytes over a serial port. RS232ChannelSettings give the port number, line
 * format and timeouts; SerialPortService.GetPortName turns the number into the name the port is
 * opened by. The connection data may override port and speed for one open, in the form
 * "Port:3;Baud:Baud115200" (as devices store it). RS232Stream is the serial port in use; a
 * subclass may supply its own (the modem channel gives the port of its ModemStream), and then
 * opening and closing it is that subclass's work. Reads return 0 when the port is not open or no
 * byte came within the read timeout.
 */
using System;
using System.Globalization;
using System.IO;
using System.IO.Ports;
using System.Threading;
using System.Threading.Tasks;
using log4net;
using Tormera.Common;

namespace Tormera.Communications
{
    public class RS232Channel : StreamChannelBase, IDisposable
    {
        private readonly ILog _logger = LogManager.GetLogger(typeof(RS232Channel));

        private RS232ChannelSettings _settings;

        public RS232Channel() : this(new RS232ChannelSettings())
        {
        }

        public RS232Channel(RS232ChannelSettings settings)
        {
            _settings = settings ?? new RS232ChannelSettings();
        }

        /// <summary>
        /// The serial port the channel reads and writes; null until the first open of a plain
        /// serial channel.
        /// </summary>
        protected SerialPort RS232Stream { get; set; }

        public override IChannelSettings Settings
        {
            get => _settings;
            set => _settings = (value as RS232ChannelSettings) ?? throw new ArgumentException("Incorrect type of settings object for serial channel.");
        }

        /// <summary>
        /// Copies the settings onto the port unless it is open, in which case they apply at the
        /// next open. Always returns true.
        /// </summary>
        public override bool RefreshSettings()
        {
            if (RS232Stream != null && !RS232Stream.IsOpen)
            {
                ApplySettings(RS232Stream, _settings.Port, _settings.BaudRate);
            }

            return true;
        }

        /// <summary>
        /// Sets name, line format, timeouts and buffer size of a closed port from the settings,
        /// with the given port number and speed.
        /// </summary>
        protected internal void ApplySettings(SerialPort port, short portNumber, Baud baudRate)
        {
            port.PortName = SerialPortService.GetPortName(portNumber);
            port.BaudRate = (int)baudRate;
            port.DataBits = _settings.DataBits;
            port.Parity = _settings.Parity;
            port.StopBits = _settings.StopBits;
            port.ReadTimeout = ToPortTimeout(_settings.MessageTimeout);
            port.WriteTimeout = ToPortTimeout(_settings.MessageTimeout);
            if (_settings.BufferSize > 0)
            {
                port.ReadBufferSize = _settings.BufferSize;
            }
        }

        private static int ToPortTimeout(long milliseconds)
        {
            return milliseconds > 0 ? (int)Math.Min(milliseconds, int.MaxValue) : SerialPort.InfiniteTimeout;
        }

        protected override bool InternalOpen(CommunicationsConnectionContext context, string connectionData)
        {
            var portNumber = _settings.Port;
            var baudRate = _settings.BaudRate;

            SettingGroup overrides;
            try
            {
                overrides = new SettingGroup(connectionData, ':', ';');
            }
            catch (ArgumentException)
            {
                _logger.DebugFormat("Connection settings appear invalid. Value = {0}", connectionData);
                overrides = new SettingGroup();
            }

            // Overrides apply to this open only and are not written back.
            if (overrides.TryGetValue("Port", out var portText) && short.TryParse(portText, NumberStyles.Integer, CultureInfo.InvariantCulture, out var overridePort))
            {
                portNumber = overridePort;
            }

            if (overrides.TryGetValue("Baud", out var baudText) && Enum.TryParse(baudText, out Baud overrideBaud))
            {
                baudRate = overrideBaud;
            }

            try
            {
                RS232Stream ??= new SerialPort();
                if (RS232Stream.IsOpen)
                {
                    RS232Stream.Close();
                }

                ApplySettings(RS232Stream, portNumber, baudRate);
                RS232Stream.Open();
                RS232Stream.DiscardInBuffer();
                return true;
            }
            catch (Exception e) when (e is IOException || e is UnauthorizedAccessException || e is ArgumentException || e is InvalidOperationException)
            {
                _logger.Debug($"Unable to open serial port {RS232Stream?.PortName}.", e);
                UpdateStatusText("Unable to open connection");
                return false;
            }
        }

        protected override bool InternalClose()
        {
            try
            {
                if (RS232Stream != null && RS232Stream.IsOpen)
                {
                    RS232Stream.Close();
                }

                return true;
            }
            catch (IOException e)
            {
                _logger.Debug("Fault while closing serial port.", e);
                return false;
            }
        }

        private bool PortIsOpen => RS232Stream != null && RS232Stream.IsOpen;

        public override int Read(byte[] buffer, int offset, int count)
        {
            if (!PortIsOpen) return 0;

            try
            {
                return RS232Stream.Read(buffer, offset, count);
            }
            catch (TimeoutException)
            {
                return 0;
            }
        }

        public override async Task<int> ReadAsync(Memory<byte> buffer, CancellationToken cancellationToken)
        {
            if (!PortIsOpen) return 0;

            try
            {
                return await RS232Stream.BaseStream.ReadAsync(buffer, cancellationToken);
            }
            catch (Exception e) when (e is IOException || e is ObjectDisposedException || e is InvalidOperationException || e is TimeoutException)
            {
                _logger.Debug("ReadAsync - serial port read ended.", e);
                return 0;
            }
        }

        public override void Write(byte[] buffer, int offset, int count)
        {
            if (!PortIsOpen) return;

            RS232Stream.Write(buffer, offset, count);
        }

        public override async Task WriteAsync(Memory<byte> buffer, CancellationToken cancellationToken)
        {
            if (!PortIsOpen) return;

            await RS232Stream.BaseStream.WriteAsync(buffer, cancellationToken);
        }

        public override string ToString()
        {
            return string.Format(CultureInfo.InvariantCulture, "COM{0}", _settings.Port);
        }

        public void Dispose()
        {
            var port = RS232Stream;
            RS232Stream = null;
            port?.Dispose();
            GC.SuppressFinalize(this);
        }
    }
}
