/*
 * Internal contract that exports a XamDataChart's visual data as an untyped object.
 */
namespace Infragistics.Controls.Charts
{
	internal interface IDataChartVisualDataManager
	{
		object ExportVisualData(XamDataChart xamDataChart);
	}
}
