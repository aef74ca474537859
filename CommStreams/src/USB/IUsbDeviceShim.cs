/*
 * The two things the notifiers read of a USB device: its system path (which holds the vendor and
 * product identifiers) and its display name (which holds the COM port).
 */
namespace Tormera.Communications.USB
{
    public interface IUsbDeviceShim
    {
        string DeviceSystemPath { get; }

        string DeviceName { get; }
    }
}
