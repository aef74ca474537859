/*
 * Carries one parsed Sabre sensor event plus the raw text it came from.
 */
using System;
using Tormera.Devices.DataCollection.ADR;

namespace Tormera.Devices.DataCollection.Sabre
{
    public class SabreSensorEventInfo : ISensorEventInfo
    {
        public int Sensor { get; private set; }
        public bool SensorOn { get; private set; }
        public TimeSpan TimeStamp { get; private set; }
        
        public SabreSensorEventInfo(int sensor, bool sensorOn, TimeSpan timeStamp)
        {
            Sensor = sensor;
            SensorOn = sensorOn;
            TimeStamp = timeStamp;
        }

        public string AsReceived { get; set; }

        /// <summary>
        /// Wraps the raw text, for example "SabreSensorEventInfo { 03^_…}".
        /// </summary>
        public override string ToString()
        {
            return "SabreSensorEventInfo {" + AsReceived + "}";
        }
    }
}
