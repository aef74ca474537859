/*
 * Renders each shape of a scatter shape series as a ShapeControl instead of the Path the base view
 * uses. It keeps the base render pass but supplies its own element pool. That pool puts controls
 * straight on RootCanvas and only toggles Visibility on activate and deactivate, so controls are
 * reused from one pass to the next. Geometry built by the base is pushed into each control's Data.
 * Styling falls back to the series brush and outline wherever the style leaves Background or
 * BorderBrush unset, and a new template clears all Data and asks the series to render again.
 */
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace Infragistics.Controls.Charts
{
    ///<summary>Represents the scatter control series view.</summary>
    public class ScatterControlSeriesView : ShapeSeriesViewBase
    {
		///<summary>Creates an instance of the class.</summary>
        public ScatterControlSeriesView( ScatterControlSeries model) : base( model)
        {
        }
		///<summary>Returns the geometry for shape.</summary>
        protected override PathGeometry GetShapeGeometry( int i, List<PointCollection> points)
        {
            // Passing fill as true makes every figure closed and filled, so point collections with
            // fewer than three points are dropped.
            return GetShapeGeometry( i, points, true );
        }
		///<summary>Called when template is provided.</summary>
        protected internal override void OnTemplateProvided( )
        {
            base.OnTemplateProvided( );
            // Every active element can be cast to ShapeControl because this view's pool only ever
            // creates ShapeControl instances.
            foreach ( FrameworkElement shape in Elements.Active )
            {
                ( (ShapeControl)shape ).Data = null;
            }
            // Nulling Data first and then re-rendering makes every control get fresh geometry
            // under the newly applied template.
            Model.RenderSeries( false );
        }
		///<summary>Called when applying style to shape control.</summary>
        protected internal override void ApplyStyling( FrameworkElement shape, object item, bool shapeStyleOverride )
        {
            // The base call may clear Background, BorderBrush and BorderThickness through
            // ClearValues and then assigns the style, so the null checks below see only what the
            // style itself sets.
            base.ApplyStyling( shape, item, shapeStyleOverride );
            ShapeControl control = shape as ShapeControl;
            if ( control == null )
                return;
            // The series brush is a fallback only: a Background from the style wins because it is
            // already non-null here.
            if ( control.Background == null )
                control.Background = Model.ActualBrush;
            if ( control.BorderBrush == null )
                control.BorderBrush = Model.ActualOutline;
        }
		///<summary>Clears values on the shape.</summary>
        protected override void ClearValues( FrameworkElement element, bool shapeStyleOverride )
        {
            base.ClearValues( element, shapeStyleOverride );
            ShapeControl control = element as ShapeControl;
            if ( control == null )
                return;
            // These three local values are cleared so that a later ApplyStyling sees null and
            // re-applies either the style's value or the series fallback.
            control.ClearValue( ShapeControl.BorderBrushProperty );
            control.ClearValue( ShapeControl.BorderThicknessProperty );
            control.ClearValue( ShapeControl.BackgroundProperty );
        }
		///<summary>Reflects data changes on shape control.</summary>
        protected override void ApplyData( FrameworkElement element, PathGeometry data )
        {
            // Elements that are not ShapeControl are ignored and keep their old geometry.
            ShapeControl control = element as ShapeControl;
            if ( control == null )
                return;
            control.Data = data;
        }
		///<summary>Creates an Element pool.</summary>
        protected override Pool<FrameworkElement> CreateElementsPool( )
        {
            // This pool replaces the base one, and because the base constructor calls
            // CreateElementsPool, shapes in this view are never Paths on ShapeCanvas.
            return new Pool<FrameworkElement>
            {
                Create = ShapeControlCreate,
                Activate = ShapeControlActivate,
                Disactivate = ShapeControlDeactivate,
                Destroy = ShapeControlDestroy
            };
        }
        internal FrameworkElement ShapeControlCreate( )
        {
            ShapeSeriesBase model = ShapeModel;
            // Each control's DataContext links back to the series, so templates can reach it;
            // GetShapeElement later fills in the item and index.
            ShapeControl path = new ShapeControl( )
            {
                DataContext = new DataContext( ) { Series = model}
            };
            // Controls go on RootCanvas directly, not on the base class's ShapeCanvas.
            RootCanvas.Children.Add( path );
            return path;
        }
        internal void ShapeControlActivate( FrameworkElement path )
        {
            // Activation only shows the control; it is already in the canvas from creation.
            path.Visibility = Visibility.Visible;
        }
        internal void ShapeControlDeactivate( FrameworkElement path )
        {
            path.Visibility = Visibility.Collapsed;
        }
        internal void ShapeControlDestroy( FrameworkElement path )
        {
            ( path.DataContext as DataContext ).Item = null;
            // Removing the control from RootCanvas ends its life; deactivation only collapses it.
            RootCanvas.Children.Remove( path );
        }
        internal override void UpdateClipRect( )
        {
            Rect viewport = this.Viewport;
            // A throwaway control with the current ShapeStyle gives the border thickness the style
            // would produce; the clip rect is the viewport inflated by that thickness so borders
            // on the edge are not cut.
            ShapeControl control = new ShapeControl( ) { Style = ShapeStyle };
            this.ShapeModel.ClipRect = RectUtil.Inflate( viewport, control.BorderThickness );
        }
    }
}
