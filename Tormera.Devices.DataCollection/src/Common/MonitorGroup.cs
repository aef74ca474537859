namespace Tormera.Devices.DataCollection.Common
{
	/// <summary>
	/// Monitor Group enumerator
	/// </summary>
	public enum MonitorGroup
	{
		/// <summary>
		/// Monitor Sensors.
		/// </summary>
		Sensors = 0x01,

		/// <summary>
		/// Monitor Flows
		/// </summary>
		Flows = 0x02,

		/// <summary>
		/// Monitor Arrays
		/// </summary>
		Arrays = 0x03,

		/// <summary>
		/// Monitor Channels
		/// </summary>
		Channels = 0x04
	}
}
