namespace Tormera.Devices.DataCollection.Tasks
{
	/// <summary>
	/// Time synchronization requst result
	/// </summary>
	public enum TimeSynchronizationResult
	{
		/// <summary>
		/// The value sent from the host computer is denied
		/// </summary>
		TimeAdjustmentDenied = 0x00,

		/// <summary>
		/// The value sent from the host computer is accepted
		/// </summary>
		TimeAdjustmentAccepted = 0x01,

		/// <summary>
		/// The value sent from the host computer will be implemented on the next measurement
		/// </summary>
		TimeAdjustmentAcceptedButDeferred = 0x02
	}
}
