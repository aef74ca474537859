/*
 * Computes per-label percentages for report summary labels whose names are a prefix, "Percentage",
 * an optional "Column" and two digits. For each detail row, a label adds its column value to its
 * own running sum and to a shared total keyed by the prefix. The summary result is the label's
 * share of that total. ResetPercentage must run for the labels before a group starts, so that no
 * sum carries over.
 */
using System.Collections.Generic;
using System.Globalization;
using System.Text.RegularExpressions;
using DevExpress.XtraReports.UI;

namespace Tormera.Devices.DataCollection.Reporting
{
	public class PercentageSummaryHelper
	{
		private readonly Dictionary<string, int> _percentageData = new Dictionary<string, int>();
		/// <summary>
		/// Group 1 is the prefix that labels share for one total, and group 2 is the two-digit
		/// column number. For example, "CarsPercentageColumn03" gives the prefix "Cars" and the
		/// column "03".
		/// </summary>
		private static readonly Regex PercentageRegex = new Regex(@"^([A-Za-z]+)Percentage(?:Column)?(\d{2})$");

		public void ResetPercentage(object sender)
		{
			var xrLabel = sender as XRLabel;
			if (xrLabel == null) return;
			var match = PercentageRegex.Match(xrLabel.Name);
			if (match.Success)
			{
				_percentageData.Remove(xrLabel.Name);
				var totalKey = string.Format(CultureInfo.InvariantCulture, @"{0}Total", match.Groups[1].Value);
				// Removing the prefix total here means that resetting any label of a group also
				// resets the shared total.
				_percentageData.Remove(totalKey);
			}
		}

		public void UpdatePercentageForNewRow(object sender)
		{
			var xrLabel = sender as XRLabel;
			if (xrLabel == null) return;
			var rowNumber = xrLabel.GetContainingDetailReportBand();
			var match = PercentageRegex.Match(xrLabel.Name);
			if (match.Success && rowNumber != null)
			{
				var totalKey = match.Groups[1].Value + @"Total";
				// Group 2 is a string, so the 00 format leaves the captured digits as they are,
				// giving e.g. "Column03".
				var valueKey = string.Format(CultureInfo.InvariantCulture, @"Column{0:00}", match.Groups[2].Value);
				var columnValue = rowNumber.GetCurrentColumnValue<int>(valueKey);
				// Every matching label adds to the shared total. When several labels of one prefix
				// update on a row, the total therefore sums all their columns.
				_percentageData[totalKey] = _percentageData.GetValueOrDefault(totalKey, 0) + columnValue;
				_percentageData[xrLabel.Name] = _percentageData.GetValueOrDefault(xrLabel.Name, 0) + columnValue;
			}
		}

		public void GetPercentageResult(object sender, SummaryGetResultEventArgs e)
		{
			var xrLabel = sender as XRLabel;
			if (xrLabel == null) return;
			var match = PercentageRegex.Match(xrLabel.Name);
			if (match.Success)
			{
				var totalKey = match.Groups[1].Value + @"Total";
				var value = _percentageData.GetValueOrDefault(xrLabel.Name, 0);
				var totalValue = _percentageData.GetValueOrDefault(totalKey, 0);
				// Example: 30 out of a total of 120 gives 0.25. A zero total yields 0 instead of
				// dividing.
				e.Result = (totalValue > 0) ? (value / (double)totalValue) : 0;
				// Handled makes the report engine use this result in place of its own summary
				// calculation.
				e.Handled = true;
			}
		}
	}
}
