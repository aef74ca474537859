/*
 * Registry of device type metadata gathered from the StructureMap container, keyed by each type's
 * full name and also by its short class name, and used to create device instances by either key.
 */
namespace Tormera.Communications
{
    using System;
    using System.Collections.Generic;
    using System.Globalization;
    using System.Linq;
    using StructureMap;
    using log4net;

    public class AvailableDeviceTypes : Dictionary<string, IDeviceTypeMetadata>
    {
        #region Construction / Initialization

        public AvailableDeviceTypes(IContainer container)
        {
            using (ThreadContext.Stacks["NDC"].Push("AvailableDeviceTypes.AvailableDeviceTypes"))
            {
                foreach (var each in container.GetAllInstances<IDeviceTypeMetadata>())
                {
                    Add(each.Name, each);
                    // The short name is the text after the last dot, so "A.B.Logger" is also
                    // registered as "Logger"; when two types share a short name, only the first
                    // keeps it, while a repeated full name makes Add throw.
                    var className = each.Name.Split(new[] { '.' }, StringSplitOptions.RemoveEmptyEntries).Last();
                    if (!ContainsKey(className))
                    {
                        Add(className, each);
                    }
                }
            }
        }

        #endregion
        public IDevice CreateDevice(string deviceType)
        {
            // Index 0 is the value DeviceConnectionHelper treats as uncached, so devices made here
            // never share a cached helper.
            return CreateDevice(deviceType, 0, string.Empty);
        }
        public IDevice CreateDevice(string deviceType, int deviceIndex, string settings)
        {
            // An unknown key throws ArgumentException rather than returning null.
            if (!ContainsKey(deviceType))
            {
                throw new ArgumentException(string.Format(CultureInfo.CurrentCulture, "Invalid DeviceType reference. No registered device type exists with ID {0}.", deviceType));
            }

            return this[deviceType].Create(deviceIndex, settings);
        }
    }
}
