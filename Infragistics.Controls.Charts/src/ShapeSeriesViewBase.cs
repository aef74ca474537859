/*
 * Base for shape series views. Items become pooled elements on a dedicated ShapeCanvas, and a
 * render pass runs InitializeShapes, then AddShape for each item, then FinalizeShapes. AddShape
 * clips an item's bounds to the viewport and drops items too small to render. It then builds
 * geometry through the abstract GetShapeGeometry, takes the next pooled element, records one hit
 * region per flattened part and pushes the geometry with the abstract ApplyData. ShapeCount is the
 * shared cursor into the pool during a pass. Hit regions pile up across AddShape calls until
 * ProvideBounds clears them, and GetHitRegion scans them in insertion order. Styling combines a
 * style or style selector with fallbacks from the series.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Shapes;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace Infragistics.Controls.Charts
{
    ///<summary>Used as the base class for Shape Series views.</summary>
    public abstract class ShapeSeriesViewBase : SeriesView
    {
		///<summary>Reflects data changes on shape element.</summary>
        protected abstract void ApplyData( FrameworkElement element, PathGeometry data );
		///<summary>Returns a shape geometry Path.</summary>
        protected abstract PathGeometry GetShapeGeometry( int i, List<PointCollection> points );
        #region Members

        private Style _shapeStyle;
        private StyleSelector _shapeStyleSelector;
        /// <summary>
        /// Filled by AddShape and read by GetHitRegion; only ProvideBounds clears it, so it must
        /// run before each new pass.
        /// </summary>
        private List<ShapeHitRegion> _shapeHitRegions = new List<ShapeHitRegion>();
        private double[] _boundsLeft;
        private double[] _boundsTop;
        private double[] _boundsRight;
        private double[] _boundsBottom;

        #endregion //Members

        #region Constructor

		///<summary>Creates an instance of the class.</summary>
        protected ShapeSeriesViewBase( ShapeSeriesBase model )
            : base( model )
        {
            this.ShapeModel = model;
            // ShapeCanvas is created before the pool so ElementCreate can add new Paths to it.
            this.ShapeCanvas = new Canvas( );
            // CreateElementsPool is virtual and called here, so a subclass override runs before
            // the subclass constructor body.
            this.Elements = this.CreateElementsPool( );
            this.MarkerPositions = new Dictionary<int, FlattenedShape>( );
        }
		#endregion //Constructor

        #region Properties
        protected internal Dictionary<int, FlattenedShape> MarkerPositions
        {
            get;
            set;
        }

        #region Public

        #endregion //Public
        #region Protected/Internal

		#region UI

		///<summary>Attaches UI to the series view. This method is called after data binding.</summary>
        public override void AttachUI( Canvas rootCanvas )
        {
            // The shape canvas goes into the root canvas before the base attach runs, and the root
            // canvas then takes the series' Visibility.
            this.AttachShapeCanvas( rootCanvas );
            base.AttachUI( rootCanvas );
            if ( this.RootCanvas != null )
                this.RootCanvas.Visibility = this.Model.Visibility;

        }


		///<summary>Attaches Shape canvas to the series view.</summary>
        protected virtual void AttachShapeCanvas( Canvas rootCanvas )
        {
            // Detach runs first because a WPF element can belong to only one parent panel, and
            // this canvas can be attached again to a new root.
            Extensions.Detach( this.ShapeCanvas );
            rootCanvas.Children.Add( this.ShapeCanvas );
        }
		#endregion //UI

        public virtual Marker GetHitMarker( Point point )
        {

            // Views without markers report no hit marker; ScatterPolygonSeriesView overrides this.
            return null;
        }


        private Canvas ShapeCanvas
        {
            get;
            set;
        }

        #endregion //Protected/Internal
        #region Private
        #endregion //Private
        #endregion //Properties

        #region Methods

        #region Public

        #endregion //Public

        #region Protected/Private

		#region Element Logic

		///<summary>Creates the element pool.</summary>
        protected virtual Pool<FrameworkElement> CreateElementsPool( )
        {
            return new Pool<FrameworkElement>
            {
                Create = this.ElementCreate,
                Activate = this.ElementActivate,
                Disactivate = this.ElementDeactivate,
                Destroy = this.ElementDestroy
            };
        }

        protected ShapeSeriesBase ShapeModel
        {
            get;
            set;
        }
		///<summary>Determines whether the old shape should be clipped.</summary>
        protected internal virtual bool ShouldRenderShape( Rect bounds )
        {
            // Both sides must reach the filter resolution; with a resolution of 2, bounds 1.5 by
            // 10 are skipped. An empty Rect left by a non-overlapping Intersect has
            // negative-infinite size, so it never passes.
            return bounds.Width >= ShapeModel.ShapeFilterResolutionCached &&
                bounds.Height >= ShapeModel.ShapeFilterResolutionCached;
        }

		///<summary>
		///Converts each FlattenedShape to a PointCollection.
		///</summary>
		///<param name="points">An instance of <see cref="List&lt;FlattenedShape&gt;"/>.</param>
        public static List<PointCollection> ToPointCollections( List<FlattenedShape> points )
        {
            // One PointCollection per flattened shape, in the same order, so index n here matches
            // points[n] in AddShape.
            List<PointCollection> ret = new List<PointCollection>();
            for ( int i = 0, len = points.Count; i < len; i++)
            {
                FlattenedShape shape = points[i];
                PointCollection collection = new PointCollection();
                foreach (Point point in shape.Shape)
                {
                    collection.Add(point);
                }

                ret.Add( collection );
            }

            return ret;
        }

        internal void AddShape( int i, object item, Rect bounds, List<FlattenedShape> points )
        {
            // A null shape list adds nothing and does not advance ShapeCount.
            if ( points == null )
            {
                return;
            }

            // Convert us to point collections.
            List<PointCollection> newPointcollection = ToPointCollections( points );

            
            // Only the visible part of the bounds decides whether the shape is big enough to
            // render; the hit regions below still use each part's own unclipped bounds.
            bounds.Intersect( this.Viewport );

            if ( !this.ShouldRenderShape( bounds ) )
            {
                return;
            }

            PathGeometry figure = this.GetShapeGeometry( i, newPointcollection );

            if ( figure == null )
                return;

            // The element is taken only after the size and geometry checks pass, so skipped items
            // do not use up a pool slot.
            FrameworkElement shape = this.GetShapeElement( i, item );

            for ( int n = 0; n < points.Count; n++ )
            {
                // Each flattened part gets its own region, and all of them point at the same
                // element and item index.
                ShapeHitRegion r = new ShapeHitRegion();
                r.Bounds = points[ n ].Bounds;
                r.Points = points[ n ].Shape;
                r.Index = i;
                r.Element = shape;
                this._shapeHitRegions.Add( r );
            }

            this.ApplyData( shape, figure );
            // Advancing the cursor only here keeps ShapeCount equal to the number of elements that
            // actually received geometry this pass.
            this.ShapeCount++; 
        }

		///<summary>Returns the frameworkElement applicable for shape.</summary>
        protected virtual FrameworkElement GetShapeElement( int i, object item )
        {
            // Elements are handed out in order by ShapeCount, so the nth rendered shape reuses
            // pool slot n whatever item it shows.
            FrameworkElement shape = this.Elements[ this.ShapeCount ];
            // Reused elements are re-pointed at the current item and its index, so templates and
            // lookups see this pass's data.
            if ( shape.DataContext != null )
            {
                ( shape.DataContext as DataContext ).Item = item;
                ( shape.DataContext as DataContext ).CachedIndex = i;
            }
            return shape;
        }



        internal FrameworkElement GetHitShape( Point position, bool isFinger)
        {
            return this.GetHitShape( position, isFinger, false );
        }
        internal FrameworkElement GetHitShape(Point position, bool isFinger, bool polyline)
        {
            ShapeHitRegion region = GetHitRegion(position, isFinger, polyline);
            if (region == null) return null;
            return region.Element;
        }

        internal ShapeHitRegion GetHitRegion( Point position, bool isFinger, bool polyline )
        {
            // Nothing has been rendered since the last ProvideBounds, so nothing can be hit.
            if ( this._shapeHitRegions.Count == 0 )
            {
                return null;
            }

            double mx = position.X;
            double my = position.Y;

            int count = _shapeHitRegions.Count;
            var hitRegions = this._shapeHitRegions;
            ShapeHitRegion reg = null;
            for ( int i = 0; i < count; i++ )
            {
                reg = hitRegions[ i ];

                // Regions without points, or whose bounding box misses the point, are rejected
                // before the costlier geometric test.
                if ( reg.Points != null && 
                     reg.Points.Count != 0 &&
                     mx >= reg.Bounds.Left && mx <= reg.Bounds.Right && 
                     my >= reg.Bounds.Top && my <= reg.Bounds.Bottom )
                {
                    if ( polyline )
                    {
                        // Tolerance is half the stroke plus the hit allowance; with thickness 4
                        // and an allowance of 3 the point must lie within 5 of the polyline.
                        double retargetDistance = ( ShapeModel.ActualThickness / 2.0 ) + ShapeModel.GetHitTestAllowance( isFinger );
                        if ( GeometryUtil.IsPointNearPolyline( position, reg.Points[ 0 ], reg.Points, retargetDistance ) )
                        {
                            return reg;
                        }
                        else
                        {
                            continue;
                        }
                    }
                    else
                    {
                        // For filled shapes the point must fall inside the polygon; a miss falls
                        // through to the next region.
                        if ( PolygonUtil.PolygonContainsPoint( reg.Points, position ) )
                        {
                            return reg;
                        }
                    }
                } //if
            } //for


            // The first matching region in insertion order wins; null when none contains the
            // point.
            return null;
        }
        internal static void ApplyStyling( ShapeSeriesViewBase view, Path shape, object item )
        {
            // Fill and Stroke fall back to the series brush and outline only when neither the
            // style nor a local value set them.
            if ( shape.Fill == null )
                shape.Fill = view.Model.ActualBrush;
            if ( shape.Stroke == null )
                shape.Stroke = view.Model.ActualOutline;
            bool save = true;
            if ( shape.Style != null )
            {
                foreach ( SetterBase setter in shape.Style.Setters )
                {
                    Setter s = setter as Setter;
                    if ( s != null )
                    {
                        // A style that sets either thickness property owns the stroke width, so
                        // the series thickness is not written over it.
                        if ( s.Property.Name == "StrokeThickness" || s.Property.Name == "BorderThickness" )
                        {
                            save = false;
                            break;
                        }
                    }
                }
            }
            if ( save )
                shape.StrokeThickness = view.Model.ActualThickness;
        }

		#endregion //Element Logic

		
		///<summary>Gets the style of shape.</summary>
        protected Style ShapeStyle
        {
            get
            {
                return this._shapeStyle;
            }
        }



		///<summary>Enumerates active elements with <see cref="Action&lt;FrameworkElement&gt;"/>.</summary>
        public void DoToActiveElements( Action<FrameworkElement> act )
        {
            for ( int i = 0; i < Elements.Active.Count; i++ )
            {
                FrameworkElement el = Elements.Active[ i ];
                act( el );
            }
        }

		///<summary>Gets if there is a style on Shape.</summary>
        public bool HasShapeStyle { get { return this._shapeStyle != null || this._shapeStyleSelector != null ; } }


		///<summary>Applies styling on shape, based on style selector.</summary>
        protected internal virtual void ApplyStyling( FrameworkElement shape, object item, bool shapeStyleOverride )
        {
            if ( shape == null )
                return;
            // Values are cleared when a style or selector is present, or when override is off, so
            // stale local values do not shadow the new style.
            if ( this._shapeStyle != null || this._shapeStyleSelector != null || !shapeStyleOverride )
            {
                this.ClearValues( shape, shapeStyleOverride );
            }
            Style style = null;
            if ( this._shapeStyleSelector != null )
            {
                // The selector decides first; when it returns null the plain ShapeStyle is used.
                style = this._shapeStyleSelector.SelectStyle( item, shape );
            }
            if ( style == null )
            {
                style = this._shapeStyle;
            }
            // The style is assigned only on change, so a style is not re-applied to an element
            // that already has it.
            if ( shape.Style != style )
            {
                shape.Style = style;
            }
        }
		///<summary>Clears values on the shape.</summary>
        protected virtual void ClearValues( FrameworkElement element, bool shapeStyleOverride )
        {
            // Only the local Style is cleared here; subclasses also clear the brush properties
            // they fall back on.
            element.ClearValue( Control.StyleProperty );
        }



		///<summary>Initializes shapes.</summary>
        protected internal virtual void InitializeShapes( )
        {
            // Resets the pool cursor at the start of a pass so AddShape reuses elements from slot
            // 0.
            this.ShapeCount = 0;
        }
		///<summary>Finalize shapes.</summary>
        protected internal virtual void FinalizeShapes( )
        {
            // Trims the pool to the shapes added this pass, so elements left from a larger earlier
            // pass are deactivated.
            this.Elements.Count = this.ShapeCount;
        }

        internal int ShapeCount
        {
            get;
            set;
        }




		///<summary>Clears shape rendering</summary>
        protected internal virtual void ClearRendering( )
        {
            // Setting the count to zero releases every pooled shape element.
            this.Elements.Count = 0;
        }
        internal FrameworkElement ElementCreate( )
        {
            ShapeSeriesBase model = ShapeModel;
            // The DataContext ties the Path to the series; GetShapeElement fills in the item and
            // index later.
            Path path = new Path( )
            {
                DataContext = new DataContext( ) { Series = model }
            };

            Extensions.Detach( path );
            this.ShapeCanvas.Children.Add( path );
            return path;
        }
        internal void ElementActivate( FrameworkElement path )
        {
            path.Visibility = Visibility.Visible;
        }
        internal void ElementDeactivate( FrameworkElement path )
        {
            ( path.DataContext as DataContext ).Item = null;
            path.Visibility = Visibility.Collapsed;
        }
        internal void ElementDestroy( FrameworkElement path )
        {
            // Only elements still in a panel are removed from ShapeCanvas.
            if ( path.Parent is Panel )
            {
                this.ShapeCanvas.Children.Remove( path );
            }
        }
        protected Pool<FrameworkElement> Elements
        {
            get;
            set;
        }




		///<summary>Returns the geometry of shape.</summary>
        protected internal PathGeometry GetShapeGeometry( int i, List<PointCollection> points, bool fill )
        {
            // Null input yields null, which AddShape treats as nothing to draw.
            if ( points == null )
                return null;
            PathGeometry geometry = new PathGeometry( );
            foreach ( PointCollection collection in points )
            {
                // for a polygon we need at least 3 points
                if ( collection.Count == 0 
                    || ( fill && collection.Count < 3 ) )
                {
                    continue;
                }
                PolyLineSegment segment = new PolyLineSegment( ) { Points = collection };
                PathFigure figure = new PathFigure();
                figure.IsFilled = fill;
                figure.IsClosed = fill;
                // The first point is the figure's start and is also the first point of the
                // segment.
                figure.StartPoint = collection[ 0 ];
                figure.Segments.Add( segment );
                geometry.Figures.Add( figure );
            }
            // The result may have no figures when every collection was skipped; it is still
            // returned, not null.
            return geometry;
        }



        internal void ShapeStyleSelectorChanged( StyleSelector styleSelector )
        {
            // Only stored; the new selector takes effect the next time ApplyStyling runs.
            this._shapeStyleSelector = styleSelector;
        }

        internal void ShapeStyleChanged( Style shapeStyle )
        {
            this._shapeStyle = shapeStyle;
        }


        internal List<ShapeHitRegion> ShapeHitRegions 
        {
            get
            {
                return this._shapeHitRegions;
            }
        }

        internal void ProvideBounds( double[] boundsLeft, double[] boundsTop, double[] boundsRight, double[] boundsBottom )
        {
            this._boundsLeft = boundsLeft;
            this._boundsTop = boundsTop;
            this._boundsRight = boundsRight;
            this._boundsBottom = boundsBottom;

            // Clearing here drops the previous pass's hit regions, so AddShape calls that follow
            // rebuild them from scratch.
            this._shapeHitRegions.Clear();
            
        }





        internal virtual void UpdateClipRect( )
        {
            Rect viewport = this.Viewport;
            // A temporary Path with the current style gives the stroke thickness the style would
            // produce; inflating the viewport by it keeps edge strokes from being clipped.
            Path path = new Path( ) { Style = this._shapeStyle };
            this.ShapeModel.ClipRect = RectUtil.Inflate( viewport, path.StrokeThickness );
        }

		///<summary>
		/// Handles the visibility change event.
		///</summary>
        public override void VisibilityChanged( )
        {
            base.VisibilityChanged( );
            // The root canvas takes the series' Visibility, so shapes and markers on it show or
            // hide together.
            if ( this.RootCanvas != null )
                this.RootCanvas.Visibility = this.Model.Visibility;
        }

        protected internal override void ExportViewShapes( object svd )
        {

            if ( this.Elements.Active == null )
            {
                return;
            }

            // Ids use the active-list index, so a collapsed element leaves a gap in the shapeN
            // numbering.
            for ( int i = 0; i < this.Elements.Active.Count; i++ )
            {
                Path element = this.Elements.Active[ i ] as Path;

                if ( element != null && element.Visibility != Visibility.Collapsed )
                {
                    // Only Path elements are exported, each with the id "shape" plus its index and
                    // the single tag Main.
                    this.Model.SeriesVisualDataManager.ExportPathData( svd, element, "shape" + i.ToString(), new string[] { "Main" } );
                }
            }
        }







        #endregion //Protected/Private
        #endregion //Methods
    }
}
