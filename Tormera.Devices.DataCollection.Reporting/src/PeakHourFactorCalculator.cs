/*
 * Computes a peak hour factor for binned rows. Rows pass through to an internal
 * PeakIntervalCalculator, which finds the busiest hour. The result divides that hour's volume by
 * its largest single interval, scaled to an hourly rate. Reset must run before any rows are fed so
 * that the multiplier and the window state are set.
 */
using System;
using System.Linq;
using System.Runtime.CompilerServices;
using DataCollection.Reporting.Abstractions;

namespace Tormera.Devices.DataCollection.Reporting
{
	public class PeakHourFactorCalculator
	{
		private int _multiplier;
		private readonly PeakIntervalCalculator _peakCalculator;

		public PeakHourFactorCalculator(Predicate<DateTime> intervalMatches = null)
		{
			_peakCalculator = new PeakIntervalCalculator(intervalMatches);
		}

		public void Reset(ReportableBinnedData reportableData)
		{
			var interval = Convert.ToInt16(reportableData.MainInterval.TotalMinutes);
			// Intervals per hour, e.g. 15-minute bins give 60 / 15 = 4. Integer division
			// truncates, so 7-minute bins give 8.
			_multiplier = 60 / interval;
			_peakCalculator.Reset();
		}

		public string GetResultString()
		{
			// The largest interval is taken from within the peak hour itself.
			var maximumIntervalTotal = _peakCalculator.PeakIntervalMaximum;
			// Example: a peak volume of 400 with a largest 15-minute bin of 120 gives 400 / (120 *
			// 4) = 0.833. The result is empty when no peak interval has been recorded.
			return (maximumIntervalTotal == 0) ? string.Empty : $"{(Convert.ToSingle(_peakCalculator.PeakVolume) / (maximumIntervalTotal * _multiplier)):F3}";
		}

		public void UpdateCurrentRow(ReportableBinnedDataRow row)
		{
			_peakCalculator.UpdateCurrentRow(row);
		}
	}
}
