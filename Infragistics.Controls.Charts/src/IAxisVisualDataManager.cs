/*
 * Internal contract that exports an axis's visual data as an untyped object.
 */
namespace Infragistics.Controls.Charts
{
	internal interface IAxisVisualDataManager
	{
		object ExportVisualData(Axis axis);
	}
}
