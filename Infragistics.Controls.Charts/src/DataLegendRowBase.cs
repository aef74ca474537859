/*
 * Describes one data legend row and its series index.
 */
namespace Infragistics.Controls.Charts
{
	[WidgetIgnore]
	[WidgetModule("xamDataChart")]
	internal class DataLegendRowBase
	{
		public DataLegendRowBase(DataLegendView view,
			bool isSummaryRow, bool isHeaderRow, bool isGroupRow, int seriesIndex)
		{
			SeriesIndex = seriesIndex;
			IsSummaryRow = isSummaryRow;
			IsHeaderRow = isHeaderRow;
			IsGroupRow = isGroupRow;
			// A row counts as a series row only when it is none of header, summary or group; these
			// flags are fixed at construction, while visibility can change.
			IsSeriesRow = !isHeaderRow && !isSummaryRow && !isGroupRow;

			IsRowVisible = true;
		} 

		public int SeriesIndex { get; private set; }
		public bool IsRowVisible { get; set; }
		public bool IsSummaryRow { get; private set; }
		public bool IsGroupRow { get; private set; }
		public bool IsHeaderRow { get; private set; }
		public bool IsSeriesRow { get; private set; }

	}

}
