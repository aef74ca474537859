/*
 * The sensor arrays of any device: those of its study configuration for the data collection
 * devices, none for the others.
 */
using System.Collections.Generic;
using System.Linq;
using Tormera.Communications;
using Tormera.Devices.DataCollection.ADR.Setup;

namespace Tormera.Devices.DataCollection.Common
{
    public static class DataDeviceExtensions
    {
        public static IEnumerable<KeyValuePair<int, ArrayDetails>> GetArrayDetails(this IDevice device)
        {
            return device is DataDeviceBase dataDevice
                ? dataDevice.ArrayDetails() ?? Enumerable.Empty<KeyValuePair<int, ArrayDetails>>()
                : Enumerable.Empty<KeyValuePair<int, ArrayDetails>>();
        }

        public static ArrayDetails GetDetailsForArray(this IDevice device, int index)
        {
            return (device as DataDeviceBase)?.DetailsForArray(index);
        }
    }
}
