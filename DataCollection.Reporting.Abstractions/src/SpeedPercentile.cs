using System.Collections.Generic;

namespace DataCollection.Reporting.Abstractions
{
    /// <summary>
    /// Intermediary data structure used in producing summary outputs.
    /// </summary>
    public class SpeedPercentile
    {
        /// <summary>
        /// A collection of <see cref="ReportableBinnedDataRow"/>s containing a column for each active
        /// channel in the study and a speed percentile for each date in the study period.
        /// </summary>
        public IList<ReportableBinnedDataRow> SpeedPercentileOverTime { get; internal set; } = new List<ReportableBinnedDataRow>();

        /// <summary>
        /// Created a new instance of the <see cref="SpeedPercentile"/> class for the given percentile value.
        /// </summary>
        /// <param name="percentile">Speed percentile.</param>
        public SpeedPercentile(int percentile)
        {
            Percentile = percentile;
        }

        /// <summary>
        /// Gets the speed percentile that the instance is associated with.
        /// </summary>
        public int Percentile { get; }

        /// <summary>
        /// Gets a <see cref="ReportableBinnedDataRow"/> containing a single calculated percentile for each channel in the study.
        /// </summary>
        public ReportableBinnedDataRow SpeedPercentileSummary { get; internal set; }
    }
}
