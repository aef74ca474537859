/*
 * Extends IScaler with category geometry: the category mode, whether the scaler is vertical,
 * category size, group centers and per-series offsets, each computed from window, viewport and
 * effective viewport rectangles.
 */
namespace Infragistics.Controls.Charts
{
	internal interface ICategoryScaler : IScaler
	{
		CategoryMode CategoryMode { get; }
		double GetCategorySize(System.Windows.Rect windowRect, System.Windows.Rect viewportRect, System.Windows.Rect effectiveViewportRect);
		double GetGroupCenter(int index, System.Windows.Rect windowRect, System.Windows.Rect viewportRect, System.Windows.Rect effectiveViewportRect);
		bool IsVertical { get; }
        double GetSeriesOffset(
            System.Windows.Rect windowRect,
            System.Windows.Rect viewportRect,
            System.Windows.Rect effectiveViewportRect,
			int seriesIndex,
			int categoryMode);
	}
}
