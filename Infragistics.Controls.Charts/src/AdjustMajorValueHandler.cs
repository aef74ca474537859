/*
 * Callback signature taking rendering parameters, a value, absolueIndex and interval, and
 * returning a double.
 */
namespace Infragistics.Controls.Charts
{
	internal delegate double AdjustMajorValueHandler(
		AxisRenderingParametersBase p, 
		double value, 
		int absolueIndex, 
		double interval);
}
