/*
 * Internal enum that tags chart content as series, axis or background, numbered 0 to 2.
 */
namespace Infragistics.Controls.Charts
{
	internal enum ChartContentType
	{
		Series = 0,
		Axis = 1,
		Background = 2,
	}
}
