/*
 * The serial ports of this machine as a table for the new channel dialog: the port number in the
 * first column, its name in the second.
 */
using System.Data;

namespace Tormera.Communications.Gui
{
    public class AvailableSerialPorts
    {
        public AvailableSerialPorts()
        {
            SerialPortsTable.Columns.Add("Port", typeof(short));
            SerialPortsTable.Columns.Add("Name", typeof(string));
        }

        public DataTable SerialPortsTable { get; } = new DataTable("SerialPorts");
    }
}
