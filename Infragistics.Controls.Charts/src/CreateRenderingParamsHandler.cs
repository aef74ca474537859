/*
 * Internal delegate that builds axis rendering parameters from the viewport, window, effective
 * viewport and content rectangles.
 */
namespace Infragistics.Controls.Charts
{
	internal delegate AxisRenderingParametersBase CreateRenderingParamsHandler(System.Windows.Rect viewportRect, System.Windows.Rect windowRect, System.Windows.Rect effectiveViewportRect, System.Windows.Rect contentViewport);
}
