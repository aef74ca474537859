using System.Globalization;
using System.IO;
using System.Linq;
using DorriVia.Binary;

namespace Tormera.Devices.DataCollection.ADR.CommonHeader
{
    /// <summary>
    /// The spacings between the sensors of one array, as the second part of its enhanced array
    /// information: a length and one two-byte spacing (least significant first) per gap.
    /// </summary>
    public class ArraySensorSpaceBlock : AdrLengthBlock
    {
        public ArraySensorSpaceBlock()
        {
            Data = new byte[0];
        }

        public ArraySensorSpaceBlock(Stream input) : base(input)
        {
        }

        public int[] SensorSpacing
            => Enumerable.Range(0, Data.Length / 2).Select(i => Data[2 * i] | (Data[(2 * i) + 1] << 8)).ToArray();

        public override string ToString() => string.Join(" ", SensorSpacing.Select(s => s.ToString(CultureInfo.InvariantCulture)));
    }
}
