/*
 * Puts the Usb.Events watcher behind IUsbEventWatcherShim, passing events and device lists
 * straight through. Its four events forward each add and remove to the wrapped watcher, so
 * handlers attach to the library's own events and receive its UsbDevice objects.
 * ApplicationInstance is a watcher created lazily for the whole process, which notifiers use when
 * they are not given one.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Usb.Events;

namespace Tormera.Communications.USB
{
    /// <summary>
    /// Provides a minimal wrapper around the <see cref="Usb.Events.IUsbEventWatcher"/> implementation.
    /// </summary>
    public class UsbEventWatcherShim : IUsbEventWatcherShim
    {
        private readonly IUsbEventWatcher _usbWatcher;

        private static UsbEventWatcherShim _applicationInstance;

        /// <summary>
        /// Singleton instance for the COM Port support in Tormera.
        /// </summary>
        public static UsbEventWatcherShim ApplicationInstance
        {
            get
            {
                // Created on the first read and reused afterwards, so every notifier built without
                // its own watcher shares this instance and its events.
                return _applicationInstance ?? (_applicationInstance = new UsbEventWatcherShim(new UsbEventWatcher(true, false, true, false)));
            }
        }

        public UsbEventWatcherShim(IUsbEventWatcher usbWatcher)
        {
            _usbWatcher = usbWatcher;
        }

        /// <summary>
        /// Disposes the wrapped watcher through its IDisposable implementation.
        /// </summary>
        public void Dispose()
        {
            ((IDisposable)_usbWatcher).Dispose();
        }

        public void Start(bool includeTTY = false)
        {
            // Only the TTY choice is passed on from the caller; the other two Start arguments are
            // always false.
            _usbWatcher.Start(includeTTY, false, false);
        }

        public List<string> UsbDrivePathList => _usbWatcher.UsbDrivePathList;

        /// <summary>
        /// Every read builds a new list of new shims around the watcher's current devices.
        /// </summary>
        public List<IUsbDeviceShim> UsbDeviceList => _usbWatcher.UsbDeviceList.Select<UsbDevice, IUsbDeviceShim>(s => new UsbDeviceShim(s)).ToList();

        /// <summary>
        /// Raised when a USB drive is mounted. Includes the drive letter
        /// (e.g. "E:") in the EventArgs.
        /// </summary>
        public event EventHandler<string> UsbDriveMounted
        {
            // The shim keeps no handler list of its own: each add and remove on these events goes
            // straight to the watcher's event.
            add
            {
                _usbWatcher.UsbDriveMounted += value;
            }

            remove
            {
                _usbWatcher.UsbDriveMounted -= value;
            }
        }

        /// <summary>
        /// Raised when a USB drive is ejected. Includes the drive letter
        /// (e.g. "E:") in the EventArgs.
        /// </summary>
        public event EventHandler<string> UsbDriveEjected
        {
            add
            {
                _usbWatcher.UsbDriveEjected += value;
            }

            remove
            {
                _usbWatcher.UsbDriveEjected -= value;
            }
        }

        /// <summary>
        /// Raised when a USB device is added (plugged in).
        /// Includes an instance of UsbDevice in the EventArgs.
        /// </summary>
        public event EventHandler<UsbDevice> UsbDeviceAdded
        {
            add
            {
                _usbWatcher.UsbDeviceAdded += value;
            }

            remove
            {
                _usbWatcher.UsbDeviceAdded -= value;
            }
        }

        /// <summary>
        /// Raised when a USB device is removed (unplugged).
        /// Includes an instance of UsbDevice in the EventArgs.
        /// </summary>
        public event EventHandler<UsbDevice> UsbDeviceRemoved
        {
            add
            {
                _usbWatcher.UsbDeviceRemoved += value;
            }

            remove
            {
                _usbWatcher.UsbDeviceRemoved -= value;
            }
        }
    }
}
