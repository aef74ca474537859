/*
 * Setup table of ArraySensorDetails entries that begins with no entries.
 */
using System;

namespace Tormera.Devices.DataCollection.ADR.Setup
{
    public class ArraySensorMappingTable : SetupObjectTable<ArraySensorDetails>
    {
        #region Construction

        public ArraySensorMappingTable() : base(Array.Empty<ArraySensorDetails>()) { }

        #endregion
    }
}
