/*
 * Tracks whether one USB device, identified by vendor and product identifier, is attached and
 * which COM port number it is mapped to. On construction it subscribes to the watcher's add and
 * remove events and scans the devices already attached. After that, each arrival or removal whose
 * system path contains the identifier string updates Present and SerialPort, and PresentChanged is
 * raised only on a real change. The COM number is parsed from the device display name, and
 * GetChannel builds an RS232Channel on it.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Management;
using System.Text.RegularExpressions;
using Tormera.Common;

namespace Tormera.Communications.USB
{
    public abstract class UsbSerialPortNotifier : IUsbSerialPortNotifier
    {
        private readonly log4net.ILog _logger = log4net.LogManager.GetLogger(typeof(UsbSerialPortNotifier));

        private readonly IUsbEventWatcherShim _notifier;

        private readonly bool _usesSharedNotifier;

        private readonly string _detectionString;

        protected UsbSerialPortNotifier(int vendorId = 0x0483, int productId = 0x5740, string productName = "", IUsbEventWatcherShim notifier = null)
        {
            // Without a supplied watcher the shared ApplicationInstance is used; if creating it
            // throws ManagementException, the watcher stays null, no events are hooked and Present
            // stays false.
            _notifier = notifier;

            if (_notifier == null)
            {
                try
                {
                    _notifier = UsbEventWatcherShim.ApplicationInstance;
                    _usesSharedNotifier = true;
                }
                catch (ManagementException e)
                {
                    _logger.Error("Unable to attach to USB event notification. USB connected devices will not be available.", e);
                }
            }

            UsbDeviceType = productName;

            // Upper-case hex padded to four digits, e.g. vendor 0x1A2B and product 0xC give
            // USB\VID_1A2B&PID_000C\; the trailing backslash stops a match on a longer identifier
            // that starts with the same digits.
            _detectionString = string.Format(CultureInfo.InvariantCulture, @"USB\VID_{0:X4}&PID_{1:X4}\", vendorId, productId);
            

            if (_notifier != null)
            {
                _notifier.UsbDeviceAdded += HandleArrivalNotification;
                _notifier.UsbDeviceRemoved += HandleRemovalNotification;

                // Picks up a device attached before this object existed; any PresentChanged raised
                // here has no subscriber yet, so owners must read Present after construction.
                IUsbDeviceShim usbDeviceShim = _notifier.UsbDeviceList.FirstOrDefault(DeviceMatchesMonitoredProduct);

                if (usbDeviceShim != null)
                {
                    SerialPort = GetSerialPortForDevice(usbDeviceShim);
                    UpdatePresent(SerialPort > 0);
                }
            }
        }

        private bool _disposed;

        ~UsbSerialPortNotifier()
        {
            Dispose(false);
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        private void Dispose(bool disposing)
        {
            if (_disposed)
            {
                return;
            }

            // Unhooked on both paths, including from the finalizer, so the shared watcher no
            // longer calls into this object; a supplied watcher is disposed only from Dispose(),
            // and the shared watcher is never disposed here.
            if (_notifier != null)
            {
                _notifier.UsbDeviceAdded -= HandleArrivalNotification;
                _notifier.UsbDeviceRemoved -= HandleRemovalNotification;
            }

            if (disposing)
            {
                if (!_usesSharedNotifier && _notifier is IDisposable disposable)
                {
                    disposable.Dispose();
                }
            }

            _disposed = true;
        }

        public event EventHandler PresentChanged;

        public bool Present { get; private set; }

        /// <summary>
        /// Serial port associated with the monitored device.
        /// </summary>
        public int SerialPort { get; private set; }

        /// <summary>
        /// If the USB device currently present return a populated RS232Channel object, otherwise a NullChannel is returned.
        /// </summary>
        /// <returns>RS232Channel for the device's serial port, or a NullChannel.</returns>
        public IStreamBasedChannel GetChannel()
        {
            // Each call builds a new RS232Channel with only the port set, so its other settings
            // keep their defaults.
            if (!Present) return new NullChannel();

            return new RS232Channel(new RS232ChannelSettings { Port = Convert.ToInt16(SerialPort) });
        }

        public string UsbDeviceType { get; }

        private void HandleArrivalNotification(object sender, Usb.Events.UsbDevice usbDevice)
        {
            HandleArrivalNotification(new UsbDeviceShim(usbDevice));
        }

        /// <summary>
        /// Internal overload that takes the shim; the event handler above wraps the library device
        /// and calls it.
        /// </summary>
        internal void HandleArrivalNotification(IUsbDeviceShim args)
        {
            _logger.DebugFormat("USB device Arrived. Identifier: {0}", args.DeviceSystemPath);

            if (DeviceMatchesMonitoredProduct(args))
            {
                _logger.InfoFormat("Monitored device detected with device name: {0}", args.DeviceName);

                SerialPort = GetSerialPortForDevice(args);

                _logger.DebugFormat("Serial port associated with this device: {0}", SerialPort);

                // A name without a parsable COM number gives port 0, and the device then counts as
                // absent.
                UpdatePresent(SerialPort > 0);
            }
        }

        private void HandleRemovalNotification(object sender, Usb.Events.UsbDevice usbDevice)
        {
            HandleRemovalNotification(new UsbDeviceShim(usbDevice));
        }

        internal void HandleRemovalNotification(IUsbDeviceShim args)
        {
            _logger.DebugFormat("USB device Removed. Identifier: {0}", args.DeviceSystemPath);

            if (DeviceMatchesMonitoredProduct(args))
            {
                _logger.InfoFormat("Monitored device removed with device name: {0}", args.DeviceName);

                // SerialPort keeps its last value after a removal; only Present changes.
                UpdatePresent(false);
            }
        }

        private void UpdatePresent(bool newValue)
        {
            // Repeated arrival or removal events for the same state therefore raise no extra
            // notification.
            if (Present != newValue)
            {
                _logger.DebugFormat("Monitored device {0} presence flag set to {1}", UsbDeviceType, newValue);

                Present = newValue;

                PresentChanged.Raise(this);
            }
        }

        private bool DeviceMatchesMonitoredProduct(IUsbDeviceShim args)
        {
            // An ordinal, case-sensitive substring check on the system path.
            return args.DeviceSystemPath.Contains(_detectionString);
        }

        private static int GetSerialPortForDevice(IUsbDeviceShim args)
        {
            // Obtain the name string of the device which will contain the serial port related to
            // this device.
            var name = args.DeviceName;

            // The greedy prefix makes the last "(COMn)" in the name win, e.g. "USB Serial Device
            // (COM7)" gives 7; with no match the group is empty, TryParse fails and 0 is returned.
            var match = Regex.Match(name, @".*\(COM(\d+)\)");

            var deviceNumber = match.Groups[1].ToString();

            if (int.TryParse(deviceNumber, NumberStyles.Integer, CultureInfo.InvariantCulture, out var result))
            {
                return result;
            }

            return 0;
        }
    }
}
