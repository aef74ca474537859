namespace Tormera.Devices.DataCollection.ADR
{
    public enum EventRecorderQueue
    {
    	SensorEvents,   // Sensor events
        SystemEvents,   // System events
    };
}
