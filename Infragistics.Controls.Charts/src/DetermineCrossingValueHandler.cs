/*
 * Callback given axis rendering parameters; it returns void, so it acts only through side effects.
 */
namespace Infragistics.Controls.Charts
{
	internal delegate void DetermineCrossingValueHandler(AxisRenderingParametersBase p);
}
