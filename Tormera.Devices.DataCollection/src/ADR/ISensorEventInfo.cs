/*
 * Exposes one sensor on/off event with its text as received.
 */
namespace Tormera.Devices.DataCollection.ADR
{
	public interface ISensorEventInfo
	{
		int Sensor { get; }
		bool SensorOn { get; }
		string AsReceived { get; set; }
	}
}
