/*
 * One stored row per device channel and lane, with flags for which data types (class, per-vehicle,
 * speed, volume, weight) are monitored there.
 */
using Tormera.Common.Data;

namespace Tmg
{
	public class TmgArrayDetails : ITmgArrayDetails, IDeviceLinkedItem
	{
		public int Id { get; set; }
		public int DeviceId { get; set; }
		public int Channel { get; set; }
		public int Lane { get; set; }

		public bool Class { get; set; }
		public bool PerVehicle { get; set; }
		public bool Speed { get; set; }
		public bool Volume { get; set; }
		public bool Weight { get; set; }
	}
}
