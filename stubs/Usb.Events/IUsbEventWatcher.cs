/*
 * Stand-in for the Usb.Events library (USB hot-plug notification), which no package registry
 * serves here. Only the members the suite calls: the watcher's events, the lists of devices and
 * drives it knows, and Start.
 */
using System;
using System.Collections.Generic;

namespace Usb.Events
{
    public interface IUsbEventWatcher
    {
        event EventHandler<UsbDevice> UsbDeviceAdded;

        event EventHandler<UsbDevice> UsbDeviceRemoved;

        event EventHandler<string> UsbDriveMounted;

        event EventHandler<string> UsbDriveEjected;

        List<UsbDevice> UsbDeviceList { get; }

        List<string> UsbDrivePathList { get; }

        void Start(bool includeTTY = false, bool usePnPEntity = false, bool addAlreadyPresentDevicesToList = false);
    }
}
