using Tormera.Common;
using Tormera.Devices.DataCollection.ADR.Exceptions;
using Tormera.Devices.DataCollection.ADR.Setup;

// ReSharper disable once CheckNamespace
namespace Tormera.Devices.DataCollection.ADR
{
    /// <summary>
    /// Generic interface for any setup objects to be read.  This global interface is necessitated by the need to create 
	/// generic objects that read with <see cref="AdrObjectExtensions"/>.
    /// </summary>
    public interface IAdrObject
    {
        /// <summary>
        /// Generates the final data that will be sent in the 0x78 setup object
        /// </summary>
        /// <returns>The complete firmware data image to send to the device</returns>
        byte[] GetEncodedValue();

        /// <summary>
        /// Retrieves the encoded data necessary for getting and setting the 0x78 setup object
        /// </summary>
        /// <returns></returns>
        byte[] GetEncodedId();

        /// <summary>
        /// Provides a bracketed human readable value of the 0x78 setup object
        /// </summary>
        /// <returns></returns>
        string GetId();

        /// <summary>
        /// Processes the response received from an attempt to get the 0x78 setup object
        /// </summary>
        /// <param name="data"></param>
        void DecodeValue(byte[] data);
    }

	/// <summary>
	///	This internal interface provides common behaviors to composable setup objects that
	///	retain a <see cref="IAdrObject"/> object.  Most of the interface provides bubbled properties (to the
	///	extent it's possible) from the backing object.
	///	This interface is only used by internal objects currently used to provide ways to interpret 
	///	abitrary system state from attaching to the output text.
	/// </summary>
	internal interface IAdrObjectContainer : IAdrObject
	{
		IAdrObject Inner { get; }

		/// <summary>
		///	Casts and returns the internal Id of this object to a particular enumeration type.
		/// </summary>
		TEnum IdAs<TEnum>();
	}
}
