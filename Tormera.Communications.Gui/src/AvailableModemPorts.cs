/*
 * The modems of this machine as a table for the new channel dialog: the number of the port the
 * modem is on in the first column, the modem's name in the second.
 */
using System.Data;

namespace Tormera.Communications.Gui
{
    public class AvailableModemPorts
    {
        public AvailableModemPorts()
        {
            ModemPortsTable.Columns.Add("Port", typeof(short));
            ModemPortsTable.Columns.Add("Modem", typeof(string));
        }

        public DataTable ModemPortsTable { get; } = new DataTable("ModemPorts");
    }
}
