/*
 * Draws a bar series as WPF rectangles taken from a pool. The pool's callbacks work as follows.
 * Create makes a rectangle whose data context points at the series. Activate adds it to the root
 * canvas. Deactivate drops its item and removes it from the canvas. Destroy clears its styling.
 * Bars are placed with a translate transform rather than canvas coordinates, and export orders
 * them by that offset. A bar trend-line manager replaces the category one the base class creates.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Shapes;

namespace Infragistics.Controls.Charts
{
    /// <summary>
    /// Represents a <see cref="BarSeries"/> as a visual element only.
    /// </summary>
	internal class BarSeriesView : AnchoredCategorySeriesView
    {
        protected internal BarSeries BarModel
        {
            get;
            set;
        }

        public BarSeriesView(BarSeries model)
			: base(model)
		{
            this.BarModel = model;
            // The pool is built in the constructor, so it exists before OnTemplateProvided
            // triggers the first render.
            this.Columns = new Pool<Rectangle>
            {
                Create = ColumnCreate,
                Activate = ColumnActivate,
                Disactivate = ColumnDisactivate,
                Destroy = ColumnDestroy,
            };

            // Assigning through the setter replaces the category manager created by the base
            // constructor.
            this.TrendLineManager = new BarTrendLineManager();
        }

		/// <summary>
		/// Called when the control template is provided by parent.
		/// (Implementation and style application on visual elements)
		/// </summary>
		protected internal override void OnTemplateProvided()
        {
            base.OnTemplateProvided();
            this.Model.RenderSeries(false);
        }

        internal Rectangle ColumnCreate()
        {
            return new Rectangle
            {
                DataContext = new DataContext
                {
                    Series = this.Model,
                },
            };
        }

        internal void ColumnActivate(
            Rectangle column)
        {
            // Detaching first lets a rectangle still held by another parent be added to the root
            // canvas.
            column.Detach();
            this.RootCanvas.Children.Add(column);
        }
        /// <summary>
        /// Clears the data item, so a pooled rectangle keeps no reference to a data point. Removal
        /// is attempted only when the rectangle sits in a panel.
        /// </summary>
        internal void ColumnDisactivate(
            Rectangle column)
        {
            (column.DataContext as DataContext).Item = null;
            if (column.Parent is Panel)
            {
                this.RootCanvas.Children.Remove(column);
            }
        }
        /// <summary>
        /// Removes the local fill, stroke, dash cap and corner radius values, so settings from an
        /// earlier bar no longer apply.
        /// </summary>
        internal void ColumnDestroy(
            Rectangle column)
        {
            column.ClearValue(Shape.FillProperty);
            column.ClearValue(Shape.StrokeProperty);
            column.ClearValue(Shape.StrokeThicknessProperty);
            column.ClearValue(Shape.StrokeDashCapProperty);
            column.ClearValue(Rectangle.RadiusXProperty);
            column.ClearValue(Rectangle.RadiusYProperty);
        }

        /// <summary>
        /// Each call allocates a new TranslateTransform, and export reads its Y offset to order the
        /// bars.
        /// </summary>
        internal void SetColumnPosition(Rectangle column, double x, double y)
        {
            column.RenderTransform = new TranslateTransform
            {
                X = x,
                Y = y,
            };
        }

        internal override CategoryBucketCalculator CreateBucketCalculator()
		{
            return new BarBucketCalculator(this);
		}

        internal Pool<Rectangle> Columns
        {
            get;
            private set;
        }

        #region Export

        protected internal override void ExportViewShapes(object svd)
        {
            base.ExportViewShapes(svd);

            // Copies the active columns into a list and sorts them by ascending transform Y, so
            // the top-most bar is exported first as column0. For example, offsets 40, 10 and 25
            // export in the order 10, 25, 40. Columns without a translate transform compare as
            // equal. List.Sort is unstable, so bars with equal Y have no fixed order.
            var j = 0;
            List<Rectangle> column_list = new List<Rectangle>();

            foreach (Rectangle column in this.Columns.Active)
            {
                column_list.Add(column);
            }

            column_list.Sort(delegate(Rectangle c1, Rectangle c2)
            {
                var t1 = c1.RenderTransform as TranslateTransform;
                var t2 = c2.RenderTransform as TranslateTransform;

                if (t1 == null || t2 == null) { return 0; }

                // small y => on top
                if (t1.Y < t2.Y) { return -1; }
                if (t1.Y > t2.Y) { return 1; }

                return 0;
            });
                
            // Names are numbered from zero in sorted order, and each entry carries the Main and
            // Fill roles.
            foreach (var column in column_list)
            {
                this.Model.SeriesVisualDataManager.ExportRectangleData(
                    svd,
                    column,
                    "column" + j.ToString(),
                    "Main", "Fill");
                j++;
            }
        }
        
        #endregion //Export
    }
}
