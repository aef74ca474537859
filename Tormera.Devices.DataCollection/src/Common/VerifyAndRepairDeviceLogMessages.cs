/*
 * Removes every stored device log message whose Device reference is null, as one verify-and-repair
 * step.
 */
using System.Linq;
using Tormera.Common.Data;
using DorriVia;

namespace Tormera.Devices.DataCollection.Common;

class VerifyAndRepairDeviceLogMessages : IVerifyAndRepair
{
    private readonly IDataPersistence _persistUsing;

    public VerifyAndRepairDeviceLogMessages(IDataPersistence persistUsing)
    {
        _persistUsing = persistUsing;
    }

    public void VerifyAndRepair()
    {
        // The query names no filter, so all DeviceLogMessage records are loaded and checked.
        var deviceLogMessages = _persistUsing.Retrieve<IDeviceLogMessage>("FROM DeviceLogMessage");
        var deviceLogMessagesWithNoDevice = deviceLogMessages.Where(a => a.Device == null);

        foreach (var devicelogmessagewithnodevice in deviceLogMessagesWithNoDevice)
        {
            // Each orphaned message is deleted with its own call.
            _persistUsing.Delete(devicelogmessagewithnodevice);
        }
    }
}
