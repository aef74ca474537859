/*
 * Draws a scatter polygon series as filled Path shapes from the shared shape view and adds a
 * pooled set of markers on MarkerCanvas, keyed by data item. A NumericMarkerManager is handed
 * callbacks that look up markers, read items from the series' fast items source, drop unused
 * markers and fetch marker locations and active indexes. Those last two reuse the view's Locations
 * and Indexes buffers. Marker hit testing scans MarkerCanvas from the top down, first for an exact
 * hit and then with a small buffer. A set of bind and clear methods wires the series' Actual
 * marker template, brush and outline to their user-set counterparts.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Media;
using System.Windows.Shapes;

namespace Infragistics.Controls.Charts
{
	/// <summary>
	/// Represents a view of a ScatterPolygonSeries.
	/// </summary>
    public class ScatterPolygonSeriesView : ShapeSeriesViewBase
    {
		#region Members

		/// <summary>
		/// Buffer handed back to the series on every GetMarkerLocations call and replaced with what
		/// it returns, so the array can be reused across passes.
		/// </summary>
		private Point[] Locations;
        /// <summary>
        /// Buffer for active marker indexes, kept the same way as Locations across GetActiveIndexes
        /// calls.
        /// </summary>
        private List<int> Indexes;
        private NumericMarkerManager markerManager;
        #endregion //Members

		#region Constructor

		/// <summary>
		/// Initializes a new instance of the ScatterPolygonSeriesView.
		/// </summary>
        public ScatterPolygonSeriesView( ScatterPolygonSeries model ) : base( model )
        {
            this.ScatterPolygonSeriesModel = model;
            // Markers must exist before the manager is built, since the first lambda reads
            // this.Markers by key.
            this.Markers = new HashPool<object, Marker>( );
			this.InitMarkers( Markers);

            this.markerManager = new NumericMarkerManager(
                o =>
                {
                    return this.Markers[ o ];
                },
                i =>
                {
                    // Item lookup reads the series' cached fast items source at the time of the
                    // call, so the manager always sees the current data.
                    return ( this.ScatterPolygonSeriesModel.AxisInfoCache.FastItemsSource )[ i ];
                },
                list =>
                {
                    this.RemoveUnusedMarkers( list );
                },
                ( ) =>
                {
                    return GetMarkerLocations( );
                },
                ( ) =>
                {
                    return GetActiveIndexes( );
                },
                ( ) =>
                {
                    // Read on each call, so a change to MarkerCollisionAvoidance on the series
                    // applies on the next manager pass without rebuilding the manager.
                    return this.ScatterPolygonSeriesModel.MarkerCollisionAvoidance;
                }
            );

        }
		#endregion //Constructor

        internal NumericMarkerManager MarkerManager
        {
            get
            {
                return this.markerManager;
            }
        }

        #region Protected/Internal



        protected internal bool MarkerAppearanceHandled
        {
            get;
            set;
        }




        protected virtual void RemoveUnusedMarkers( IDictionary<object, OwnedPoint> list )
        {
            // The series removes from the Markers pool every marker whose key is not in list.
            this.ScatterPolygonSeriesModel.RemoveUnusedMarkers( list, this.Markers );
        }

        protected virtual Point[] GetMarkerLocations( )
        {
            // The view, the pool, the old buffer and the current window and viewport all go to the
            // series, which computes positions for the active markers.
            this.Locations = ScatterPolygonSeriesModel.GetMarkerLocations( this, this.Markers, this.Locations, this.WindowRect, this.Viewport );
            return this.Locations;
        }

        protected virtual List<int> GetActiveIndexes( )
        {
            this.Indexes = ScatterPolygonSeriesModel.GetActiveIndexes( this.Markers, this.Indexes );
            return this.Indexes;
        }
        #endregion //Protected/Internal

        public override Marker GetHitMarker( Point point )
        {
            Marker ret;

            // The exact test runs over all markers first, so a marker actually under the point
            // beats any marker that is only within the 3-unit buffer.
            ret = this.GetHitMarkerWithBuffer( point, 0 );

            if ( ret == null )
            {
                ret = this.GetHitMarkerWithBuffer( point, 3 );
            }


            return ret;
        }


        private Marker GetHitMarkerWithBuffer( Point point, double buffer )
        {

			double radiusX, radiusY, width, height;

            UIElementCollection markerCollection = this.MarkerCanvas.Children;
			// Always false here, so only the corner-based branch below decides hits, using
			// PositionX and PositionY as the marker's top-left.
			bool useCenterPositions = false;
            
			// Reverse through the markers to give the later-rendered marker
			// priority in the case where overlap occurs.
			for (int i = (markerCollection.Count - 1); i >= 0; i--)
			{
				UIElement currentUiElement = markerCollection[i];

				// Collapsed or fully transparent markers are skipped so invisible markers cannot
				// be hit.
				if ( currentUiElement.Visibility != Visibility.Collapsed  && 
                     currentUiElement.Opacity      != 0 )
				{
                    // All children of MarkerCanvas are treated as Marker elements; both casts
                    // assume that.
                    width = ((FrameworkElement)currentUiElement).ActualWidth + buffer;
                    height = ((FrameworkElement)currentUiElement).ActualHeight + buffer;
                    radiusX = (((Marker)currentUiElement).ActualWidth / 2) + buffer;
					radiusY = (((Marker)currentUiElement).ActualHeight / 2) + buffer;

					double boundsLeft = 0;
					double boundsTop = 0;

                    boundsLeft = ( (Marker)currentUiElement ).PositionX;
                    boundsTop = ( (Marker)currentUiElement ).PositionY;             



					if (useCenterPositions)
					{
						if (
							(boundsLeft - radiusX) <= point.X &&
							(boundsLeft + radiusX) >= point.X &&
							(boundsTop - radiusY) <= point.Y &&
							(boundsTop + radiusY) >= point.Y)
						{
							return (Marker)currentUiElement;
						}
					}
					else
					{
						// Example: a marker at (10, 20) sized 8 by 8 with buffer 3 gets width and
						// height of 11, so it is hit when 10 <= x <= 21 and 20 <= y <= 31.
						if (boundsLeft <= point.X &&
							(boundsLeft + width) >= point.X &&
							boundsTop <= point.Y &&
							(boundsTop + height) >= point.Y)
						{
							return (Marker)currentUiElement;
						}
					}
				}
			}
			
			// Null when no visible marker's box holds the point.
			return null;
		}

        /// <summary>
        /// The box is the marker's actual size at its render translation, or at the origin when it
        /// has no render transform.
        /// </summary>
        internal Rect GetBoundingBoxForMarker( Marker marker )
        {
            double width = marker.ActualWidth;
            double height = marker.ActualHeight;

            double left = 0;
            double top = 0;

            if ( marker.RenderTransform != null )
            {
                // The cast assumes that any render transform set on a marker is a
                // TranslateTransform.
                TranslateTransform translate = (TranslateTransform)marker.RenderTransform;
                left = translate.X;
                top = translate.Y;
            }

            Rect ret = new Rect( left, top, width, height );
            return ret;
        }


        private ScatterPolygonSeries ScatterPolygonSeriesModel
        {
            get;
            set;
        }

        #region Methods
        #region Public

        #endregion //Public
        #region Protected/Private

		#region Creation

		protected override PathGeometry GetShapeGeometry( int i, List<PointCollection> points )
        {
            return GetShapeGeometry( i, points, true );
        }

		protected internal override void ApplyStyling( FrameworkElement shape, object item, bool shapeStyleOverride )
        {
            base.ApplyStyling( shape, item, shapeStyleOverride );
            // The shared static helper sets Fill, Stroke and StrokeThickness as fallbacks once the
            // base has applied the style; non-Path elements pass as null.
            ApplyStyling( this, shape as Path, item );
        }

        protected override void ApplyData( FrameworkElement element, PathGeometry data )
        {
            Path path = element as Path;
            if ( path == null )
                return;
            // Elements that are not Paths keep their old geometry.
            path.Data = data;
        }

		#endregion //Creation

		#region Markers

        internal Infragistics.HashPool<object, Marker> Markers
        {
            get;
            set;
        }

        internal void DoToAllMarkers( Action<Marker> action )
        {
            // Runs the action over the pool's markers, as the pool's DoToAll defines.
            this.Markers.DoToAll( action );
        }

        internal void InitMarkers( Infragistics.HashPool<object, Marker> Markers )
        {
            // These four callbacks define the marker lifecycle: create once, show on activate,
            // collapse on deactivate, and remove from the canvas on destroy.
            Markers.Create      = this.MarkerCreate;
            Markers.Destroy     = this.MarkerDestroy;
            Markers.Activate    = this.MarkerActivate;
            Markers.Disactivate = this.MarkerDisactivate;
        }

        protected internal Marker MarkerCreate( )
        {
            Marker marker = new Marker( );
            // In lightweight mode a marker gets no DataContext content, so MarkerDisactivate finds
            // null Content and skips clearing the item.
            if ( !this._lightweightMode )
            {
                marker.Content = new DataContext( ) { Series = this.Model };
            }
            // Binding to the series' ActualMarkerTemplate keeps each marker's template in step
            // with the series without re-creating markers.
            marker.SetBinding( ContentControl.ContentTemplateProperty, new Binding( "ActualMarkerTemplate" ) { Source = this.Model } );
            return marker;
        }

        protected internal void MarkerDestroy( Marker marker )
        {
            marker.Content = null;
            marker.ClearValue( ContentControl.ContentTemplateProperty );
            // Only markers that were activated, and so added to a panel, are removed from
            // MarkerCanvas.
            if ( marker.Parent is Panel )
            {
                this.MarkerCanvas.Children.Remove( marker );
            }
        }

        protected internal void MarkerActivate( Marker marker )
        {
            marker.Visibility = Visibility.Visible;
            // Markers are added to MarkerCanvas lazily on first activation and stay there across
            // deactivations.
            if ( marker.Parent == null )
            {
                this.MarkerCanvas.Children.Add( marker );
            }
        }

        protected internal void MarkerDisactivate( Marker marker )
        {
            // Clearing the item keeps a hidden marker from holding its old data item.
            if ( marker.Content != null )
            {
                ( marker.Content as DataContext ).Item = null;
            }
            marker.Visibility = Visibility.Collapsed;
        }

        #endregion //Markers
        /// <summary>
        /// Read only in MarkerCreate, so changing it affects markers created afterwards but not
        /// ones already pooled.
        /// </summary>
        private bool _lightweightMode;
        
        internal void SetUseLightweightMode(bool useLightweight)
        {
            _lightweightMode = useLightweight;
        }

        protected override void ClearValues( FrameworkElement element, bool shapeStyleOverride )
        {
            base.ClearValues( element, shapeStyleOverride );
            // Clearing Fill and Stroke lets the static ApplyStyling see null and re-apply the
            // series brush and outline when the style gives none.
            element.ClearValue( Path.FillProperty );
            element.ClearValue( Path.StrokeProperty );
        }




        internal void ClearActualMarkerTemplate( )
        {
            this.Model.ClearValue( MarkerSeries.ActualMarkerTemplateProperty );
        }

        internal void BindMarkerTemplateToActual( )
        {
            // The old binding or local value is cleared before rebinding so ActualMarkerTemplate
            // follows MarkerTemplate from here on.
            this.Model.ClearValue( ScatterPolygonSeries.ActualMarkerTemplateProperty );
            this.Model.SetBinding( ScatterPolygonSeries.ActualMarkerTemplateProperty,
                new Binding( "MarkerTemplate" ) { Source = this.Model } );
        }


        internal void ClearActualMarkerBrush( )
        {
            this.Model.ClearValue( MarkerSeries.ActualMarkerBrushProperty );
        }

        internal void BindMarkerBrushToActual( )
        {
            this.Model.ClearValue( ScatterPolygonSeries.ActualMarkerBrushProperty );
            
            // NaN or 1 means the opacity needs no change, so the brush is bound; any other opacity
            // needs a modified copy instead.
            if ( !double.IsNaN( this.Model.ActualMarkerFillOpacity ) && this.Model.ActualMarkerFillOpacity != 1 )
            {
                // The copy is set as a plain value, not bound, so later MarkerBrush changes reach
                // ActualMarkerBrush only when this method runs again.
                Brush newMarkerBrush = BrushUtil.ModifyOpacity( this.ScatterPolygonSeriesModel.MarkerBrush, this.Model.ActualMarkerFillOpacity );
                // The brush is frozen only when the series asks for frozen brushes and the brush
                // allows it.
                if (this.Model.ShouldFreezeBrushesCached && newMarkerBrush.CanFreeze)
                    newMarkerBrush.Freeze();
            
                this.ScatterPolygonSeriesModel.ActualMarkerBrush = newMarkerBrush;
            }
            else
            {
                this.Model.SetBinding( ScatterPolygonSeries.ActualMarkerBrushProperty,
                    new Binding( "MarkerBrush" ) { Source = this.Model } );
            }

        }


        internal void ClearActualMarkerOutline( )
        {
            this.Model.ClearValue( MarkerSeries.ActualMarkerOutlineProperty );
        }

        internal void BindMarkerOutlineToActual( )
        {
            // Same clear-then-bind order as the template: ActualMarkerOutline then tracks
            // MarkerOutline.
            this.Model.ClearValue( ScatterPolygonSeries.ActualMarkerOutlineProperty );
            this.Model.SetBinding( ScatterPolygonSeries.ActualMarkerOutlineProperty,
                new Binding( "MarkerOutline" ) { Source = this.Model } );
        }



        protected internal override void ClearRendering( )
        {
            // The base drops all shape elements; the marker pool is then emptied too, so the view
            // draws nothing until the next render.
            base.ClearRendering( );
            this.Markers.Clear( );
        }

        internal void BindActualToMarkerTemplate( string p )
        {
            // p is a property path on the series viewer, so ActualMarkerTemplate follows that
            // viewer property.
            this.Model.SetBinding( ScatterPolygonSeries.ActualMarkerTemplateProperty,
                new Binding( p ) { Source = this.Model.SeriesViewer } );
        }

        internal void DoUpdateMarkerTemplates()
        {
            this.DoToAllMarkers(m =>
                {
                    // The template is pushed directly onto each marker, and UpdateLayout follows
                    // so ActualWidth and ActualHeight, used by hit testing, reflect the new
                    // template at once.
                    m.ContentTemplate = this.ScatterPolygonSeriesModel.ActualMarkerTemplate;
                    m.UpdateLayout();
                }
            );
        }

        protected internal override void ExportViewShapes( object visualData )
        {
            // The base exports the shape Paths first, then each visible active marker adds one
            // marker visual datum.
            VisualData.SeriesVisualData seriesVisualData = (VisualData.SeriesVisualData)visualData;
            base.ExportViewShapes( seriesVisualData );

            foreach ( object key in Markers.ActiveKeys )
            {
                Marker marker = Markers[ key ];
                if ( marker.Visibility != Visibility.Collapsed )
                {
                    ScatterPolygonSeries series = this.Model as ScatterPolygonSeries;
                    // Each marker's export is built from the series' current ActualMarkerTemplate.
                    object visualDatum = this.Model.SeriesVisualDataManager.GetMarkerVisualData( series, marker, series.ActualMarkerTemplate );
                    seriesVisualData.MarkerShapes.Add( visualDatum as VisualData.MarkerVisualData );
                }
            }
        }

        #endregion //Protected/Private
        #endregion //Methods
    }
}
