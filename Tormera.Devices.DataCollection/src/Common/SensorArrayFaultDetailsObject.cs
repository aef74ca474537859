/*
 * Decodes fault information for one sensor array, whose number is fixed when the object is built.
 * The array number is appended to the inner identifier in both the encoded id and the id string.
 * The decoded buffer holds the array number at byte 0, the array type at byte 1 and the sensor
 * count at byte 2, followed by length-prefixed sensor records. Encoding throws
 * NotSupportedException.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DorriVia.Binary;
using Tormera.Devices.DataCollection.ADR;
using Tormera.Devices.DataCollection.ADR.Setup;

namespace Tormera.Devices.DataCollection.Common
{
    /// <summary>
    /// ADR Object for sensor fault detailsobject
    /// </summary>
    public class SensorArrayFaultDetailsObject : IAdrObject
    {
        private readonly AdrByteArray _data;
        private readonly IAdrObject _innerObject;
        private readonly byte _array;

        public SensorArrayFaultDetailsObject(int array)
        {
            // Convert.ToByte throws OverflowException for an array number outside 0 to 255.
            _array = Convert.ToByte(array);
            _data = new AdrByteArray();
            _innerObject = _data.WithIdentifier(SetupFileBaseIdentifier.ArraySettings, ArraySettingsIdentifier.ArrayFaultInformation);
        }

        public SensorArrayFaultDetails Details { get; private set; }

        public byte[] GetEncodedValue()
        {
            throw new NotSupportedException();
        }

        public byte[] GetEncodedId()
        {
            var faultBytes = _innerObject.GetEncodedId();
            // For example, inner id bytes A B with array 3 give A B 3, and GetId returns the inner
            // id followed by ".3".
            return faultBytes.Append(_array).ToArray();
        }

        public string GetId()
        {
            return $"{_innerObject.GetId()}.{_array}";
        }

        public void DecodeValue(byte[] data)
        {
            _innerObject.DecodeValue(data);

            var currentIndex = 3;
            var details = new List<SensorDetails>();
            for (byte sensor = 0; sensor < _data.Data[2]; sensor++)
            {
                // Each record starts with a length byte, and five fields are read from the five
                // bytes after it. The index advances by the stated length, so any extra bytes in a
                // longer record are skipped. For example, a record at index 3 with length 5 puts
                // the next record at 9.
                var dataLength = _data.Data[currentIndex];
                details.Add(new SensorDetails()
                {
                    SensorId = _data.Data[currentIndex + 1],
                    SensorBoardType = (ADRSensorBoardType)_data.Data[currentIndex + 2],
                    BoardNumber = _data.Data[currentIndex + 3],
                    SensorNumberInBoard = _data.Data[currentIndex + 4],
                    FaultCode = (ADRSensorFaultCode)_data.Data[currentIndex + 5]
                });
                currentIndex += dataLength + 1;
            }


            Details = new SensorArrayFaultDetails()
            {
                ArrayNumber = _data.Data[0],
                ArrayType = (ADRSensorArrayType)_data.Data[1],
                SensorDetails = details.AsReadOnly()
            };
        }
    }
}
