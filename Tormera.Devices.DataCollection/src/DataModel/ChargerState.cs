namespace Tormera.Devices.DataCollection.DataModel
{
	/// <summary>
	/// Current charge state
	/// </summary>
	public enum ChargerState
	{
		/// <summary>
		/// Restricted OFF state, but PWM outputs can continue to 
		/// be generated, implemented only on the ADR-2000, not for the ADR-1000.
		/// </summary>
		Off = 0x00,

		/// <summary>
		/// Requests the output of the charger be reduced to the 
		/// float charge level, only used between PWM cycles.
		/// Not for the ADR-1000.
		/// </summary>
		FloatCharge = 0x01,

		/// <summary>
		/// Requests the lesser charge voltage set by the 
		/// temperature compensation, used between PWM cycles.
		/// Not for the ADR-1000
		/// </summary>
		OnCharge = 0x02,

		/// <summary>
		/// Requests the reduced charge voltage set by the 
		/// temperature compensation, used only between PWM cycles. 
		/// Not for the ADR-1000
		/// </summary>
		ChargeLimitingForTemperature = 0x03,

		/// <summary>
		/// Requests the charger be bulk charged, Used only when between PWM cycles.
		/// Not for the ADR-1000.
		/// </summary>
		UnderVoltage = 0x04,

		/// <summary>
		/// Set when measured current becomes greater than the set threshold,
		/// Not for the ADR-1000.
		/// </summary>
		ChargeLimitingForCurrent = 0x05,

		/// <summary>
		/// Addditional states above this will determine what type of fault is occuring
		/// Not for ADR-1000.
		/// </summary>
		Fault = 0x06
	}
}
