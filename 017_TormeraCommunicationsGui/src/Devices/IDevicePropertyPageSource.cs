/*
 * The pages of one type of device; registered under the device type's full name.
 */
using System.Collections.Generic;

namespace Tormera.Communications.Gui.Devices
{
    public interface IDevicePropertyPageSource
    {
        List<IDevicePropertyPageController> GetDevicePages();
    }
}
