using System.ComponentModel.Design;
using System.Drawing.Design;
using DorriVia.Binary;
using Tormera.Devices.DataCollection.ADR.Binned.Formatters;

namespace Tormera.Devices.DataCollection.ADR.Binned
{
    using System;
    using System.Collections.Generic;
    using System.Globalization;
    using System.IO;
    using System.Linq;
    using Tormera.Common.Localization;
    using Tormera.Devices.DataCollection.ADR.Properties;

    /// <summary>
    /// One binned study: how the flows of the recorder map to its channels, how many channels it
    /// has, and its three headings. Heading 0 varies fastest in the interval values, so the bin of
    /// (h0, h1, h2) is h0 + h1 * bins0 + h2 * bins0 * bins1 within the study's block. In a .bin
    /// file a study is its flow mapping (one byte per flow of the file, 255 for a flow with no
    /// channel), the number of channels (1 byte) and the three headings.
    /// </summary>
    public class BinnedStudy
    {
        public const int NumberOfHeadings = 3;

        private const int NoChannel = 255;

        public BinnedStudy(int flowMappingLength)
        {
            FlowMapping = new int[flowMappingLength];
            Channels = 1;
            Headings = new List<BinHeadingInfo>();
            for (var i = 0; i < NumberOfHeadings; i++)
            {
                Headings.Add(new BinHeadingInfo());
            }
        }

        /// <summary>The channel each flow of the recorder counts in; 255 (or -1) for a flow counted nowhere.</summary>
        public int[] FlowMapping { get; set; }

        public int Channels { get; set; }

        public List<BinHeadingInfo> Headings { get; private set; }

        /// <summary>The kinds of data the study's headings count by; every study counts volume per time interval.</summary>
        public BinnedStudyHeadingFlags HeadingFlags
            => Headings.Aggregate(BinnedStudyHeadingFlags.Time | BinnedStudyHeadingFlags.Volume, (flags, heading) => flags | FlagFor(heading.Type));

        private static BinnedStudyHeadingFlags FlagFor(BinnedStudyHeadingType type)
        {
            switch (type)
            {
                case BinnedStudyHeadingType.Channel: return BinnedStudyHeadingFlags.Channel;
                case BinnedStudyHeadingType.Class: return BinnedStudyHeadingFlags.Class;
                case BinnedStudyHeadingType.Speed: return BinnedStudyHeadingFlags.Speed;
                case BinnedStudyHeadingType.Headway: return BinnedStudyHeadingFlags.Headway;
                case BinnedStudyHeadingType.Gap: return BinnedStudyHeadingFlags.Gap;
                case BinnedStudyHeadingType.Length: return BinnedStudyHeadingFlags.Length;
                case BinnedStudyHeadingType.Gross: return BinnedStudyHeadingFlags.Gross;
                case BinnedStudyHeadingType.Single: return BinnedStudyHeadingFlags.Single;
                case BinnedStudyHeadingType.Tandem: return BinnedStudyHeadingFlags.Tandem;
                case BinnedStudyHeadingType.Triple: return BinnedStudyHeadingFlags.Triple;
                case BinnedStudyHeadingType.Axle: return BinnedStudyHeadingFlags.Axle;
                default: return BinnedStudyHeadingFlags.None;
            }
        }

        /// <summary>Number of counters the study adds to each interval: the product of the bins of its headings.</summary>
        public int ValuesThisStudy() => Headings.Aggregate(1, (product, heading) => product * heading.Bins);

        public int NumberOfLimitsInHeading(int heading) => Headings[heading].Limits.Length;

        /// <summary>Position of the bin (h1, h2, h3) within the study's block of interval values.</summary>
        public int GetDataOffset(int heading1Index, int heading2Index, int heading3Index)
            => heading1Index + (Headings[0].Bins * (heading2Index + (Headings[1].Bins * heading3Index)));

