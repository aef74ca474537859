namespace Tormera.Devices.DataCollection.Common
{
	/// <summary>
	/// Default communications setting values for ADR / ADR X500 Protocols
	/// </summary>
	public enum CommDefaults
	{
		/// <summary>
		/// Default timeout value seconds 1 - 15
		/// </summary>
		Timeout = 6,

		/// <summary>
		/// Default number of retry attempts 1 - 9
		/// </summary>
		Retries = 2
	}
}
