using System.Collections.Generic;
using Tormera.Communications;
using Tormera.Devices.DataCollection.ADR.Binned;
using Tormera.Devices.DataCollection.ADR.Setup;

namespace DataCollection.Reporting.Abstractions
{
    /// <summary>
    ///     Provides the parameters to the GetDataAs functions of IBinnedDataProvider
    /// </summary>
    public class GetDataAsParameters
    {
        /// <summary>
        ///     The interval for the output. -1 when not set.
        /// </summary>
        public int Interval { get; init; } = -1;

        /// <summary>
        ///     The channel mode for speed and classification data.
        /// </summary>
        public ChannelMode ChannelMode { get; set; } = ChannelMode.Individual;

        public GetDataAsParameters()
        {
        }

        public GetDataAsParameters(BinnedStudyHeadingType columnType, BinnedStudyHeadingType rowType,
            BinnedStudyHeadingType sectionType)
        {
            ColumnType = columnType;
            RowType = rowType;
            SectionType = sectionType;
        }

        /// <summary>
        ///     The type of columns for the final output.
        /// </summary>
        public BinnedStudyHeadingType ColumnType { get; init; }

        /// <summary>
        ///     Limits for the columns. One limit per column, so number of entries need to match number of columns generated.
        ///     Will be sorted if not already.
        /// </summary>
        public int[] ColumnLimits { get; init; }

        /// <summary>
        ///     The type of rows for the final output.
        /// </summary>
        public BinnedStudyHeadingType RowType { get; init; }

        /// <summary>
        ///     Limits for the rows. One limit per row, so number of entries need to match number of rows generated.
        ///     Will be sorted if not already.
        /// </summary>
        public int[] RowLimits { get; set; }

        /// <summary>
        ///     The type of sections for the final output.
        /// </summary>
        public BinnedStudyHeadingType SectionType { get; init; }

        /// <summary>
        ///     Limits for the Sections. One limit per section, so number of entries need to match number of sections generated.
        ///     Will be sorted if not already.
        /// </summary>
        public int[] SectionLimits { get; set; }

        /// <summary>
        ///     When provided, then data from only that index is processed if available
        /// </summary>
        public int StudyIndex { get; set; }

        /// <summary>
        ///     Unit. Used for lookups of direction.
        /// </summary>
        internal ISite Site { get; set; }

        /// <summary>
        ///     Dictionary from array number to details. Used for lookups of direction.
        /// </summary>
        internal Dictionary<int, ArrayDetails> DirectionLookup { get; set; }

        /// <summary>
        ///     Lookup the new index by old index. If direction is needed then it is -array number so need to resolve that.
        /// </summary>
        internal int[] ChannelRemap { get; set; }

        /// <summary>
        ///     Additional output array. This array in the result, will cause the
        ///     output rows to be one of the reverse directions.
        /// </summary>
        internal int[] ResultDirections { get; set; }
    }

    /// <summary>
    /// Specifies the mode for speed and classification data channels.
    /// </summary>
    public enum ChannelMode
    {
        /// <summary>
        /// Individual travel directions.
        /// </summary>
        Individual,

        /// <summary>
        /// Northbound combined direction.
        /// </summary>
        NorthboundCombined,

        /// <summary>
        /// Eastbound combined direction.
        /// </summary>
        EastboundCombined,

        /// <summary>
        /// Southbound combined direction.
        /// </summary>
        SouthboundCombined,

        /// <summary>
        /// Westbound combined direction.
        /// </summary>
        WestboundCombined,

        /// <summary>
        /// The channels of each travel direction combined, one channel per direction.
        /// </summary>
        CombinedByDirection,

        /// <summary>
        /// All channels combined into a single total.
        /// </summary>
        CombinedIntoSingleTotal,
    }
}
