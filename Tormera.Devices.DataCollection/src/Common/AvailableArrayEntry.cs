using DorriVia.Binary;

namespace Tormera.Devices.DataCollection.Common
{
	/// <summary>
	/// Defines a simple class that details the array type and total number of instances that can be supported.
	/// </summary>
	public class AvailableArrayEntry
	{
		/// <summary>
		/// Constructor
		/// </summary>
		public AvailableArrayEntry(ADRSensorArrayType arrayType, int maximumInstances)
		{
			ArrayType = arrayType;
			MaximumSupported = maximumInstances;
		}

		/// <summary>
		/// The array type.
		/// </summary>
		public ADRSensorArrayType ArrayType { get; private set; }

		/// <summary>
		/// The maximum number of concurrent layers that can be supported.
		/// </summary>
		public int MaximumSupported { get; private set; }
	}
}
