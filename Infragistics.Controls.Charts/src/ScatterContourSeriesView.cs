/*
 * Draws one unfilled Path per contour level on the series canvas and exports those paths sorted by
 * level. Path elements come from a pool whose callbacks build each Path with stroke bindings to
 * the series, add it to and remove it from RootCanvas, and clear the bindings on teardown.
 * ApplyVisuals fills the first N pooled paths with polyline geometry and a brush for N levels,
 * then trims the pool to N; ClearContours trims it to zero. ExportViewShapes pairs the kept level
 * array with Paths by index, so both must stay the same length.
 */
using Infragistics;
using System;
using System.Collections.Generic;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Media;
using System.Windows.Shapes;
using System.Windows;
namespace Infragistics.Controls.Charts
{
	internal class ScatterContourSeriesView : SeriesView
	{
		#region Members

		/// <summary>
		/// Levels from the last ApplyVisuals call, index-aligned with Paths; null until that call,
		/// in which case export writes no contour shapes.
		/// </summary>
		private double[] _contourValues;

		/// <summary>
		/// Stroke brush chosen for each level in the last ApplyVisuals call, in the same order as
		/// the paths; cleared at the start of every call.
		/// </summary>
		private List<Brush> _contourBrushes = new List<Brush>();

		#endregion // Members

		#region Properties

		Pool<Path> Paths
		{
			get;
			set;
		}

		ScatterContourSeries ContourLineModel
		{
			get;
			set;
		}
		#endregion // Properties

		#region Constructor

		public ScatterContourSeriesView(ScatterContourSeries model)
			: base(model)
		{
			this.ContourLineModel = model;

			this.Paths = new Pool<Path>
			{
				Create = this.PathCreate,
				Destroy = this.PathDestroy,
				Activate = this.PathActivate,
				Disactivate = this.PathDeactivate
			};
		}

		#endregion // Constructor

		#region Methods
		#region Private
		private Path PathCreate()
		{
			// Set the DataContext of the shape.
			DataContext dataContext = new DataContext { Series = this.Model };
			// Item on this DataContext is later set to the path's contour level by ApplyVisuals,
			// so each Path carries both the series and its level.
			Path ret = new Path { DataContext = dataContext };

			Binding binding = new Binding("ActualOutline") { Source = this.Model };
			ret.SetBinding(Path.StrokeProperty, binding);

			// Thickness, dash, cap, miter and join are bound to the series, so changing them
			// restyles every pooled path without rebuilding it.
			binding = new Binding("Thickness") { Source = this.Model };
			ret.SetBinding(Path.StrokeThicknessProperty, binding);

			binding = new Binding("DashArray") { Source = this.Model, Converter = new DoubleCollectionDuplicator() };
			ret.SetBinding(Path.StrokeDashArrayProperty, binding);

			binding = new Binding("DashCap") { Source = this.Model, };
			ret.SetBinding(Path.StrokeDashCapProperty, binding);

			binding = new Binding("StartCap") { Source = this.Model };
			ret.SetBinding(Path.StrokeStartLineCapProperty, binding);

			binding = new Binding("EndCap") { Source = this.Model };
			ret.SetBinding(Path.StrokeEndLineCapProperty, binding);

			binding = new Binding("MiterLimit") { Source = this.Model };
			ret.SetBinding(Path.StrokeMiterLimitProperty, binding);

			binding = new Binding("LineJoin") { Source = this.Model };
			ret.SetBinding(Path.StrokeLineJoinProperty, binding);


			return ret;
		}

		private void PathActivate(System.Windows.Shapes.Path pth)
		{
			// Detach runs first because Children.Add throws when the element already has a parent.
			pth.Detach();
			this.RootCanvas.Children.Add(pth);
		}

		private void PathDeactivate(System.Windows.Shapes.Path pth)
		{
			// Only a Path whose parent is a Panel is removed; an unparented Path is left as is.
			if (pth.Parent is System.Windows.Controls.Panel)
				this.RootCanvas.Children.Remove(pth);
		}

		private void PathDestroy(System.Windows.Shapes.Path pth)
		{
			// Clear bindings so the visual will be GCed if too many lines exist.
			pth.ClearValue(Path.StrokeProperty);
			// The properties cleared here are the same eight bound in PathCreate; a binding added
			// there needs a matching ClearValue here.
			pth.ClearValue(Path.StrokeThicknessProperty);
			pth.ClearValue(Path.StrokeDashArrayProperty);
			pth.ClearValue(Path.StrokeDashCapProperty);
			pth.ClearValue(Path.StrokeStartLineCapProperty);
			pth.ClearValue(Path.StrokeEndLineCapProperty);
			pth.ClearValue(Path.StrokeMiterLimitProperty);
			pth.ClearValue(Path.StrokeLineJoinProperty);
		}

