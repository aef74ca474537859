using System.Collections.Generic;
using System.Linq;
using Tormera.Common;
using Tormera.Devices.DataCollection.ADR;
using Tormera.Devices.DataCollection.ADR.Setup;

namespace Tormera.Devices.DataCollection.ADR3500
{
	/// <summary>
	/// Provides the 0x78 setup item that triggers a firmware update
	/// </summary>
	public class AdrX500FirmwareUpdateTriggerObject : IAdrObject
	{
		private readonly AdrByteArray _data;
		private readonly IAdrObject _innerObject;

		private readonly List<byte[]> detailEntries = new();

		/// <summary>
		/// Creates a new firmware update trigger object
		/// </summary>
		public AdrX500FirmwareUpdateTriggerObject()
		{
			_data = new AdrByteArray();
			_innerObject = _data.WithIdentifier<AdrX500SetupIdentifier>(SetupFileBaseIdentifier.AdrX500, AdrX500SetupIdentifier.FirmwareUpdate);
		}

		/// <summary>
		/// Generates the final data that will be sent in the 0x78 setup object
		/// </summary>
		/// <returns>The complete firmware data image to send to the device</returns>
		public byte[] GetEncodedValue()
		{
			if (_data.Data.Length == 0)
			{
				_data.Data = new byte[detailEntries.Count * 7];
				for (int i = 0; i < detailEntries.Count; ++i)
				{
					System.Array.Copy(detailEntries[i], 0, _data.Data, i * 7, 7);
				}
			}
			return _innerObject.GetEncodedValue();
		}

		/// <summary>
		/// Retrieves the encoded data necessary for getting and setting the 0x78 setup object
		/// </summary>
		/// <returns></returns>
		public byte[] GetEncodedId()
		{
			return _innerObject.GetEncodedId();
		}

		/// <summary>
		/// Provides a bracketed human readable value of the 0x78 setup object
		/// </summary>
		/// <returns></returns>
		public string GetId()
		{
			return _innerObject.GetId();
		}

		/// <summary>
		/// Processes the response received from an attempt to get the 0x78 setup object
		/// </summary>
		/// <param name="data"></param>
		public void DecodeValue(byte[] data)
		{
			_innerObject.DecodeValue(data);
		}

		public void AddFirmwareDetail(byte slotNumber, UpdatableBoardType boardType, byte media, int version, bool updateImmediately)
		{
			if (detailEntries.Count > 0)
			{
				detailEntries[^1][6] = 0;
			}
			var entry = new byte[] {
				slotNumber,
				(byte)boardType,
				media,
				0,
				0,
				(byte)(updateImmediately ? 1 : 0),
				1
			};

			version.CopyToByteArray(entry, 3, 2);

			detailEntries.Add(entry);
		}
	}
}
