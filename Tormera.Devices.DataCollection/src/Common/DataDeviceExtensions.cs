/*
 * The sensor arrays of any device: those of its study configuration for the data collection
 * devices, none for the others; and the fault details of one array as the unit reports them
 * (none when the unit does not answer them), read like any object the unit answers.
 */
using System.Collections.Generic;
using System.Linq;
using Tormera.Common;
using Tormera.Communications;
using Tormera.Devices.DataCollection.ADR;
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

        public static SensorArrayFaultDetails GetSensorFaultDetailsForArray(this IDevice device, int array)
        {
            return device.ReadObject(new SensorArrayFaultDetailsObject(array))?.Details;
        }

        /// <summary>
        /// The object filled in from the unit through its get-object task; null when the device has
        /// no such task or the unit does not answer it.
        /// </summary>
        public static T ReadObject<T>(this IDevice device, T setting) where T : class, IAdrObject
        {
            var getter = device.GetTask<IAdrGetObjectTask>();
            if (getter == null)
            {
                return null;
            }

            getter.Setting = setting;
            getter.Execute(null);
            return getter.Info.Status == TaskStatus.Success ? setting : null;
        }
    }
}
