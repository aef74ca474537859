/*
 * Lists the serial ports of this machine by their COM names and tells when that list changes.
 */
using System;

namespace Tormera.Communications
{
    public interface ISerialPortService
    {
        string[] GetAvailableSerialPorts();

        event EventHandler<PortsChangedEventArgs> PortsChanged;
    }
}
