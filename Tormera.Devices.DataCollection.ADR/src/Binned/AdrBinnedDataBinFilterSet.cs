using Tormera.Common;
using Tormera.Devices.DataCollection.ADR.Binned.Formatters;

namespace Tormera.Devices.DataCollection.ADR.Binned
{
    using System;
    using System.Globalization;
    using System.IO;
    using System.Linq;
    using Tormera.Devices.DataCollection.ADR.Properties;

    /// <summary>
    /// One heading of a binned study: what the bins are counted by and the upper limit of each bin.
    /// The last limit is the catch-all 65534; a heading with no limits counts as one bin. In a
    /// .bin file a heading is its type (1 byte), the number of limits (1 byte) and the limits
    /// (2 bytes each, least significant first).
    /// </summary>
    public class BinHeadingInfo
    {
        /// <summary>The limit that closes the last bin of a heading.</summary>
        public const int CatchAllLimit = 65534;

        public BinHeadingInfo()
        {
            Type = BinnedStudyHeadingType.None;
            Limits = Array.Empty<int>();
        }

        public BinnedStudyHeadingType Type { get; set; }

        public int[] Limits { get; set; }

        /// <summary>Number of bins the heading divides values into: its limits, or one when it has none.</summary>
        public int Bins => Math.Max(1, Limits.Length);

        /// <summary>The text naming the bin with the given index.</summary>
        public string GetHeadingText(int index)
        {
            var formatter = GetFormatter(index);
            if (Limits.Length <= 1 || index < 0)
            {
                return formatter.GetAllEntriesText();
            }

            if (index == 0)
            {
                return formatter.GetLowerText(Limits[0]);
            }

            return index >= Limits.Length - 1
                ? formatter.GetUpperText(Limits[Limits.Length - 2], Limits[Limits.Length - 1])
                : formatter.GetRangeText(Limits[index - 1], Limits[index]);
        }

        private IHeadingFormatter GetFormatter(int index)
        {
            switch (Type)
            {
                case BinnedStudyHeadingType.Channel:
                    return new NumberedHeadingFormatter(Resources.ChannelFormatter_FormatString, Resources.ChannelFormatter_AllLanes) { Index = index };
                case BinnedStudyHeadingType.Class:
                    return new NumberedHeadingFormatter(Resources.ClassFormatter_FormatString, Resources.ClassFormatter_AllClasses) { Index = index };
                case BinnedStudyHeadingType.Speed:
                    return new SpeedHeadingFormatter();
                case BinnedStudyHeadingType.Length:
                    return new LengthHeadingFormatter();
                case BinnedStudyHeadingType.Gross:
                    return new GrossWeightHeadingFormatter();
                default:
                    return new DefaultHeadingFormatter();
            }
        }

        /// <summary>
        /// The middle of each bin that has an upper limit (the catch-all last bin has none): half-way
        /// from the previous limit (0 for the first bin) to the bin's own limit.
        /// </summary>
        public int[] GetMidpoints()
            => Limits.TakeWhile(limit => limit < CatchAllLimit)
                     .Select((limit, index) => ((index == 0 ? 0 : Limits[index - 1]) + limit) / 2)
                     .ToArray();

        public BinHeadingInfo Clone()
        {
            return new BinHeadingInfo { Type = Type, Limits = (int[])Limits.Clone() };
        }

        public void Read(Stream input)
        {
            Type = (BinnedStudyHeadingType)ReadByte(input);
            var count = ReadByte(input);
            Limits = new int[count];
            for (var i = 0; i < count; i++)
            {
                Limits[i] = ReadByte(input) | (ReadByte(input) << 8);
            }
        }

        public bool Write(Stream output)
        {
            output.WriteByte((byte)Type);
            output.WriteByte((byte)Limits.Length);
            foreach (var limit in Limits)
            {
                output.WriteByte((byte)(limit & 0xFF));
                output.WriteByte((byte)((limit >> 8) & 0xFF));
            }

            return true;
        }

        private static int ReadByte(Stream input)
        {
            var value = input.ReadByte();
            if (value < 0)
            {
                throw new EndOfStreamException();
            }

            return value;
        }

        /// <summary>The heading type and its limits, e.g. "3:8941;11176;65534" for a speed heading; headings with the same text bin alike.</summary>
        public override string ToString()
        {
            return string.Format(CultureInfo.InvariantCulture, "{0}:{1}", (int)Type, string.Join(";", Limits.Select(l => l.ToString(CultureInfo.InvariantCulture))));
        }
    }
}
