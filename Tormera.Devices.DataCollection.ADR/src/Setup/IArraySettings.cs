/*
 * Groups the sensor array settings: a nullable active array count, the per-array details table,
 * the array-to-sensor mapping table, and CreateIfNotPresent to add an entry by its identifier.
 */
using DorriVia.Binary;

namespace Tormera.Devices.DataCollection.ADR.Setup
{
    public interface IArraySettings
    {
        /// <summary>
        /// The active array count.
        /// </summary>
        byte? ActiveArrayCount { get; set; }

        /// <summary>
        /// The array details.
        /// </summary>
        ArrayTable ArrayDetails { get; }

        /// <summary>
        /// The table that holds the marking the array to sensor mapping.
        /// </summary>
        ArraySensorMappingTable ArraySensorMappingTable { get; }

        void CreateIfNotPresent(ArraySettingsIdentifier id);
    }
}
