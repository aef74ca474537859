/*
 * Draws waterfall columns as pooled rectangles on the series' root canvas, with the constructor
 * binding the pool's create, activate, deactivate and destroy callbacks to this view. Activation
 * puts a rectangle on the root canvas. Deactivation takes it off and clears its data item.
 * PositionRectangle places a column through a translate transform, and export and the bounding-box
 * helpers read position back from that same transform, so columns must be placed through
 * PositionRectangle for them to report real coordinates.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Shapes;
using System.Xml.Linq;
using Infragistics;
using Infragistics.Controls.Charts;
using Infragistics.Collections;

namespace Infragistics.Controls.Charts
{
    internal class WaterfallSeriesView : AnchoredCategorySeriesView
    {		
		/// <summary>
		/// Typed reference to the series passed to the constructor, so new columns can point at it
		/// without casting the base model.
		/// </summary>
		protected WaterfallSeries WaterfallModel { get; set; }
		public WaterfallSeriesView(WaterfallSeries model) : base(model)
        {
			WaterfallModel = model;

            this.Columns = new Pool<Rectangle>()
            {
                Create    = this.ColumnCreate,
                Activate  = this.ColumnActivate,
                Disactivate = this.ColumnDisactivate,
                Destroy   = this.ColumnDestroy
            };
        }
        public override void AttachUI(System.Windows.Controls.Canvas rootCanvas)
        {
            base.AttachUI(rootCanvas);

            // Thumbnail views skip the render pass that normal views start as soon as they attach
            // to their canvas.
            if (!IsThumbnailView)
            {
                Model.RenderSeries(false);
            }
        }
        internal void PositionRectangle(Rectangle column, double left, double top)
        {
            // A fresh TranslateTransform is made on every call, and the X and Y that export
            // sorting and the bounding-box methods read back come from here.
            column.RenderTransform = new TranslateTransform { X = left, Y = top };
        }
        internal Rectangle ColumnCreate()
        {
			WaterfallSeries model = WaterfallModel;
            // Every column carries its own DataContext whose Series is this model, so bindings in
            // a column's style can reach the series. Its Item is cleared again when the column is
            // deactivated.
            Rectangle result = new Rectangle()
            {
                DataContext = new DataContext { Series = model }
            };
            return result;
        }
        internal void ColumnActivate(Rectangle column)
        {
            // Detaching comes first because a Panel refuses to add an element that still has
            // another parent.
            column.Detach();
            RootCanvas.Children.Add(column);
        }
        internal void ColumnDisactivate(Rectangle column)
        {
            ((DataContext)column.DataContext).Item = null;
            // Removal only runs when the column sits in a panel, so an unparented column is
            // deactivated without touching the canvas.
            if (column.Parent is System.Windows.Controls.Panel)
            {
                RootCanvas.Children.Remove(column);
            }
        }
        internal void ColumnDestroy(Rectangle column)
        {
            // Only locally set appearance values are cleared, so they fall back to style or
            // default values. The rectangle is not removed from the canvas here.
            column.ClearValue(Shape.FillProperty);
            column.ClearValue(Shape.StrokeProperty);
            column.ClearValue(Shape.StrokeThicknessProperty);
            column.ClearValue(Shape.StrokeDashCapProperty);
            column.ClearValue(Rectangle.RadiusXProperty);
            column.ClearValue(Rectangle.RadiusYProperty);
        }
        internal Pool<Rectangle> Columns
        {
            get;
            private set;
        }
        protected internal override void ExportViewShapes(object svd)
        {
            base.ExportViewShapes(svd);
            int count = 0;
            System.Collections.Generic.List<Rectangle> columns = new System.Collections.Generic.List<Rectangle>();
            // Active columns are copied into a list so they can be exported in left-to-right
            // order. Columns at X 40, 10 and 25 export as column0 at 10, column1 at 25 and column2
            // at 40.
            foreach (Rectangle column in this.Columns.Active)
            {
                columns.Add(column);
            }
            columns.Sort((Rectangle c1, Rectangle c2) => {
                TranslateTransform tt1 = c1.RenderTransform as TranslateTransform;
                TranslateTransform tt2 = c2.RenderTransform as TranslateTransform;
                // A column without a TranslateTransform compares equal to every other, so its
                // place in the export order is not fixed.
                if (tt1 == null || tt2 == null)
                {
                    return 0;
                }
                if (tt1.X < tt2.X)
                {
                    return -1;
                }
                if (tt1.X > tt2.X)
                {
                    return 1;
                }
                return 0;
            });

            foreach (Rectangle column in columns)
            {
                string sign = "Negative";
                // This is a reference comparison: only a column filled with the very brush object
                // the series reports as ActualBrush is tagged Positive, and any other fill exports
                // as Negative.
                if (column.Fill == this.Model.ActualBrush)
                {
                    sign = "Positive";
                }
                this.Model.SeriesVisualDataManager.ExportRectangleData(svd,
                    column, 
                    "column" + count.ToString(), 
                    new string[] { "Main", sign }
                );
                count++;
            }
        }

        public Rect GetColumnBoundingBox(int index)
        {
            // The cast expects a TranslateTransform, as PositionRectangle sets. Width and Height
            // are the rectangle's own set values, not its measured size.
            Rectangle rect = this.Columns[index];
            double x = 0;
            double y = 0;
            if (rect.RenderTransform != null)
            {
                TranslateTransform tt = (TranslateTransform)rect.RenderTransform;
                x = tt.X;
                y = tt.Y;
            }
            return new Rect(x,y, rect.Width, rect.Height );
        }

        public Rect GetColumnBoundingBoxFromColumn(Rectangle rect)
        {
            // Does the same computation as GetColumnBoundingBox for a rectangle the caller already
            // holds, skipping the pool lookup.
            double x = 0;
            double y = 0;
            if (rect.RenderTransform != null)
            {
                TranslateTransform tt = (TranslateTransform)rect.RenderTransform;
                x = tt.X;
                y = tt.Y;
            }
            return new Rect(x, y, rect.Width, rect.Height);
        }

    }
}
