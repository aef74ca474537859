using Tormera.Devices.DataCollection.Sabre;
using Tormera.Devices.DataCollection.Common;

namespace Tormera.Devices.DataCollection.ADR
{
    /// <summary>
    /// Called for each response of a monitor command
    /// </summary>
    /// <param name="sender">Sender</param>
    /// <param name="state">Response</param>
    public delegate void MonitorCommandEventHandler(object sender, ResponseState state);
}
