using Tormera.Common;

namespace Tormera.Devices.DataCollection.ADR
{
	/// <summary>
	/// A command used to get the details of an ADR protocol Setup Identifier.
	/// </summary>
	public interface IAdrGetObjectTask : ITormeraCommand
	{
		/// <summary>
		/// The parent task for progress reporting purposes.
		/// </summary>
		ITormeraCommand ParentProtocolTask { get; set; }

		/// <summary>
		/// The setup object to retrieve
		/// </summary>
		IAdrObject Setting { get; set; }

		/// <summary>
		/// True if the operation wasn't supported by the device, else false.
		/// </summary>
		bool OperationNotSupported { get; }
	}
}
