/*
 * The serial ports that are present after a change of the port list.
 */
using System;

namespace Tormera.Communications
{
    public class PortsChangedEventArgs : EventArgs
    {
        public PortsChangedEventArgs(string[] ports)
        {
            Ports = ports;
        }

        public string[] Ports { get; }
    }
}
