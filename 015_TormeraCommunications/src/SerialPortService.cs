/*
 * Names and lists serial ports. Channels store a port as a number n, which is the device COMn on
 * Windows. Elsewhere COMn stands for the device path that the environment variable SerialPorts__COMn
 * names (e.g. SerialPorts__COM3=/dev/ttyUSB0), and the available ports are those so named whose
 * path exists. While anyone listens to PortsChanged, the list is checked every two seconds and the
 * event raised when it differs.
 */
using System;
using System.Collections;
using System.Globalization;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Threading;
using log4net;

namespace Tormera.Communications
{
    public class SerialPortService : ISerialPortService, IDisposable
    {
        private const string PortVariablePrefix = "SerialPorts__";
        private static readonly TimeSpan PollInterval = TimeSpan.FromSeconds(2);

        private readonly ILog _logger = LogManager.GetLogger(typeof(SerialPortService));
        private readonly object _lockObject = new object();
        private EventHandler<PortsChangedEventArgs> _portsChanged;
        private Timer _timer;
        private string[] _lastPorts = Array.Empty<string>();

        /// <summary>
        /// The name a SerialPort opens for port number n: "COMn" on Windows, else the path the
        /// environment variable SerialPorts__COMn gives ("COMn" when it is not set).
        /// </summary>
        public static string GetPortName(short port)
        {
            var comName = string.Format(CultureInfo.InvariantCulture, "COM{0}", port);

            if (OperatingSystem.IsWindows()) return comName;

            var path = Environment.GetEnvironmentVariable(PortVariablePrefix + comName);
            return string.IsNullOrEmpty(path) ? comName : path;
        }

        public string[] GetAvailableSerialPorts()
        {
            if (OperatingSystem.IsWindows())
            {
                return SerialPort.GetPortNames().OrderBy(PortNumber).ToArray();
            }

            return Environment.GetEnvironmentVariables()
                              .Cast<DictionaryEntry>()
                              .Select(e => (Name: (string)e.Key, Path: e.Value as string))
                              .Where(e => e.Name.StartsWith(PortVariablePrefix + "COM", StringComparison.Ordinal) && !string.IsNullOrEmpty(e.Path) && File.Exists(e.Path))
                              .Select(e => e.Name.Substring(PortVariablePrefix.Length))
                              .OrderBy(PortNumber)
                              .ToArray();
        }

        public event EventHandler<PortsChangedEventArgs> PortsChanged
        {
            add
            {
                lock (_lockObject)
                {
                    _portsChanged += value;
                    if (_timer == null)
                    {
                        _lastPorts = GetAvailableSerialPorts();
                        _timer = new Timer(CheckPorts, null, PollInterval, PollInterval);
                    }
                }
            }
            remove
            {
                lock (_lockObject)
                {
                    _portsChanged -= value;
                    if (_portsChanged == null)
                    {
                        _timer?.Dispose();
                        _timer = null;
                    }
                }
            }
        }

        private void CheckPorts(object state)
        {
            EventHandler<PortsChangedEventArgs> handler;
            string[] ports;
            lock (_lockObject)
            {
                ports = GetAvailableSerialPorts();
                if (ports.SequenceEqual(_lastPorts)) return;
                _lastPorts = ports;
                handler = _portsChanged;
            }

            _logger.DebugFormat("Serial ports changed: {0}", string.Join(", ", ports));
            handler?.Invoke(this, new PortsChangedEventArgs(ports));
        }

        private static int PortNumber(string comName)
        {
            return comName.Length > 3 && int.TryParse(comName.Substring(3), NumberStyles.Integer, CultureInfo.InvariantCulture, out var number) ? number : int.MaxValue;
        }

        public void Dispose()
        {
            lock (_lockObject)
            {
                _timer?.Dispose();
                _timer = null;
            }
        }
    }
}
