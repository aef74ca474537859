/*
 * Draws each data item of a scatter polyline series as a Path whose geometry comes from the shared
 * shape-series base. Styling goes through the base and then a static helper, and shapes smaller
 * than the series filter resolution in both directions are not drawn.
 */
using System.Windows;
using System.Windows.Controls;
using System.Collections.Generic;
using System.Windows.Shapes;
using System.Windows.Media;

namespace Infragistics.Controls.Charts
{
	/// <summary>
	/// Series view for ScatterPolyline series.
	/// </summary>
	public class ScatterPolylineSeriesView : ShapeSeriesViewBase
	{
		/// <summary>
		/// Instantiates a new instance of the ScatterPolylineSeriesView class.
		/// </summary>
		/// <param name="model">A reference to the ScatterPolylineSeries model object.</param>
		public ScatterPolylineSeriesView(ScatterPolylineSeries model):
			base(model)
		{
		}

		/// <summary>
		/// Returns the path geometry for the specified data point.
		/// </summary>
		/// <param name="i">Data point index.</param>
		/// <param name="points">Drawing points.</param>
		/// <returns>Path geometry.</returns>
		protected override PathGeometry GetShapeGeometry(int i, List<PointCollection> points)
		{
			// Delegates to the three-argument base overload with its flag set to false.
			return GetShapeGeometry(i, points, false);
		}

		/// <summary>
		/// Applies style settings to shape element.
		/// </summary>
		/// <param name="shape">Shape element.</param>
		/// <param name="item">Data item.</param>
		/// <param name="shapeStyleOverride">Indicates whether shape style override should be used for styling.</param>
		protected internal override void ApplyStyling(FrameworkElement shape, object item, bool shapeStyleOverride)
		{
			// Base styling runs first, then the shared helper styles the element as a Path; a
			// non-Path element reaches the helper as null.
			base.ApplyStyling(shape, item, shapeStyleOverride);

			ShapeSeriesViewBase.ApplyStyling(this, shape as Path, item);
		}



		protected override void ApplyData(FrameworkElement element, PathGeometry data)
		{
			Path pth = element as Path;
			// Elements that are not a Path are left unchanged.
			if (pth == null)
				return;
			pth.Data = data;
		}

		/// <summary>
		/// Resets element.
		/// </summary>
		/// <param name="element">Element to reset.</param>
		/// <param name="shapeStyleOverride">Indicates whether shape style override should be used for styling.</param>
		protected override void ClearValues(FrameworkElement element, bool shapeStyleOverride)
		{
			base.ClearValues(element, shapeStyleOverride);

			// Fill and Stroke are cleared on top of the base reset, so brushes from the element's
			// previous styling do not remain.
			element.ClearValue(Shape.FillProperty);
			element.ClearValue(Shape.StrokeProperty);
		}


		protected internal override bool ShouldRenderShape(Rect bounds)
		{
			// A shape is drawn when either side reaches the cached resolution: with a resolution
			// of 2, bounds of 1 by 5 are drawn and bounds of 1 by 1 are not.
			return bounds.Width >= this.ShapeModel.ShapeFilterResolutionCached || bounds.Height >= this.ShapeModel.ShapeFilterResolutionCached;
		}
	}
}
