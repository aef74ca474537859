/*
 * Draws a polar area series as two paths on the chart canvas: a filled polygon bound to the series
 * brush, and a polyline outline. RenderPolarArea gives both paths the same points, ClearPolarArea
 * empties both, and ExportViewShapes reports them as separate shapes.
 */
using System.Windows;
using System.Windows.Data;
using System.Windows.Shapes;
using System.Collections.Generic;
using System.Windows.Controls;
namespace Infragistics.Controls.Charts
{
	internal class PolarAreaSeriesView : PolarLineSeriesBaseView
	{
		protected PolarAreaSeries PolarAreaModel
		{
			get;
			set;
		}
		private System.Windows.Shapes.Path _polyline = new System.Windows.Shapes.Path();
		private System.Windows.Shapes.Path _polygon = new System.Windows.Shapes.Path();
		public PolarAreaSeriesView( PolarAreaSeries model )
			: base( model )
		{
			this.PolarAreaModel = model;
		}
		public System.Windows.Shapes.Path Polygon
		{
			get
			{
				return _polygon;
			}
		}
		public System.Windows.Shapes.Path Polyline
		{
			get
			{
				return _polyline;
			}
		}
		public override void AttachUI( System.Windows.Controls.Canvas rootCanvas )
		{
			base.AttachUI( rootCanvas );

			// Each path is detached before Add because a WPF element can belong to only one
			// parent, so it must be free before it joins a new canvas.
			_polygon.Detach();
			rootCanvas.Children.Add( _polygon );

			this._polygon.SetBinding( System.Windows.Shapes.Shape.FillProperty, new System.Windows.Data.Binding( "ActualBrush" ) { Source = this.Model } );

			_polyline.Detach();
			rootCanvas.Children.Add( _polyline );



			// Thumbnail views skip this immediate render of the series.
			if ( !this.IsThumbnailView )
			{
				this.Model.RenderSeries( false );
			}
		}
		internal void ClearPolarArea()
		{
			this._polygon.Data = null;
			this._polyline.Data = null;
		}
		internal void RenderPolarArea( System.Collections.Generic.IList<System.Windows.Point> points, double Resolution )
		{
			// Both paths get the same points and resolution, so the outline and the fill trace one
			// shape.
			this.PolarAreaModel.CurrentRenderer.Render( this._polyline, points, Resolution );
			this.PolarAreaModel.CurrentRenderer.Render( this._polygon, points, Resolution );
		}
		protected internal override void ExportViewShapes( object svd )
		{
			// Both paths are exported whether they are visible or not, the outline as "polarShape"
			// and the fill as "fillShape".
			base.ExportViewShapes( svd );

			// polyline view
			Model.SeriesVisualDataManager.ExportPathData( svd, this._polyline, "polarShape", new string[] { "Main" } );

			// polygon view
			Model.SeriesVisualDataManager.ExportPathData( svd, this._polygon, "fillShape", new string[] { "Fill" } );
		}
	}
}
