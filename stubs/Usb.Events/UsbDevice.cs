/*
 * Stand-in for the Usb.Events library: one USB device as the watcher reports it.
 */
namespace Usb.Events
{
    public class UsbDevice
    {
        public string DeviceName { get; set; }

        public string DeviceSystemPath { get; set; }

        public override string ToString() => DeviceName;
    }
}
