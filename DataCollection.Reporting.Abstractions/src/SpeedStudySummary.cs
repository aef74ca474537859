/*
 * Builds speed summaries for one binned study from the callbacks of an IVehicleBinner, which are
 * assigned in the constructor. The expected order is ProcessStarted, then for each interval
 * IntervalStarted, VehicleBinned per vehicle and IntervalComplete, then ProcessCompleted.
 * Per-interval buffers are recreated at each interval start, and the study-wide buffers are reset
 * at process start. Each interval appends one average-speed row and one 85th-percentile row, and
 * completion adds a study-wide percentile row. GetPaceDetails reads a histogram of converted
 * speeds that is filled during the run.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Tormera.Core.Converters;
using Tormera.Devices.DataCollection.ADR;
using Tormera.Devices.DataCollection.ADR.Binned;
using Tormera.Devices.DataCollection.ADR.Operations;
using Tormera.Devices.DataCollection.ADR.PVR;

namespace DataCollection.Reporting.Abstractions
{
    /// <summary>
    /// Responsible for producing a set of date-based summary data (<see cref="IList{ReportableBinnedDataRow}"/>)
    /// from the events (<see cref="IVehicleBinner"/>) raised while converting a processed study (<see cref="BinnedStudy"/>).
    /// </summary>
    /// <remarks>
    /// This data structure exists only used in constructing an AverageSpeed report.
    /// </remarks>
    internal class SpeedStudySummary
    {
        /// <summary>
        /// Running sum of raw speeds for each column in the current interval. It is divided by
        /// _vehiclesThisInterval when the interval completes.
        /// </summary>
        private int[] _currentTotal;
        private int[] _vehiclesThisInterval;
        private List<int>[] _speedsThisInterval;
        private List<int>[] _allSpeeds;
        /// <summary>
        /// Histogram of every counted vehicle across all columns, indexed by converted integer
        /// speed. It is sized once in the constructor and cleared at each process start.
        /// </summary>
        private readonly int[] _paceStorage;
        /// <summary>
        /// The first heading that is not a traffic lane. The length of its Limits gives the column
        /// count for every array and row.
        /// </summary>
        private BinHeadingInfo _headingInfo;

        /// <summary>
        /// Gets or sets the list of <see cref="ReportableBinnedDataRow"/> values which describe
        /// the <see cref="BinnedStudy"/>'s average speed subdivided by Channel and MeasurementIntervalPeriod.
        /// </summary>
        public IList<ReportableBinnedDataRow> AverageSpeed { get; private set; }

        /// <see cref="SpeedPercentiles"/>
        public IList<ReportableBinnedDataRow> SpeedPercentile => SpeedPercentiles[0].SpeedPercentileOverTime;

        /// <see cref="SpeedPercentiles"/>
        public ReportableBinnedDataRow SpeedPercentileSummary => SpeedPercentiles[0].SpeedPercentileSummary;

        /// <summary>
        /// Gets or sets the list of <see cref="ReportableBinnedDataRow"/> values which describe
        /// the <see cref="BinnedStudy"/>'s 85th percentile value of speed subdivided by Channel and MeasurementIntervalPeriod.
        /// </summary>
        public IList<SpeedPercentile> SpeedPercentiles { get; } = new List<SpeedPercentile> { new SpeedPercentile(85) };

        private readonly SpeedConverter _speedConverter = new SpeedConverter();
        private readonly ApplicationUnitConverterParameter _speedConverterParameter = SpeedConverterParameter.ApplicationDefaults;

        /// <summary>
        /// Initializes a new instance of the <see cref="SpeedStudySummary"/> class.
        /// </summary>
        /// <param name="converter">The converter from which to consume events.</param>
        public SpeedStudySummary(IVehicleBinner converter)
        {
            // These assignments replace any handlers the binner already had, so only one summary
            // receives a given binner's events.
            converter.ProcessStarted = OnProcessStarted;
            converter.IntervalStarted = OnIntervalStarted;
            converter.VehicleBinned = OnVehicleBinned;
            converter.IntervalComplete = OnIntervalComplete;
            converter.ProcessCompleted = OnProcessComplete;

            AverageSpeed = new List<ReportableBinnedDataRow>();

            // done eat the cost of converting as we want to low the number of objects
            // we need for the store - convert to int now
            var maxValue = (int)_speedConverter.Convert((int)ushort.MaxValue, typeof(int), _speedConverterParameter, System.Globalization.CultureInfo.InvariantCulture);
            // The array is sized so that any converted speed up to the converted value of
            // ushort.MaxValue is a valid index.
            _paceStorage = new int[maxValue + 1];
        }

        private void OnProcessStarted(BinnedStudy study)
        {
            // First throws if every heading is a traffic lane.
            _headingInfo = study.Headings.First(p => p.Type != BinnedStudyHeadingType.TrafficLane);

            Array.Clear(_paceStorage, 0, _paceStorage.Length);

            _allSpeeds = new List<int>[_headingInfo.Limits.Length];
            for (var i = 0; i < _headingInfo.Limits.Length; i++)
            {
                _allSpeeds[i] = new List<int>();
            }
        }

        private void OnIntervalStarted(BinnedDataInterval interval)
        {
            _currentTotal = new int[_headingInfo.Limits.Length];
            _vehiclesThisInterval = new int[_headingInfo.Limits.Length];
            _speedsThisInterval = new List<int>[_headingInfo.Limits.Length];

            for (int i = 0; i < _headingInfo.Limits.Length; i++)
            {
                _speedsThisInterval[i] = new List<int>();
            }
        }

        private void OnVehicleBinned(Vehicle vehicle)
        {
            // A vehicle without lane or heading information is skipped entirely, including the
            // pace histogram.
            if (!vehicle.HasInformationFor(BinnedStudyHeadingType.TrafficLane) || !vehicle.HasInformationFor(_headingInfo.Type)) return;

            var headingIndex = vehicle.GetHeadingIndexFor(_headingInfo);
            var actualSpeed = vehicle.Speed.Value;
            var speed = (int)_speedConverter.Convert(actualSpeed, typeof(int), _speedConverterParameter, System.Globalization.CultureInfo.InvariantCulture);

            // Counted before the heading-index check, so a vehicle with no column index still
            // counts toward pace. Pace uses converted speeds, while averages and percentiles use
            // raw speeds.
            _paceStorage[speed]++;

            if (headingIndex.HasValue)
            {
                _currentTotal[headingIndex.Value] += actualSpeed;
                _vehiclesThisInterval[headingIndex.Value]++;
                _speedsThisInterval[headingIndex.Value].Add(actualSpeed);

                _allSpeeds[headingIndex.Value].Add(actualSpeed);
            }
        }

        private void OnIntervalComplete(BinnedDataInterval interval)
        {
            // The int? division truncates: a total of 250 over 3 vehicles gives 83. A column with
            // no vehicles gets null.
            var dataRow = GetNewSummaryDataRow(interval, (r, i) => r.ColumnValues[i] = _vehiclesThisInterval[i] > 0 ? (int?)_currentTotal[i] / _vehiclesThisInterval[i] : null);
            AverageSpeed.Add(dataRow);

            dataRow = GetNewSummaryDataRow(interval, (dataRow, channel) => CalculatePercentile(dataRow, channel, _speedsThisInterval[channel]));
            SpeedPercentiles[0].SpeedPercentileOverTime.Add(dataRow);
        }

        private void OnProcessComplete()
        {
            // Returns without a summary when processing never started or every column is empty,
            // which leaves SpeedPercentileSummary null.
            if (_allSpeeds == null || _allSpeeds.All(p => p != null && p.Count == 0)) return;

            // The default interval is used only to supply the Started value of the summary row.
            var fakeInterval = new BinnedDataInterval();
            var dataRow = GetNewSummaryDataRow(fakeInterval, (dataRow, channel) => CalculatePercentile(dataRow, channel, _allSpeeds[channel]));
            SpeedPercentiles[0].SpeedPercentileSummary = dataRow;
        }

        private void CalculatePercentile(ReportableBinnedDataRow dataRow, int index, List<int> percentileSourceValues)
        {
            var numValues = percentileSourceValues.Count;
            if (numValues == 0)
            {
                dataRow.ColumnValues[index] = null;
                return;
            }

            // Example with 10 values: totalPercent is 8.5, its floor is 8 and the multiplier is
            // 0.5. Sorted values 60 and 70 at indices 8 and 9 then give 65. With 20 values,
            // totalPercent is exactly 17, so index 17 is taken as is.
            var totalPercent = (85 * numValues) / 100.0;
            double floorTotalPercent = Math.Floor(totalPercent);
            double multiplier = totalPercent - floorTotalPercent;

            // Sorts the caller's list in place.
            percentileSourceValues.Sort();

            var ndx = Convert.ToInt32(floorTotalPercent);
            var twoNumbers = percentileSourceValues.Skip(ndx).Take(2).ToArray();
            // A single value gives an index of 0 and Take yields one element, so that value is
            // used. Convert.ToUInt16 rounds half to even, so 64.5 becomes 64.
            dataRow.ColumnValues[index] = Convert.ToUInt16(Math.Abs(totalPercent - floorTotalPercent) < double.Epsilon || twoNumbers.Length == 1
                ? twoNumbers[0]
                : twoNumbers[0] + (multiplier * (twoNumbers[1] - twoNumbers[0])));
        }

        private ReportableBinnedDataRow GetNewSummaryDataRow(BinnedDataInterval interval, Action<ReportableBinnedDataRow, int> valueAction)
        {
            // Holds one nullable cell per column; valueAction fills each index in turn.
            var dataRow = new ReportableBinnedDataRow
            {
                ColumnValues = new int?[_headingInfo.Limits.Length],
                Started = interval.FullStartTime
            };

            for (var i = 0; i < _headingInfo.Limits.Length; i++)
            {
                valueAction(dataRow, i);
            }

            return dataRow;
        }

        /// <summary>
        /// Slides a window of width range over the histogram, with aggregate as a ring buffer of
        /// the last range counts. With range 10, i=9 sums speeds 0 to 9 with index 0, and earlier
        /// partial windows are dropped. OrderByDescending is stable, so ties go to the lowest start
        /// speed. A range of 0 divides by zero, and a range wider than the histogram leaves First
        /// nothing to return.
        /// </summary>
        public PaceDetail GetPaceDetails(int range)
        {
            var aggregate = new int[range];

            var maxDetail = _paceStorage
                .Select((v, i) =>
                {
                    aggregate[i % range] = v;
                    return new
                    {
                        index = i - (range - 1),
                        value = aggregate.Sum()
                    };
                })
                .Where(s => s.index >= 0)
                .OrderByDescending(s => s.value)
                .First();

            return new PaceDetail
            {
                StartSpeed = maxDetail.index,
                InBandCount = maxDetail.value,
                TotalCount = _paceStorage.Sum()
            };
        }
    }
}
