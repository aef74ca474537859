namespace Tormera.Devices.DataCollection.ADR3500
{
	/// <summary>
	/// X500 Setup object identifiers
	/// </summary>
	public enum AdrX500SetupIdentifier
	{
		/// <summary>
		/// CPU: MAC Address
		/// </summary>
		MacAddress = 0x01,

		/// <summary>
		/// CPU: Serial Number
		/// </summary>
		ProductionSerialNumber = 0x02,

		/// <summary>
		/// RTC Frequency calibration
		/// </summary>
		RtcFrequencyCalibration = 0x03,

		/// <summary>
		/// X510 Firmware Update
		/// </summary>
		FirmwareUpdate = 0x04,

		/// <summary>
		/// Hardware status
		/// </summary>
		HardwareStatus = 0x05,

		/// <summary>
		/// Loop board status (x520 vehicle detector specific)
		/// </summary>
		LoopBoardStatus = 0x06
	}
}
