/*
 * Prefixes the text of device log messages with their device's name, or a placeholder when none is
 * set, and returns all other message text unchanged.
 */
using Tormera.Common;
using Tormera.Devices.DataCollection.Common;

namespace Tormera.Devices.DataCollectionGui.Common;

public class DeviceGuiMessageProvider : ILocalizedMessageProvider
{
    public string GetLocalizedMessageFor(ITranslatableMessage message, string innerContent)
    {
        if (message is not DeviceLogMessage dlm)
        {
            return innerContent;
        }

        var info = dlm.Device == null ? "[Unknown]" : dlm.Device.Name;
        return "Device: " + info + " " + innerContent;
    }
}
