/*
 * What a new channel can be made on: the serial ports and the modems of this machine, as tables
 * for the new channel dialog, and every port by the name the dialog gives its channel ("Com n",
 * "Modem on Com n") with the settings of a channel on that port.
 */
using System.Collections.Generic;
using System.Globalization;

namespace Tormera.Communications.Gui
{
    public class AvailableCommunicationResources
    {
        public AvailableCommunicationResources(ISerialPortService serialPortService, IModemService modemService)
        {
            foreach (var portName in serialPortService.GetAvailableSerialPorts())
            {
                if (TryGetPortNumber(portName, out var port))
                {
                    SerialPorts.SerialPortsTable.Rows.Add(port, portName);
                    AddPort("Com " + port.ToString(CultureInfo.CurrentCulture), new RS232ChannelSettings { Port = port });
                }
            }

            foreach (var modem in modemService.GetAvailableModems())
            {
                if (TryGetPortNumber(modem.PortName, out var port))
                {
                    ModemPorts.ModemPortsTable.Rows.Add(port, modem.ModemName);
                    AddPort("Modem on Com " + port.ToString(CultureInfo.CurrentCulture), new ModemChannelSettings { Port = port });
                }
            }
        }

        public Dictionary<string, PortInfo> AllPorts { get; } = new Dictionary<string, PortInfo>();

        public AvailableSerialPorts SerialPorts { get; } = new AvailableSerialPorts();

        public AvailableModemPorts ModemPorts { get; } = new AvailableModemPorts();

        private void AddPort(string name, RS232ChannelSettings settings)
        {
            AllPorts[name] = new PortInfo(name, settings.ToString());
        }

        /// <summary>
        /// The number of a port named "COMn".
        /// </summary>
        private static bool TryGetPortNumber(string portName, out short port)
        {
            port = 0;
            return portName != null && portName.Length > 3
                   && portName.StartsWith("COM", System.StringComparison.OrdinalIgnoreCase)
                   && short.TryParse(portName.Substring(3), NumberStyles.Integer, CultureInfo.InvariantCulture, out port);
        }
    }
}
