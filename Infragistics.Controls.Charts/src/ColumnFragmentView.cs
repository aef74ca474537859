/*
 * Draws a column fragment as pooled rectangles, each placed on the root canvas by a translate
 * transform. The pool's callbacks add a rectangle to the canvas when it becomes active, clear its
 * data item and take it off the canvas when it goes inactive, and reset its local styling when it
 * is destroyed. Supplying a template or attaching the series renders the model again, and
 * detaching empties the marker pool. Export walks the active columns in order of their X offset.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Shapes;
using System.Collections.Generic;

namespace Infragistics.Controls.Charts
{
	internal class ColumnFragmentView : AnchoredCategorySeriesView
	{
		[global::System.Runtime.CompilerServices.WeakAttribute]
		internal ColumnFragment ColumnFragmentModel { get; private set; }

		public ColumnFragmentView(ColumnFragment model)
            : base(model)
        {
            ColumnFragmentModel = model;

			this.High = new List<double>();
            this.Low = new List<double>();

			this.Columns = new Pool<Rectangle>
            {
                Create = ColumnCreate,
                Activate = ColumnActivate,
                Disactivate = ColumnDisactivate,
                Destroy = ColumnDestroy
            };
		}

		internal Pool<Rectangle> Columns { get; set; }
		internal List<double> High { get; set; }
        internal List<double> Low { get; set; }

		private Rectangle ColumnCreate()
        {
            // Each rectangle gets a DataContext that points at the series, so deactivation can
            // later clear its Item.
            return new Rectangle { DataContext = new DataContext { Series = this.Model } };
        }

		private void ColumnActivate(Rectangle column)
        {
            // Without a root canvas there is nowhere to put the column, so activation does
            // nothing.
            if (this.RootCanvas == null)
                return;

            // Detach runs before the add because a WPF panel rejects a child that already has a
            // visual parent.
            column.Detach();
            this.RootCanvas.Children.Add(column);
        }

        private void ColumnDisactivate(Rectangle column)
        {
            if (this.RootCanvas == null)
                return;

            (column.DataContext as DataContext).Item = null;

            if (column.Parent is Panel)
            {
                this.RootCanvas.Children.Remove(column);
            }
        }

        private void ColumnDestroy(Rectangle column)
        {
            // ClearValue removes local values, so a rebuilt rectangle falls back to the fill,
            // stroke and corner radii supplied by its style.
            column.ClearValue(Shape.FillProperty);
            column.ClearValue(Shape.StrokeProperty);
            column.ClearValue(Shape.StrokeThicknessProperty);
            column.ClearValue(Shape.StrokeDashCapProperty);
            column.ClearValue(Rectangle.RadiusXProperty);
            column.ClearValue(Rectangle.RadiusYProperty);
        }

       

        internal void PositionRectangle(Rectangle column, double left, double top)
        {
            // The position is set by a TranslateTransform rather than Canvas attached properties,
            // and ExportViewShapes reads its X to order the columns.
            column.RenderTransform = new TranslateTransform
            {
                X = left,
                Y = top
            };
        }

		public override void AttachUI(Canvas rootCanvas)
        {
            base.AttachUI(rootCanvas);
        }
		protected internal override void OnTemplateProvided()
        {
            base.OnTemplateProvided();

			// When the parent series has a marker canvas, this view draws its markers there.
			if (this.ColumnFragmentModel.ParentSeries != null && this.ColumnFragmentModel.ParentSeries.MarkerCanvas != null)
                this.SetMarkerCanvas(this.ColumnFragmentModel.ParentSeries.MarkerCanvas);

			this.Model.RenderSeries();
        }

		protected internal override void OnSeriesDetached()
        {
            base.OnSeriesDetached();

			this.Markers.Count = 0;
            // A marker is removed only from the canvas that holds it, and both pool lists are then
            // emptied so the pool keeps no markers from this series.
            this.Markers.DoToAll(m =>
            {
                if (this.MarkerCanvas != null && this.MarkerCanvas.Children.Contains(m))
                    this.MarkerCanvas.Children.Remove(m);
            });
            this.Markers.Active.Clear();
            this.Markers.Inactive.Clear();
        }

		protected internal override void OnSeriesAttached()
        {
            base.OnSeriesAttached();
            Model.RenderSeries();
        }

		protected internal override void ExportViewShapes(object svd)
		{
			base.ExportViewShapes(svd);

			int i = 0;

			// need to sort these by x-position to get correct order in exported children
			List<Rectangle> sortedColumns = new List<Rectangle>();
			foreach (Rectangle rect in this.Columns.Active)
			{
				sortedColumns.Add(rect);
			}
			// Columns without a TranslateTransform compare equal to every other column, and
			// List.Sort is not stable, so their relative order is not fixed.
			sortedColumns.Sort(delegate(Rectangle c1, Rectangle c2) {
				TranslateTransform ttc1 = c1.RenderTransform as TranslateTransform;
				TranslateTransform ttc2 = c2.RenderTransform as TranslateTransform;
				if (ttc1 == null || ttc2 == null)
				{
					return 0;
				}
				if (ttc1.X < ttc2.X)
				{
					return -1;
				}
				else if (ttc1.X > ttc2.X)
				{
					return 1;
				}
				return 0;
			});

            foreach (Rectangle rect in sortedColumns)
			{
				// Names follow the sorted order: columns at X 30, 10 and 20 export as column0 at
				// 10, column1 at 20 and column2 at 30.
				this.Model.SeriesVisualDataManager.ExportRectangleData(svd, rect, "column" + i, "Main", "Fill");
				i++;
			}
		}
	}
}
