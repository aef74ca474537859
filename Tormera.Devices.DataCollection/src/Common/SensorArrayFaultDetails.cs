using System.Collections.Generic;
using DorriVia.Binary;

namespace Tormera.Devices.DataCollection.Common
{
    /// <summary>
    /// Collection class holding details for ADR Sensor fault information for sensor array request
    /// </summary>
    public class SensorArrayFaultDetails
    {
        public int ArrayNumber { get; internal set; }

        public ADRSensorArrayType ArrayType { get; internal set; }

        public int SensorCount
        {
            get
            {
                return SensorDetails.Count;
            }
        }

        public IReadOnlyList<SensorDetails> SensorDetails { get; internal set; }

    }
}