		#endregion // Private
		#region Internal
		internal void ApplyVisuals(List<List<List<Point>>> contours, double[] contourValues)
		{
			// pathIndex advances in step with the level index, so path i and contours[i] both
			// belong to contourValues[i]; contours needs at least as many entries as
			// contourValues.
			int pathIndex = 0;

			_contourValues = contourValues;

			this._contourBrushes.Clear();
            // Without a fill scale every level gets the series ActualBrush; with one, the brush is
            // looked up per level value.
            if (this.ContourLineModel.ActualFillScale == null)
            {
                for (int i = 0; i < contourValues.Length; i++)
                {
                    double contourValue = contourValues[i];
                    List<List<Point>> contour = contours[pathIndex];
                    PathGeometry pathGeo = new PathGeometry();
                    foreach (List<Point> pointList in contour)
                    {
                        // Empty point lists are skipped because the figure's StartPoint reads
                        // collection[0], which throws on an empty collection.
                        if (pointList.Count == 0)
                            continue;
                        PointCollection collection = pointList.ToPointCollection();
                        PathFigure figure = new PathFigure()
                        {
                            IsClosed = false, // This needs to be false, otherwise the line connects back to the beginning.
                            IsFilled = false,
                            StartPoint = collection[0]
                        };

                        figure.Segments.Add(new PolyLineSegment { Points = collection });

                        pathGeo.Figures.Add(figure);
                    }
                    this.Paths[pathIndex].Data = pathGeo;

                    if (this.Paths[pathIndex].DataContext != null)
                        ((DataContext)this.Paths[pathIndex].DataContext).Item = contourValue;

                    // Assigning Stroke as a local value replaces the ActualOutline binding that
                    // PathCreate put on this property.
                    this.Paths[pathIndex].Stroke = this.Model.ActualBrush;
                    this._contourBrushes.Add(this.Model.ActualBrush);
                    pathIndex++;
                }
            }
            else
            {
                ValueBrushScale brushScale = this.ContourLineModel.ActualFillScale;
                for (int i = 0; i < contourValues.Length; i++)
                {
                    double contourValue = contourValues[i];
                    List<List<Point>> contour = contours[pathIndex];
                    PathGeometry pathGeo = new PathGeometry();
                    foreach (List<Point> pointList in contour)
                    {
                        if (pointList.Count == 0)
                            continue;
                        PointCollection collection = pointList.ToPointCollection();
                        PathFigure figure = new PathFigure()
                        {
                            IsClosed = false, // This needs to be false, otherwise the line connects back to the beginning.
                            IsFilled = false,
                            StartPoint = collection[0]
                        };

                        figure.Segments.Add(new PolyLineSegment { Points = collection });

                        pathGeo.Figures.Add(figure);
                    }
                    this.Paths[pathIndex].Data = pathGeo;

                    if (Paths[pathIndex].DataContext != null)
                        ((DataContext)Paths[pathIndex].DataContext).Item = contourValue;

                    // The scale maps the level against the series ValueColumn; when it yields no
                    // brush, the path falls back to the series ActualBrush.
                    Brush thisColor = brushScale.GetBrushByValue(contourValue, ContourLineModel.ValueColumn);
                    if (thisColor == null)
                        thisColor = Model.ActualBrush;

                    Paths[pathIndex].Stroke = thisColor;
                    this._contourBrushes.Add(thisColor);
                    pathIndex++;
                }
            }

			// Setting Count to the number of levels just drawn drops pooled paths left from an
			// earlier call with more levels: 7 levels before and 4 now keeps paths 0 through 3.
			this.Paths.Count = pathIndex;
		}

		internal void ClearContours(bool wipeClean)
		{
			// Setting the pool Count to zero releases every contour path.
			this.Paths.Count = 0; // kill extraneous paths
		}
		#endregion // Internal
		#endregion // Methods



		#region Export
		protected internal override void ExportViewShapes(object visualData)
		{
			Infragistics.Controls.Charts.VisualData.SeriesVisualData svd =
				(Infragistics.Controls.Charts.VisualData.SeriesVisualData)visualData;

			base.ExportViewShapes(svd);

			// Sort the paths by level.
			List<System.Tuple<double, System.Windows.Shapes.Path>> sortedPaths =
				new List<System.Tuple<double, System.Windows.Shapes.Path>>();

			// Pairs each live path with its level by index, which needs _contourValues to be at
			// least as long as Paths.Count.
			if (_contourValues != null)
			{
				for (int i = 0; i < this.Paths.Count; i++)
					sortedPaths.Add(new System.Tuple<double, System.Windows.Shapes.Path>(_contourValues[i], this.Paths[i]));
			}

			// Ascending by level: paths with levels 5, 1, 3 export in the order 1, 3, 5.
			sortedPaths.Sort(
				(System.Tuple<double, System.Windows.Shapes.Path> p1,
				System.Tuple<double, System.Windows.Shapes.Path> p2) => p1.Item1 < p2.Item1 ? -1 : p1.Item1 > p2.Item1 ? 1 : 0);

			// Export the shapes
			for (int i = 0; i < sortedPaths.Count; i++)
			{
				System.Windows.Shapes.Path pth = sortedPaths[i].Item2;

				// Collapsed paths are not exported but still take their sorted index, so exported
				// names can skip numbers.
				if (pth.Visibility != System.Windows.Visibility.Collapsed)
				{
					// The shape name uses the sorted position, not the pool index, so contour0
					// names the lowest level whenever that path is visible.
					this.Model.SeriesVisualDataManager.ExportPathData(
						svd,
						pth,
						"contour" + i.ToString(),
						new string[] { "Main" });
				}
			}
		}
		#endregion Export
	}
}
