/*
 * One sensor event of an ADR counter's vehicle monitor: the sensor, whether it went on, and the
 * text as received.
 */
using System;
using Tormera.Devices.DataCollection.ADR;

namespace Tormera.Devices.DataCollectionGui.ADR;

public class AdrSensorEventInfo : ISensorEventInfo
{
    public AdrSensorEventInfo(int sensor, bool sensorOn, TimeSpan timeStamp)
    {
        Sensor = sensor;
        SensorOn = sensorOn;
        TimeStamp = timeStamp;
    }

    public int Sensor { get; }

    public bool SensorOn { get; }

    public TimeSpan TimeStamp { get; }

    public string AsReceived { get; set; }
}
