/*
 * Holds and draws the shapes of a Bollinger Bands overlay: one filled polygon and three polylines.
 * RenderBands appends flattened points to these shapes, ClearRendering empties them, AttachUI
 * places them on the canvas in drawing order, and ExportViewShapes passes them to the visual data
 * manager under fixed names. The shapes live as long as the view and are reused for every render.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Shapes;
using Infragistics.Collections;
using Infragistics.Calculations;
using Infragistics.Calculations.Indicators;
using Infragistics.Calculations.Engine;

namespace Infragistics.Controls.Charts
{
    internal class BollingerBandsOverlayView : FinancialSeriesView
    {
        /// <summary>
        /// same as base<BollingerBandsOverlay> Model, just with different name
        /// </summary>
        protected internal BollingerBandsOverlay BollingerBandsOverlayModel
        {
            get;
            set;
        }

        /// <summary>
        /// Created once per view; only their Points collections change between renders.
        /// </summary>
        Polygon polygon = new Polygon();
        Polyline polyline0 = new Polyline();
        Polyline polyline1 = new Polyline();
        Polyline polyline2 = new Polyline();

        internal BollingerBandsOverlayView(BollingerBandsOverlay model)
            : base(model)
        {
            // The same model passed to the base, kept under its concrete type.
            BollingerBandsOverlayModel = model;
        }

        protected override FinancialBucketCalculator CreateBucketCalculator()
        {
            // The calculator is given this view, not the model.
            return new BollingerBandsBucketCalculator(this);
        }

        /// <summary>
        /// Appends to the existing points and never clears them, so ClearRendering must run first
        /// or each frame piles onto the last.
        /// </summary>
        internal void RenderBands(int count, Func<int, double> px, Func<int, double> nx, Func<int, double> y0, Func<int, double> y1, Func<int, double> y2)
        {
            // Flatten yields the indices from 0 to count that matter at the model's
            // ActualResolution, and each index p is passed back into px and the y function.
            foreach (var p in Flattener.Flatten(count, px, y0, Model.ActualResolution))
            {
                polygon.Points.Add(new Point(px(p), y0(p)));
                polyline0.Points.Add(new Point(px(p), y0(p)));
            }
            foreach (var p in Flattener.Flatten(count, px, y1, Model.ActualResolution))
            {
                polyline1.Points.Add(new Point(px(p), y1(p)));
            }
            // y2 is traced with nx rather than px and added to the polygon after the y0 run, so
            // the fill outline follows y0 and then y2 in the order nx gives.
            foreach (var p in Flattener.Flatten(count, nx, y2, Model.ActualResolution))
            {
                polygon.Points.Add(new Point(nx(p), y2(p)));
                polyline2.Points.Add(new Point(nx(p), y2(p)));
            }

        }

        internal void ClearRendering()
        {
            polygon.Points.Clear();
            polyline0.Points.Clear();
            polyline1.Points.Clear();
            polyline2.Points.Clear();
        }

        public Polygon FillArea
        {
            get
            {
                return polygon;
            }
        }

        public Polyline Line0
        {
            get
            {
                return polyline0;
            }
        }

        public Polyline Line1
        {
            get
            {
                return polyline1;
            }
        }

        public Polyline Line2
        {
            get
            {
                return polyline2;
            }
        }

        /// <summary>
        /// Detaching first lets repeated calls re-add each shape exactly once.
        /// </summary>
        public override void AttachUI(Canvas rootCanvas)
        {
            base.AttachUI(rootCanvas);

            //detach all of our element from the tree
            polygon.Detach();
            polyline0.Detach();
            polyline1.Detach();
            polyline2.Detach();

            //attach them in the correct z-order
            rootCanvas.Children.Add(polygon);
            // Add order sets z-order, so the fill stays beneath all three lines.
            rootCanvas.Children.Add(polyline0);
            this.polyline0.SetIsOutlineVisual(true);
            this.polyline0.SetIsSolidOutlineVisual(true);
            VisualInformationManager.SetIsMainGeometryVisual(this.polyline0, true);
            rootCanvas.Children.Add(polyline1);
            this.polyline1.SetIsOutlineVisual(true);
            rootCanvas.Children.Add(polyline2);
            this.polyline2.SetIsOutlineVisual(true);
            this.polyline2.SetIsSolidOutlineVisual(true);
        }

        protected internal override void ExportViewShapes(object svd)
        {
            base.ExportViewShapes(svd);

            // polyline0 is exported as the bottom line with the Main role, and polyline2 as the
            // top line.
            Model.SeriesVisualDataManager.ExportPolygonData(svd, this.polygon, "FillShape", "Fill");
            Model.SeriesVisualDataManager.ExportPolylineData(svd, this.polyline0, "BottomLine", "Lower", "Main");
            Model.SeriesVisualDataManager.ExportPolylineData(svd, this.polyline1, "CentralLine", "Central");
            Model.SeriesVisualDataManager.ExportPolylineData(svd, this.polyline2, "TopLine", "Upper");
        }
    }
}
