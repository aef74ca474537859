/*
 * Strategy delegate yielding an interval, a minor count, and first and last values through out
 * parameters.
 */
namespace Infragistics.Controls.Charts
{
	internal delegate void GetSnapperInfoStrategy(AxisRenderingParametersBase renderingParams, out double interval, out int minorCount, out int first, out int last);
}
