/*
 * Supplies a fixed set of five labelled values that the pie chart can show without real data.
 * PieChartMockDataItem gives each entry the Label and Value fields the chart reads.
 */
using System.Collections.Generic;
using System.Collections;
using System.Linq;
using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Charts
{
	internal class PieChartMockDataGenerator
	{

		/// <summary>
		/// Builds a fresh array on every call, so a caller may change it without affecting later
		/// calls. The values sum to 41, so Item C (15) takes about 37% of the pie.
		/// </summary>
		public static IEnumerable Generate()
		{
			return new List<PieChartMockDataItem>(new PieChartMockDataItem[]
				{
					new PieChartMockDataItem()
					{
						Label = "Item A",
						Value = 10d
					},
					new PieChartMockDataItem()
					{
						Label = "Item B",
						Value = 4d
					},
					new PieChartMockDataItem()
					{
						Label = "Item C",
						Value = 15d
					},
					new PieChartMockDataItem()
					{
						Label = "Item D",
						Value = 7d
					},
					new PieChartMockDataItem()
					{
						Label = "Item E",
						Value = 5d
					}
				}).ToArray();
		}
	}

	/// <summary>
	/// Data item class for the PieChart mock data.
	/// </summary>
	[DontObfuscate]
	public class PieChartMockDataItem
	{
		/// <summary>
		/// Gets or sets the label.
		/// </summary>
		/// <value>The label.</value>
		[ClientName("Label")]
		public string Label { get; set; }

		/// <summary>
		/// Gets or sets the value.
		/// </summary>
		/// <value>The value.</value>
		[ClientName("Value")]
		public double Value { get; set; }
	}
}
