/*
 * Tells whether a known USB device that shows up as a serial port is attached, on which port
 * number, and gives a channel to it.
 */
using System;

namespace Tormera.Communications.USB
{
    public interface IUsbSerialPortNotifier : IDisposable
    {
        event EventHandler PresentChanged;

        bool Present { get; }

        int SerialPort { get; }

        IStreamBasedChannel GetChannel();
    }
}
