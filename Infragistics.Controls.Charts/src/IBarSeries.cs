/*
 * Bar series contract pairing a numeric X axis with a category Y axis and a preferred category
 * mode.
 */
namespace Infragistics.Controls.Charts
{
	internal interface IBarSeries
	{
		NumericXAxis XAxis { get; set; }
		CategoryYAxis YAxis { get; set; }
		CategoryMode GetPreferredCategoryMode(); 
	}
}
