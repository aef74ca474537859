/*
 * Report row that adds a total gross weight to the counts. It shows the average weight per vehicle
 * as text without units, or an empty string when there is no count or no weight.
 */
using System.Globalization;
using DataCollection.Reporting.Abstractions;
using Tormera.Core.Converters;

namespace Tormera.Devices.DataCollection.Reporting
{
	public class ReportableWeightSummaryDataRow : ReportableBinnedDataRow
	{
		public string AverageWeight
		{
			get
			{
				var returnValue = string.Empty;
				if (ColumnTotal.HasValue && TotalWeight > 0)
				{
					// Integer division: 5000 over 4 vehicles gives 1250 before conversion.
					returnValue = (string)new WeightConverter().Convert(TotalWeight/ColumnTotal.Value, typeof(string), WeightConverterParameter.ApplicationDefaults.WithoutUnits, CultureInfo.CurrentCulture);
				}
				return returnValue;
			}
		}

		public int TotalWeight { get; internal set; }
	}
}
