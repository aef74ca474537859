/*
 * Describes a fitted sensor board by id, board type and slot.
 */
using DorriVia.Binary;

namespace Tormera.Devices.DataCollection.ADR
{
	public interface ISensorBoard
	{
		int Id { get; set; }
		ADRSensorBoardType BoardType { get; set; }
		int Slot { get; set; }
	}
}
