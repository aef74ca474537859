/*
 * Extends the category series view with trend-line support, an anchored bucket calculator and a
 * marker-bounds lookup. A category trend-line manager is created at construction. If that field is
 * later set to null, the getter obtains a replacement from the factory on next access. AttachUI
 * lays out the base visuals first, then hands the root canvas and series components to the manager
 * so it can add its polyline.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;

namespace Infragistics.Controls.Charts
{
	/// <summary>
	/// Represents a <see cref="AnchoredCategorySeries"/> as a visual element only.
	/// </summary>
	internal class AnchoredCategorySeriesView : CategorySeriesView
	{
        private ITrendLineManager _trendLineManager;

        public AnchoredCategorySeriesView( AnchoredCategorySeries model )
            : base( model )
        {
            this.AnchoredModel = model;

            this._trendLineManager = new CategoryTrendLineManager();
        }

        internal AnchoredCategorySeries AnchoredModel { get; private set; }

        /// <summary>
        /// When the field is null, builds a manager from the category axis, root canvas, model and
        /// resources; subclasses may assign their own manager through the setter.
        /// </summary>
        internal ITrendLineManager TrendLineManager
        {
            get
            {
                if ( this._trendLineManager == null )
                {
                    this._trendLineManager = CategoryTrendLineManagerFactory.SelectManager(
                        this._trendLineManager,
                        this.Model.GetCategoryAxisIfPresent(),
                        this.Model.RootCanvas,
                        this.Model,
                        this.Model.Res );
                }

                return this._trendLineManager;
            }
            set
            {
                this._trendLineManager = value;
            }
        }

        /// <summary>
        /// Reads the field directly, so unlike the getter it never creates a manager.
        /// </summary>
        internal bool HasTrendLineManager { get { return this._trendLineManager != null; } }
        
		public override void AttachUI(Canvas rootCanvas)
		{
			base.AttachUI(rootCanvas);

            var series = this.Model.GetSeriesComponentsForView().Series;

            this.TrendLineManager.AttachPolyLine(rootCanvas, series);
		}

        /// <summary>
        /// Clearing the local value also drops a binding set by either method below.
        /// </summary>
        internal void ResetTrendlineBrush()
        {
            this.Model.ClearValue(AnchoredCategorySeries.ActualTrendLineBrushProperty);
        }

        /// <summary>
        /// Makes the actual trend-line brush follow the series' own TrendLineBrush, replacing any
        /// earlier binding on that property.
        /// </summary>
        internal void BindTrendlineBrushToActualTrendlineBrush()
        {
            this.Model.SetBinding(
                AnchoredCategorySeries.ActualTrendLineBrushProperty,
                new Binding("TrendLineBrush") { Source = this.Model, });
        }

        /// <summary>
        /// Makes the actual trend-line brush follow the series' ActualBrush instead, replacing any
        /// earlier binding.
        /// </summary>
        internal void BindTrendlineBrushToActualBrush()
        {
            this.Model.SetBinding(
                AnchoredCategorySeries.ActualTrendLineBrushProperty,
                new Binding("ActualBrush") { Source = this.Model, });
        }
        
		internal override CategoryBucketCalculator CreateBucketCalculator()
		{
            return new AnchoredCategoryBucketCalculator(this);
		}

        /// <summary>
        /// Looks up the marker at index and returns the bounds the base view computes for it.
        /// </summary>
        internal Rect GetMarkerBoundingBox(int index)
        {
            var marker = this.Markers[index];
            return base.GetBoundingBoxForMarker(marker);
        }
    }
}
