/*
 * Supports data legend rendering: one class keeps per-kind element counters, all starting at zero,
 * and the other holds the ordered rows plus measured Width and Height.
 */
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;


namespace Infragistics.Controls.Charts
{
	[WidgetIgnore]
	internal class DataLegendRenderContext
	{
		public DataLegendRenderContext()
		{
			LegendBadgeCount = 0;
			TitleTextCount = 0;
			ValueTextCount = 0;
			UnitsTextCount = 0;
			LabelTextCount = 0;
		}

		public int LegendBadgeCount { get; set; }
		public int TitleTextCount { get; set; }
		public int ValueTextCount { get; set; }
		public int UnitsTextCount { get; set; }
		public int LabelTextCount { get; set; }
	}

	[WidgetIgnore]
	internal class DataLegendContent
	{
		private List<DataLegendRowInfo> _rows = new List<DataLegendRowInfo>();

		public List<DataLegendRowInfo> Rows
		{
			get { return _rows; }
		}
		public double Width { get; internal set; }
		public double Height { get; internal set; }

		/// <summary>
		/// Removes the rows but leaves Width and Height as they were.
		/// </summary>
		public void Clear()
		{
			Rows.Clear();
		}

		internal void AddRow(DataLegendRowInfo row)
		{
			Rows.Add(row);
		}
	}
}
