using Tormera.Common;

namespace Tormera.Devices.DataCollection.ADR
{
	/// <summary>
	/// A command used to set the value of a setup identifier
	/// </summary>
	public interface IAdrSetObjectTask : ITormeraCommand
	{
		/// <summary>
		/// The parent task for progress reporting purposes.
		/// </summary>
		ITormeraCommand ParentProtocolTask { get; set; }

		/// <summary>
		/// The setup object to write
		/// </summary>
		IAdrObject Setting { get; set; }

		/// <summary>
		/// The outcome of the operation.
		/// </summary>
		SetObjectResult Result { get; }
	}
}
