/*
 * Tracks a sliding one-hour window of binned rows and records the hour with the highest total
 * count. For each row, UpdateCurrentRow first drops rows that started 60 or more minutes earlier.
 * It then adds the new row if the predicate accepts its start time, and compares the window sum
 * with the best so far. Reset clears both the window and the recorded peak.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Tormera.Devices.DataCollection.Reporting.Properties;
using DataCollection.Reporting.Abstractions;

namespace Tormera.Devices.DataCollection.Reporting
{
	internal class PeakIntervalCalculator
	{
		private readonly Predicate<DateTime> _intervalMatches;
		private readonly List<ReportableBinnedDataRow> items = new List<ReportableBinnedDataRow>();

		public PeakIntervalCalculator(Predicate<DateTime> intervalMatches = null)
		{
			// With no predicate, every row enters the window.
			_intervalMatches = intervalMatches ?? (p => true);
		}

		public void Reset()
		{
			items.Clear();

			PeakVolume = 0;
			PeakIntervalMaximum = 0;
		}

		public void UpdateCurrentRow(ReportableBinnedDataRow currentRow)
		{
			var interval = currentRow.Started;
			// Rows must arrive in start-time order. With 15-minute bins, a row 60 minutes older is
			// evicted, so the window holds at most four rows.
			items.RemoveAll(p => interval.Subtract(p.Started).TotalMinutes >= 60);
			if (_intervalMatches(interval))
			{
				items.Add(currentRow);
			}
			var sum = items.Aggregate(0, (i, r) => i + (r.ColumnTotal.HasValue ? r.ColumnTotal.Value : 0));
			// The comparison is strict, so on a tie the earliest hour is kept. A positive sum
			// implies a non-empty window, so First and Max have rows to read.
			if (sum > PeakVolume)
			{
				PeakVolume = sum;
				PeakStarted = items.First().Started;
				PeakIntervalMaximum = items.Max(r => r.ColumnTotal ?? 0);
			}
		}

		public int PeakVolume { get; set; }
		public DateTime PeakStarted { get; set; }

		/// <summary>
		/// The largest single interval within the peak hour.
		/// </summary>
		public int PeakIntervalMaximum { get; private set; }

		public string GetResultString()
		{
			// Returns empty until some hour has recorded a positive volume.
			return (PeakVolume > 0) ? string.Format(CultureInfo.CurrentCulture, Resources.PeakIntervalCalculator_ResultStringFormat, PeakVolume, PeakStarted.TimeOfDay) : string.Empty;
		}
	}
}
