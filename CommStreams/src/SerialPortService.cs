/*
 * Names and lists serial ports. Channels store a port as a number n, which is the device COMn on
 * Windows. Elsewhere COMn stands for the device path that the setting SerialPorts:COMn names (in
 * appsettings.json, or the environment variable SerialPorts__COMn, e.g.
 * SerialPorts__COM3=/dev/ttyUSB0), and the available ports are those so named whose path exists. While anyone listens to PortsChanged, the list is checked every two seconds and the
 * event raised when it differs.
 */
using System;
using System.Globalization;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Threading;
using log4net;
using Tormera.Core;

namespace Tormera.Communications
{
    public class SerialPortService : ISerialPortService, IDisposable
    {
        private const string PortSection = "SerialPorts";
        private const string PortVariablePrefix = PortSection + "__";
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

            var path = PortPath(comName);
            return string.IsNullOrEmpty(path) ? comName : path;
        }

        /// <summary>
        /// The environment is read as it is now, before the configuration read at start.
        /// </summary>
        private static string PortPath(string comName)
        {
            return Environment.GetEnvironmentVariable(PortVariablePrefix + comName) ?? Configuration.Current[PortSection + ":" + comName];
        }

        public string[] GetAvailableSerialPorts()
        {
            if (OperatingSystem.IsWindows())
            {
                return SerialPort.GetPortNames().OrderBy(PortNumber).ToArray();
            }

            return Environment.GetEnvironmentVariables().Keys.Cast<string>()
                              .Where(name => name.StartsWith(PortVariablePrefix, StringComparison.Ordinal))
                              .Select(name => name.Substring(PortVariablePrefix.Length))
                              .Concat(Configuration.Current.GetSection(PortSection).GetChildren().Select(c => c.Key))
                              .Where(comName => comName.StartsWith("COM", StringComparison.Ordinal) && File.Exists(PortPath(comName)))
                              .Distinct()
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
