/*
 * Exposes a vehicle event as the text it was received in.
 */
namespace Tormera.Devices.DataCollection.ADR
{
	public interface IVehicleEventInfo
	{
		string AsReceived { get; set; }
	}
}
