using System.IO;
using System.Linq;
using DorriVia.Binary;

namespace Tormera.Devices.DataCollection.ADR.CommonHeader
{
    /// <summary>
    /// The ids of the sensors of one array, as the first part of its enhanced array information:
    /// a length and one byte per sensor.
    /// </summary>
    public class ArraySensorIDBlock : AdrLengthBlock
    {
        public ArraySensorIDBlock()
        {
            Data = new byte[0];
        }

        public ArraySensorIDBlock(Stream input) : base(input)
        {
        }

        public int NumSensors => Data.Length;

        public byte[] SensorID => Data;

        public override string ToString() => string.Join(" ", Data.Select(b => b.ToString(System.Globalization.CultureInfo.InvariantCulture)));
    }
}
