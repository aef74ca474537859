/*
 * The USB watcher as the notifiers use it: add/remove and mount/eject events, the devices and
 * drives present, and Start.
 */
using System;
using System.Collections.Generic;

namespace Tormera.Communications.USB
{
    public interface IUsbEventWatcherShim : IDisposable
    {
        event EventHandler<Usb.Events.UsbDevice> UsbDeviceAdded;

        event EventHandler<Usb.Events.UsbDevice> UsbDeviceRemoved;

        event EventHandler<string> UsbDriveMounted;

        event EventHandler<string> UsbDriveEjected;

        List<IUsbDeviceShim> UsbDeviceList { get; }

        List<string> UsbDrivePathList { get; }

        void Start(bool includeTTY = false);
    }
}
