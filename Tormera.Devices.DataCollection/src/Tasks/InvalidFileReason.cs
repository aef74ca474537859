namespace Tormera.Devices.DataCollection.Tasks
{
	/// <summary>
	/// reason for an invalid File
	/// </summary>
	public enum InvalidFileReason
	{
		/// <summary>
		/// Zero length File
		/// </summary>
		ZeroLength = 0x00,

		/// <summary>
		/// Negative acknowledgement
		/// </summary>
		NegackFromADR = 0x01,

		/// <summary>
		/// Unknown File Invalidation
		/// </summary>
		Unknown = 0x02
	}
}
