namespace Tormera.Devices.DataCollection.DataModel
{
	/// <summary>
	/// Study Validation State enumerator
	/// </summary>
	public enum StudyValidationState
	{
		/// <summary>
		/// Study Validation
		/// </summary>
		NotValidated = 0x00,

		/// <summary>
		/// Study validation marked as validated good.
		/// </summary>
		ValidatedGood = 0x01,

		/// <summary>
		/// Study validation marked as validated not good.
		/// </summary>
		ValidatedBad = 0x02
	}
}
