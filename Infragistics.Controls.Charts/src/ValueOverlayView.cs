/*
 * Draws a single value line for a ValueOverlay as one WPF Path on the chart canvas. The
 * constructor creates the path, and AttachUI binds its stroke settings to the model and places it
 * on the canvas. SetPathData or ClearRendering then swap the geometry the path draws.
 * ExportViewShapes reports the path for visual data inspection, but only while it is visible.
 */
using System;
using System.Windows;
using System.Windows.Data;
using System.Windows.Media;
using System.Windows.Shapes;
using System.Windows.Controls;
namespace Infragistics.Controls.Charts
{
	internal class ValueOverlayView : SeriesView
	{
		internal ValueOverlayView( ValueOverlay model )
			: base( model )
		{
			this.Path = new System.Windows.Shapes.Path();
		}
		private System.Windows.Shapes.Path Path
		{
			get;
			set;
		}
		public override void AttachUI( System.Windows.Controls.Canvas rootCanvas )
		{
			base.AttachUI( rootCanvas );

			this.Path.SetBinding( System.Windows.Shapes.Shape.StrokeProperty, new System.Windows.Data.Binding( "ActualBrush" ) { Source = this.Model } );

			this.Path.SetBinding( System.Windows.Shapes.Shape.StrokeThicknessProperty, new System.Windows.Data.Binding( "ActualThickness" ) { Source = this.Model } );

			this.Path.SetBinding( System.Windows.Shapes.Shape.StrokeDashCapProperty, new System.Windows.Data.Binding( "DashCap" ) { Source = this.Model } );

			// The dash array passes through DoubleCollectionDuplicator before it reaches the path,
			// instead of the model's collection being bound directly.
			this.Path.SetBinding( System.Windows.Shapes.Shape.StrokeDashArrayProperty, new System.Windows.Data.Binding( "DashArray" ) { Source = this.Model, Converter = new DoubleCollectionDuplicator() } );

			this.Path.SetBinding( System.Windows.Shapes.Shape.StrokeLineJoinProperty, new System.Windows.Data.Binding( "LineJoin" ) { Source = this.Model } );

			this.Path.SetBinding( System.Windows.Shapes.Shape.StrokeMiterLimitProperty, new System.Windows.Data.Binding( "MiterLimit" ) { Source = this.Model } );

			this.Path.SetBinding( System.Windows.Shapes.Shape.StrokeStartLineCapProperty, new System.Windows.Data.Binding( "StartCap" ) { Source = this.Model } );

			this.Path.SetBinding( System.Windows.Shapes.Shape.StrokeEndLineCapProperty, new System.Windows.Data.Binding( "EndCap" ) { Source = this.Model } );

			this.Path.SetBinding( System.Windows.Shapes.Shape.StrokeLineJoinProperty, new System.Windows.Data.Binding( "LineJoin" ) { Source = this.Model } );

			// The Contains check keeps repeated AttachUI calls from adding the same path twice,
			// which WPF rejects because an element can have only one parent.
			if ( rootCanvas != null &&
				rootCanvas.Children != null &&
				! rootCanvas.Children.Contains( this.Path ) )
			{
				rootCanvas.Children.Add( this.Path );
			}
		}
		internal void SetPathData( System.Windows.Media.Geometry data )
		{
			this.Path.Data = data;
		}
		internal void ClearRendering()
		{
			// Null geometry leaves the path on the canvas but makes it draw nothing.
			this.Path.Data = null;
		}
		protected internal override void ExportViewShapes( object svd )
		{
			base.ExportViewShapes( svd );
			// A path that is not visible is skipped, so the export holds no "valueShape" entry
			// while the line is hidden or collapsed.
			if ( this.Path.Visibility == Visibility.Visible )
			{
				Model.SeriesVisualDataManager.ExportPathData( svd, this.Path, "valueShape", new string[] { "Main", "Value" } );
			}
		}
	}
}
