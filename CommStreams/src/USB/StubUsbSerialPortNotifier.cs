/*
 * Test double for a USB serial notifier, in which presence and port are plain settable properties
 * that start as present on port 20 unless told otherwise. Giving Present a new value raises
 * PresentChanged, so tests can simulate plugging and unplugging a device. GetChannel always
 * returns a NullChannel named after the port.
 */
using System;
using Tormera.Common;

namespace Tormera.Communications.USB
{
    /// <summary>
    /// Simple to use stub for simulating a device attached via a USB and mapped to a 'COM' port for which the default
    /// response is that the device is present and attached and as such should be interacted with via the USB
    /// channel class supported in CommStreams. Since this will almost exclusively be used in the case of testing the
    /// code that relies on this type of channel it is preferred to use the constructor parameter at configure time.
    /// </summary>
    public sealed class StubUsbSerialPortNotifier : IUsbSerialPortNotifier
    {
        public event EventHandler PresentChanged;

        private bool _present;

        /// <summary>
        /// Assigning through the property applies the change check, although no handler can be
        /// attached yet during construction.
        /// </summary>
        public StubUsbSerialPortNotifier(bool initialPresenceState = true)
        {
            Present = initialPresenceState;

            SerialPort = 20;
        }

        private bool _disposed;

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        ~StubUsbSerialPortNotifier()
        {
            Dispose(false);
        }

        private void Dispose(bool disposing)
        {
            if (_disposed)
            {
                return;
            }

            if (disposing) { }

            _disposed = true;
        }

        public bool Present
        {
            get
            {
                return _present;
            }

            set
            {
                // An equal value returns early, so repeated assignments raise no event.
                if (_present == value)
                {
                    return;
                }

                _present = value;

                PresentChanged.Raise(this);
            }
        }

        public int SerialPort { get; set; }

        /// <summary>
        /// Ignores Present; e.g. SerialPort 3 gives a channel named "Dummy Channel Simulating
        /// COM3".
        /// </summary>
        public IStreamBasedChannel GetChannel()
        {
            return new NullChannel { Name = $"Dummy Channel Simulating COM{SerialPort}" };
        }
        
    }
}
