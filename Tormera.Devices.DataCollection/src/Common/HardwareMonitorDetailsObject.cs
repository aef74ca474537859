/*
 * Decodes a hardware-status payload into a HardwareMonitor and stores it in Details. DecodeValue
 * passes the raw bytes to the inner identifier wrapper, then reads the shared _data buffer as
 * three count-prefixed sections: one-byte states, two-byte readings and four-byte readings.
 * Encoding throws NotSupportedException, and the id methods delegate to the inner object. Details
 * is assigned only at the end of DecodeValue, so a decode that throws on a short buffer leaves the
 * earlier Details unchanged.
 */
using System;
using Tormera.Common;
using Tormera.Devices.DataCollection.ADR;
using Tormera.Devices.DataCollection.ADR.Setup;
using Tormera.Devices.DataCollection.ADR3500;
using Tormera.Devices.DataCollection.DataModel;

namespace Tormera.Devices.DataCollection.Common
{
    public class HardwareMonitorDetailsObject : IAdrObject
    {
        private readonly AdrByteArray _data;
        private readonly IAdrObject _innerObject;

        public HardwareMonitorDetailsObject()
        {
            _data = new AdrByteArray();
            _innerObject = _data.WithIdentifier(SetupFileBaseIdentifier.AdrX500, AdrX500SetupIdentifier.HardwareStatus);
        }

        public HardwareMonitor Details { get; private set; }

        public byte[] GetEncodedValue()
        {
            throw new NotSupportedException();
        }

        public byte[] GetEncodedId()
        {
            return _innerObject.GetEncodedId();
        }

        public string GetId()
        {
            return _innerObject.GetId();
        }

        public void DecodeValue(byte[] data)
        {
            // Every section below is read from _data.Data after this call, never from the data
            // argument itself.
            _innerObject.DecodeValue(data);
            var hardwareMonitor = new HardwareMonitor();

            var currentIndex = 0;
            // Section one is a count byte followed by one byte per state, in a fixed order. If the
            // count is below 5, the missing states keep their defaults; entries past index 4 are
            // ignored. For example, a count of 3 fills DisplayState, EthernetState and PhyState
            // from bytes 1 to 3.
            var dataCount = _data.Data[currentIndex];
            for (var i = 0; i < dataCount; i++)
            {
                switch (i)
                {
                    case 0:
                        hardwareMonitor.DisplayState = _data.Data[currentIndex + i + 1];
                        break;
                    case 1:
                        hardwareMonitor.EthernetState = _data.Data[currentIndex + i + 1];
                        break;
                    case 2:
                        hardwareMonitor.PhyState = _data.Data[currentIndex + i + 1];
                        break;
                    case 3:
                        hardwareMonitor.EthernetSwitchState = _data.Data[currentIndex + i + 1];
                        break;
                    case 4:
                        hardwareMonitor.ChargerState = (ChargerState)_data.Data[currentIndex + i + 1];
                        break;
                }
            }

            // Moves past the count byte and one byte per state; a count of 5 puts currentIndex at
            // 6.
            currentIndex += (_data.Data[0] + 1);
            dataCount = _data.Data[currentIndex];
            for (var i = 0; i < dataCount; i++)
            {
                switch (i)
                {
                    case 0:
                        hardwareMonitor.MainVoltage3V3 = GetTwoByteValue(currentIndex, i);
                        break;
                    case 1:
                        hardwareMonitor.EthernetVoltage = GetTwoByteValue(currentIndex, i);
                        break;
                    case 2:
                        hardwareMonitor.BacklightVoltage = GetTwoByteValue(currentIndex, i);
                        break;
                    case 3:
                        hardwareMonitor.PhyVoltage1V2 = GetTwoByteValue(currentIndex, i);
                        break;
                    case 4:
                        hardwareMonitor.CoinCellVoltage = GetTwoByteValue(currentIndex, i);
                        break;
                    case 5:
                        hardwareMonitor.MainVoltage5V = GetTwoByteValue(currentIndex, i);
                        break;
                    // Entry 6 still takes two bytes in the layout, so Temperature at entry 7 is
                    // read only when the count is at least 8.
                    case 6:
                        //Unused
                        break;
                    case 7:
                        hardwareMonitor.Temperature = GetTwoByteTemperatureValue(currentIndex, i);
                        break;
                }
                
            }

            // Moves past the count byte and two bytes per reading; from index 6 with a count of 8,
            // the next section starts at 6 + 17 = 23.
            currentIndex += (_data.Data[currentIndex] * 2 + 1);
            dataCount = _data.Data[currentIndex];
            for (var i = 0; i < dataCount; i++)
            {
                switch(i)
                {
                    case 0:
                        hardwareMonitor.BatteryVoltage = GetFourByteValue(currentIndex, i);
                        break;
                    case 1:
                        hardwareMonitor.BatteryCurrent = GetFourByteValueWithSign(currentIndex, i);
                        break;
                    case 2:
                        hardwareMonitor.InputVoltage = GetFourByteValue(currentIndex, i);
                        break;
                    case 3:
                        hardwareMonitor.InputCurrent = GetFourByteValue(currentIndex, i);
                        break;
                    case 4:
                        hardwareMonitor.ChargeCurrent = GetFourByteValue(currentIndex, i);
                        break;
                }
            }

            Details = hardwareMonitor;
        }


        /// <summary>
        /// Entry i starts one byte past the count byte at offset, two bytes per entry, and is
        /// scaled by 1/1000. With offset 6, entry 2 starts at byte 11, and a raw 3300 gives 3.3.
        /// </summary>
        private double GetTwoByteValue(int offset, int twoByteIndex)
        {
            return _data.Data.ToUInt16(offset + (twoByteIndex * 2) + 1, 2) / 1000.0;
        }

        private double GetTwoByteTemperatureValue(int offset, int twoByteIndex)
        {
            // Same layout, scaled to tenths; a raw 253 gives 25.3.
            return _data.Data.ToUInt16(offset + (twoByteIndex * 2) + 1, 2) / 10.0;
        }

        private double GetFourByteValue(int offset, int fourByteIndex)
        {
            // Four bytes per entry, read as a signed Int32 and scaled by 1/1000.
            return _data.Data.ToInt32(offset + (fourByteIndex * 4) + 1, 4) / 1000.0;
        }

        private double GetFourByteValueWithSign(int offset, int fourByteIndex)
        {
            // Read unsigned. When the top bit is set, the low 31 bits are taken as the magnitude
            // and negated, which is sign-magnitude rather than two's complement. For example,
            // 0x800003E8 gives -1000, returned as -1.0.
            long arrayValue = _data.Data.ToUInt32(offset + (fourByteIndex * 4) + 1, 4);

            if (arrayValue > Int32.MaxValue)
            {
                arrayValue = -(arrayValue & 0x7FFFFFFF);

            }

            return arrayValue / 1000.0;
        }
    }
}
