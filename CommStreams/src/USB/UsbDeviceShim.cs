/*
 * Wraps a Usb.Events device so matching code sees only its system path and name through
 * IUsbDeviceShim; both properties read the wrapped device on every access.
 */
namespace Tormera.Communications.USB
{
    /// <summary>
    /// Provides a minimal wrapper around a <see cref="Usb.Events.UsbDevice"/>.
    /// </summary>
    public class UsbDeviceShim : IUsbDeviceShim
    {
        private readonly Usb.Events.UsbDevice _device;

        public UsbDeviceShim(Usb.Events.UsbDevice usbDevice)
        {
            _device = usbDevice;
        }

        public string DeviceSystemPath => _device.DeviceSystemPath;

        public string DeviceName => _device.DeviceName;
    }
}
