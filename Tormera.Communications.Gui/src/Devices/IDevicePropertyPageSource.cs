/*
 * The pages of one type of device; registered under the device type's full name.
 */
using System;
using System.Collections.Generic;
using StructureMap;

namespace Tormera.Communications.Gui.Devices
{
    public interface IDevicePropertyPageSource
    {
        List<IDevicePropertyPageController> GetDevicePages();

        void AddPageSource(Func<IContainer, IDevicePropertyPageController> pageFactory);
    }
}
