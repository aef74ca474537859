/*
 * Wraps a ReportableBinnedData whose study has speed and channel headings, forwards its site,
 * parameters, times and rows, and computes speed statistics from those rows. Each data row is one
 * start time and one channel: RowSort serves as the channel index, and the first columns hold
 * vehicle counts per speed bin. CalculateAverage builds one row per start time with an average
 * speed per channel. CalculatePercentile builds per-channel percentile speeds for each time plus a
 * summary over the whole period. CalculateChannelMetrics adds a per-channel average and standard
 * deviation. None of these run on their own, so each result property stays empty until its method
 * is called.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Tormera.Core;
using Tormera.Core.Converters;
using Tormera.Devices.DataCollection.ADR.Binned;

namespace DataCollection.Reporting.Abstractions
{
    /// <summary>
    /// A data object to contain calculated values for averages and percentiles.
    /// </summary>
    public class ReportableBinnedSpeedData : IReportableBinnedData
    {
        /// <summary>
        /// Source of every forwarded property; it is set once in the constructor and never
        /// replaced.
        /// </summary>
        private readonly ReportableBinnedData _contained;

        /// <summary>
        /// Initializes a new instance of the <see cref="ReportableBinnedSpeedData"/> class.
        /// </summary>
        public ReportableBinnedSpeedData(ReportableBinnedData contained)
        {
            // Rejects a wrapped object whose study lacks a speed or channel heading, since every
            // calculation below indexes speed bins and channel columns.
            Tormera.Common.ValidateParameter.Matches(() => contained,
                p => p.Study.HeadingIndexFor(BinnedStudyHeadingType.Speed) >= 0 && !(p.Study.HeadingIndexFor(BinnedStudyHeadingType.Channel) < 0),
                "contained ReportableBinnedData should have Speed, Channel headings.");

            _contained = contained;
            // Starts empty so AverageSpeed is never null before CalculateAverage runs; that method
            // replaces the whole list.
            AverageSpeed = new List<ReportableBinnedDataRow>();
        }

        /// <summary>
        /// This property will be set for reports generated after release 5.4
        /// </summary>
        public List<IStudySummary> AssociatedStudySummaries { get; set; } = new List<IStudySummary>();

        /// <summary>
        /// Specifies the speed percentiles to calculate. There will be one percentile instance for each percentile specified.
        /// </summary>
        public IList<SpeedPercentile> SpeedPercentiles { get; } = new List<SpeedPercentile> { new SpeedPercentile(85) };

        /// <summary>
        /// Provides properties representing common aggregates of speed values by channel.
        /// There will be one instance for each distinct channel value.
        /// </summary>
        /// <remarks>This will usually be a separate list for each lane channel.</remarks>
        public IList<ChannelSpeedMetric> ChannelMetrics { get; set; } = new List<ChannelSpeedMetric>();

        /// <summary>
        /// Flags whether the 2X/non-2X speed space is used to provide statistics for calibration validation
        /// </summary>
        public bool IsCustomValidationAllowed { get; set; } = true;

        /// <summary>
        /// A dictionary of reporting parameters
        /// </summary>
        public ReportParameterDictionary Parameters => _contained.Parameters;

        /// <summary>
        /// The <see cref="ISite"/> related the the study for the report
        /// </summary>
        public Tormera.Communications.ISite Site => _contained.Site;

        /// <summary>
        /// The DateTime of the from (earliest) row in the report
        /// </summary>
        public DateTime Start => _contained.Start;

        /// <summary>
        /// The DateTime of the to (latest) row in the report
        /// </summary>
        public DateTime End => _contained.End;

        /// <summary>
        /// Specifies the original data that was used to generate this report
        /// </summary>
        [System.Obsolete("Use of the DataPoint information is not recommended. In most cases using DataRows will be easier.", true)]
        public IList<DataPoint> Data => _contained.Data;

        /// <summary>
        /// Provides a more easily used representation of the source data.
        /// </summary>
        public IList<ReportableBinnedDataRow> DataRows => _contained.DataRows;

        /// <summary>
        /// Provides the minimum time interval between data row starting times.
        /// </summary>
        public TimeSpan MainInterval => _contained.MainInterval;

        /// <summary>
        /// Specifies which sensor(s) produced the underlying data.
        /// Some reports might be designed to allow flat and curved sensor data, allowing this to be processed differently.
        /// </summary>
        public IEnumerable<DorriVia.Binary.ADRSensorArrayType> SensorArray => _contained.SensorArray;

        /// <summary>
        /// the BinnedStudy instance used to generate the reportable data
        /// </summary>
        public BinnedStudy Study => _contained.Study;

        /// <summary>
        /// A list representing average calculations for each speed bin over time.
        /// there will be one instance for each distinct date/time/row (start) time.
        /// </summary>
        public IList<ReportableBinnedDataRow> AverageSpeed { get; private set; }


        /// <summary>
        /// Reads only the entry for percentile 85, holding whatever CalculatePercentile(85) stored
        /// there; it gives null only when no entry with percentile 85 is left in SpeedPercentiles.
        /// </summary>
        public IList<ReportableBinnedDataRow> SpeedPercentile => SpeedPercentiles.FirstOrDefault(p => p.Percentile == 85)?.SpeedPercentileOverTime;
        public ReportableBinnedDataRow SpeedPercentileSummary => SpeedPercentiles.FirstOrDefault(p => p.Percentile == 85)?.SpeedPercentileSummary;

        /// <summary>
        /// Method to initiate the calculation of average speed over each speed bin.
        /// </summary>
        public void CalculateAverage()
        {
            // The average for each start time and channel is the count-weighted mean of the speed
            // bin midpoints.
            var speedHeading = _contained.Study.GetHeadingInfoFor(BinnedStudyHeadingType.Speed);
            var channelCount = _contained.Study.GetHeadingInfoFor(BinnedStudyHeadingType.Channel).Limits.Length;
            // Each bin's midpoint stands in for the speed of every vehicle in that bin, and only
            // as many columns as there are midpoints are read.
            var vehicleWeights = speedHeading.GetMidpoints();
            var speedHeadingCount = vehicleWeights.Length;
            var values = new Dictionary<DateTime, ReportableBinnedDataRow>();
            var currentConverter = new SpeedConverter();

            foreach (var reportableBinnedDataRow in DataRows)
            {
                // There is one output row per start time, with one column per channel limit, and
                // the rows of different channels at the same time share it.
                var average = values.GetValueOrDefault(reportableBinnedDataRow.Started, new ReportableBinnedDataRow
                {
                    Started = reportableBinnedDataRow.Started,
                    ColumnValues = new int?[channelCount],
                    UserUnitConverter = currentConverter,
                    UserUnitConverterParameter = SpeedConverterParameter.ApplicationDefaults.WithUnits
                }, true);

                // Sum skips null counts, so a row whose counts are all null or zero leaves its
                // channel column null.
                var totalVehicles = reportableBinnedDataRow.ColumnValues.Take(speedHeadingCount).Sum();

                if (totalVehicles > 0)
                {
                    // Example: midpoints 15, 25 and 35 with counts 2, 4 and 0 give 6 vehicles and
                    // 2 * 15 + 4 * 25 = 130. The average is then 130 / 6 = 21, because integer
                    // division truncates.
                    var totalSpeedVolume =
                        reportableBinnedDataRow.ColumnValues.Take(speedHeadingCount)
                        .Zip(vehicleWeights, (v, m) => Convert.ToInt64(v.HasValue ? (v.Value * m) : 0))
                        .Sum();
                    long? totalSpeed = totalVehicles == null ? null : (long?)totalVehicles;
                    var averageSpeed = totalSpeedVolume / totalSpeed;
                    // RowSort picks the channel column, so it must be below the number of channel
                    // limits or the array index throws.
                    average.ColumnValues[reportableBinnedDataRow.RowSort] = Convert.ToInt32(averageSpeed, CultureInfo.InvariantCulture);
                }
            }

            // Replaces any earlier result rather than appending to it.
            AverageSpeed = values.Values.ToList();
        }

        /// <summary>
        /// Method to initiate the calculation of a specified speed percentile over each speed bin.
        /// </summary>
        /// <param name="percentile">the target percentile (i.e. 85) over which to calculate values OR 50 for a median percentile.</param>
        /// <returns>a new <see cref="SpeedPercentile" /> instance</returns>
        public SpeedPercentile CalculatePercentile(int percentile)
        {
            // Percentiles outside 0 to 100 are rejected before any work starts.
            Tormera.Common.ValidateParameter.IsWithinRange(() => percentile, 0, 100);

            // Speed limits come from the first heading and channel limits from the second, so the
            // study's headings must be in that order.
            var speedHeadings = _contained.Study.Headings[0].Limits;
            var channelHeadings = _contained.Study.Headings[1].Limits;
            // previousTime holds one output row per start time. previous holds, for each channel,
            // running totals of every speed bin across all times, which feed the summary.
            var previousTime = new Dictionary<DateTime, ReportableBinnedDataRow>();
            var previous = new Dictionary<int, ReportableBinnedDataRow>();
            var item = new SpeedPercentile(percentile);
            var currentConverter = new SpeedConverter();
            object converterParameter = SpeedConverterParameter.ApplicationDefaults.WithUnits;

            foreach (var reportableBinnedDataRow in DataRows)
            {
                var target = previousTime.GetValueOrDefault(reportableBinnedDataRow.Started, new ReportableBinnedDataRow
                {
                    Started = reportableBinnedDataRow.Started,
                    ColumnValues = new int?[channelHeadings.Length],
                    UserUnitConverter = currentConverter,
                    UserUnitConverterParameter = converterParameter
                }, true);

                // A row with no counted vehicles gives null, and its channel column then stays
                // null.
                var value = GetPercentileSpeed(percentile, speedHeadings, reportableBinnedDataRow);

                if (value != null)
                {
                    target.ColumnValues[reportableBinnedDataRow.RowSort] = value.Value;
                }

                // Each channel's running total starts at zero for every speed bin so that counts
                // can be added to it.
                var previousResult = previous.GetValueOrDefault(reportableBinnedDataRow.RowSort,
                    new ReportableBinnedDataRow
                    {
                        ColumnValues = Enumerable.Repeat<int?>(0, speedHeadings.Length).ToArray(),
                        RowSort = reportableBinnedDataRow.RowSort,
                        UserUnitConverter = currentConverter,
                        UserUnitConverterParameter = converterParameter
                    }, true);

                for (var i = 0; i < speedHeadings.Length; i++)
                {
                    // A null source count makes that running total null, and it stays null for all
                    // later rows.
                    previousResult.ColumnValues[i] = previousResult.ColumnValues[i] + reportableBinnedDataRow.ColumnValues[i];
                }
            }

            // The summary treats the whole period as one row per channel, so it is the percentile
            // of all vehicles, not an average of the per-time percentiles.
            item.SpeedPercentileSummary = new ReportableBinnedDataRow
            {
                ColumnValues = new int?[channelHeadings.Length],
                UserUnitConverter = currentConverter,
                UserUnitConverterParameter = converterParameter
            };

            foreach (var dataRow in previous.Values)
            {
                var newValue = GetPercentileSpeed(percentile, speedHeadings, dataRow);
                if (newValue.HasValue)
                {
                    item.SpeedPercentileSummary.ColumnValues[dataRow.RowSort] = newValue.Value;
                }
            }

            item.SpeedPercentileOverTime = previousTime.Values.ToList();

            // Recalculating a percentile replaces its earlier entry, so repeated calls do not add
            // duplicates.
            var itemToRemove = SpeedPercentiles.FirstOrDefault(p => p.Percentile == percentile);
            if (itemToRemove != null)
            { SpeedPercentiles.Remove(itemToRemove); }
            SpeedPercentiles.Add(item);
            return item;
        }

        /// <summary>
        /// Walks the cumulative counts to the bin that holds the target vehicle, then interpolates
        /// linearly within that bin. Example with limits 20, 30, 40, 50, counts 2, 5, 3, 0 and
        /// percentile 85: the first three columns total 10, so the target is (850 + 50) / 100 = 9.
        /// The first two bins use up 7, leaving 2, so bin 2 is chosen, and the result is 30 + (10 *
        /// 2 + 1) / 3 = 37.
        /// </summary>
        private static int? GetPercentileSpeed(int percentile, int[] headingLimits, ReportableBinnedDataRow dataRow)
        {
            int? value = null;

            // The last column is left out of the total that sets the target.
            var speedColumnCount = headingLimits.Length - 1;                

            var totalCount = dataRow.ColumnValues.Take(speedColumnCount).Sum();

            // Adding 50 before dividing by 100 rounds the target to the nearest whole vehicle.
            if (totalCount > 0)
            {
                // calculate the weighted number
                var weightedValue = (totalCount.Value * percentile + 50) / 100;

                int? weight = weightedValue;

                // Stays -1 if the remaining weight is larger than every bin; a null bin count
                // makes the weight null so no later bin matches either. In both cases null is
                // returned.
                int headingIndex = -1;
                for (var i = 0; i < headingLimits.Length; i++)
                {
                    if (dataRow.ColumnValues[i] >= weight)
                    {
                        headingIndex = i;
                        break;
                    }

                    weight = weight - dataRow.ColumnValues[i];
                }

                if (headingIndex >= 0 && headingIndex < headingLimits.Length)
                {
                    // Bin i runs from the previous limit, or from 0 for the first bin, up to its
                    // own limit.
                    var minimumSpeed = headingIndex > 0 ? headingLimits[headingIndex - 1] : 0;
                    var speedRange = headingLimits[headingIndex] - minimumSpeed;
                    var binValue = dataRow.ColumnValues[headingIndex];

                    // An empty bin gives null instead of dividing by zero, and adding half the bin
                    // count rounds the interpolated offset.
                    if (binValue > 0)
                    {
                        //The weighted value cannot exceed the total of the vehicles in the bin.
                        // add one half of the vehicles in the bin to get the actual final value.
                        value = minimumSpeed + ((speedRange * weight + binValue / 2) / binValue);
                    }
                }
            }

            return value;
        }

        /// <summary>
        /// Groups rows by channel and, for each channel, sums all vehicles and counts those in
        /// every speed column except the last as the sample. It then computes a count-weighted mean
        /// and a population standard deviation of the bin midpoints over that sample. Each call
        /// appends to ChannelMetrics, so calling it twice lists every channel twice.
        /// </summary>
        public void CalculateChannelMetrics()
        {
            var speedHeading = _contained.Study.Headings[0];
            var speedHeadingCount = speedHeading.Limits.Length;
            var speedMidpoints = speedHeading.GetMidpoints();

            var rowsByChannel = DataRows.GroupBy(g => g.RowSort);

            foreach (var channelRows in rowsByChannel)
            {
                // Reset for each channel and captured by the Aggregate lambda below.
                long speedAccumulator = 0;

                var accumulator = new ChannelSpeedMetric { Channel = channelRows.Key };
                var workingResult = channelRows.Aggregate(accumulator, (m, row) =>
                {
                    // Every row needs a non-null ColumnTotal and non-null speed counts, since
                    // .Value throws on null.
                    m.TotalVehicles += row.ColumnTotal.Value;
                    // Vehicles in the last speed column count toward the total but not toward the
                    // sample, and their speeds are not summed.
                    m.SampleSize += row.ColumnTotal.Value - row.ColumnValues[speedHeadingCount - 1].Value;
                    for (int i = 0; i < speedHeadingCount - 1; i++)
                    {
                        speedAccumulator += row.ColumnValues[i].Value * speedMidpoints[i];
                        System.Diagnostics.Debug.Assert(speedAccumulator >= 0);
                    }
                    return m;
                });

                // compute average and standard deviation.
                if (workingResult.SampleSize > 0)
                {
                    // Example: midpoints 15, 25 and 35 with counts 2, 4 and 0 give an average of
                    // 130 / 6 = 21. The squared deviations sum to 36 * 2 + 16 * 4 = 136, and 136 /
                    // 6 is about 22.7, whose square root of about 4.76 is stored as 5.
                    workingResult.AverageSpeed = (int)(speedAccumulator / workingResult.SampleSize);
                    double totalDeviation = 0;
                    foreach (var row in channelRows)
                    {
                        for (int i = 0; i < speedHeadingCount - 1; i++)
                        {
                            int deviation = workingResult.AverageSpeed - speedMidpoints[i];
                            int deviationSquared = deviation * deviation;
                            totalDeviation += Convert.ToDouble(row.ColumnValues[i].Value) * deviationSquared;
                        }
                    }

                    double standardDeviationSquared = totalDeviation / workingResult.SampleSize;
                    workingResult.StandardDeviation = Convert.ToInt32(Math.Sqrt(standardDeviationSquared));
                }

                // Channels with no sample are still added, with their average and deviation left
                // unset.
                ChannelMetrics.Add(workingResult);
            }
        }
    }
}
