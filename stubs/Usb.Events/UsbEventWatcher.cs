/*
 * Stand-in for the Usb.Events library's watcher. The real one hooks the operating system's
 * device notifications (WMI on Windows); here there is no such source, so this plain stand-in
 * knows no devices or drives and raises no events. It keeps the lists and events the callers use,
 * and records whether it was started.
 */
using System;
using System.Collections.Generic;

namespace Usb.Events
{
    public class UsbEventWatcher : IUsbEventWatcher, IDisposable
    {
        public UsbEventWatcher(bool startImmediately = true, bool addAlreadyPresentDevicesToList = false, bool usePnPEntity = false, bool includeTTY = false)
        {
            if (startImmediately)
            {
                Start(includeTTY, usePnPEntity, addAlreadyPresentDevicesToList);
            }
        }

        public event EventHandler<UsbDevice> UsbDeviceAdded;

        public event EventHandler<UsbDevice> UsbDeviceRemoved;

        public event EventHandler<string> UsbDriveMounted;

        public event EventHandler<string> UsbDriveEjected;

        public List<UsbDevice> UsbDeviceList { get; } = new List<UsbDevice>();

        public List<string> UsbDrivePathList { get; } = new List<string>();

        public bool Started { get; private set; }

        public void Start(bool includeTTY = false, bool usePnPEntity = false, bool addAlreadyPresentDevicesToList = false)
        {
            Started = true;
        }

        public void Dispose()
        {
            Started = false;
            UsbDeviceAdded = null;
            UsbDeviceRemoved = null;
            UsbDriveMounted = null;
            UsbDriveEjected = null;
            GC.SuppressFinalize(this);
        }
    }
}