        /// <summary>Calls the action with (h1, h2, h3) for every bin of the study, in the order of the values.</summary>
        public void IterateThroughValues(Action<int, int, int> action)
        {
            for (var h3 = 0; h3 < Headings[2].Bins; h3++)
            {
                for (var h2 = 0; h2 < Headings[1].Bins; h2++)
                {
                    for (var h1 = 0; h1 < Headings[0].Bins; h1++)
                    {
                        action(h1, h2, h3);
                    }
                }
            }
        }

        /// <summary>Index of the first heading of the given type, or -1.</summary>
        public int HeadingIndexFor(BinnedStudyHeadingType type) => Headings.FindIndex(h => h.Type == type);

        public BinHeadingInfo GetHeadingInfoFor(BinnedStudyHeadingType type) => Headings.FirstOrDefault(h => h.Type == type);

        /// <summary>
        /// The study's heading of the given type; when the study has none, a heading of that type
        /// with one bin (a channel heading with one bin per channel of the study).
        /// </summary>
        public BinHeadingInfo GetOrCreateHeadingInfoFor(BinnedStudyHeadingType type)
        {
            var heading = GetHeadingInfoFor(type);
            if (heading != null)
            {
                return heading;
            }

            return new BinHeadingInfo
            {
                Type = type,
                Limits = type == BinnedStudyHeadingType.Channel ? ChannelLimits(Channels) : new[] { BinHeadingInfo.CatchAllLimit }
            };
        }

        private static int[] ChannelLimits(int channels)
        {
            var limits = Enumerable.Range(0, Math.Max(1, channels)).ToArray();
            limits[limits.Length - 1] = BinHeadingInfo.CatchAllLimit;
            return limits;
        }

        /// <summary>The study's headings named one after the other, e.g. "Speed x Channel".</summary>
        public string MediumHeadingDetails()
        {
            var localizer = new EnumLocalizer<BinnedStudyHeadingType>(Resources.ResourceManager, true);
            return string.Join(" x ", Headings.Where(h => h.Type != BinnedStudyHeadingType.None).Select(h => localizer.GetLocalName(h.Type)));
        }

        /// <summary>
        /// Which of the standard mappings the study's flow mapping is for the given arrays, or
        /// Unknown when it is none of them.
        /// </summary>
        public FlowToChannelMapping InferredFlowToChannelMapping(ADRSensorArrayType[] arrayTypes)
        {
            var mapping = FlowMapping.Select(c => c == NoChannel ? -1 : c).ToArray();
            foreach (var candidate in new[] { FlowToChannelMapping.Combined, FlowToChannelMapping.ForwardOnly, FlowToChannelMapping.Separated })
            {
                if (SensorArray.GetFlowMappingForArrays(arrayTypes, candidate).SequenceEqual(mapping))
                {
                    return candidate;
                }
            }

            return FlowToChannelMapping.Unknown;
        }

        /// <summary>Maps the flows of the given arrays to channels the given way, and counts the channels that gives.</summary>
        public void AdjustArrayInformationForStudy(ADRSensorArrayType[] arrayTypes, FlowToChannelMapping mapping)
        {
            FlowMapping = SensorArray.GetFlowMappingForArrays(arrayTypes, mapping);
            Channels = FlowMapping.Length == 0 ? 1 : Math.Max(1, FlowMapping.Max() + 1);
        }

        /// <summary>Gives a channel heading one bin per channel of the study.</summary>
        public void AdjustChannelHeadingToMatchUniqueFlows()
        {
            var heading = GetHeadingInfoFor(BinnedStudyHeadingType.Channel);
            if (heading != null)
            {
                heading.Limits = ChannelLimits(Channels);
            }
        }

        public void Read(Stream input)
        {
            for (var i = 0; i < FlowMapping.Length; i++)
            {
                FlowMapping[i] = ReadByte(input);
            }

            Channels = ReadByte(input);
            foreach (var heading in Headings)
            {
                heading.Read(input);
            }
        }

        public bool Write(Stream output)
        {
            foreach (var channel in FlowMapping)
            {
                output.WriteByte(channel < 0 ? (byte)NoChannel : (byte)channel);
            }

            output.WriteByte((byte)Channels);
            foreach (var heading in Headings)
            {
                heading.Write(output);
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
    }
}
