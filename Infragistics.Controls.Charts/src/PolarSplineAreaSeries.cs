/*
 * Defines a closed, smoothed, filled polar series whose curve tension is the Stiffness dependency
 * property. A change to Stiffness flows from the property-changed callback through
 * RaisePropertyChanged into PropertyUpdatedOverride, which re-renders the series. RenderPoints
 * clears the previous shape and draws the spline area from the frame's points. It then applies any
 * per-series style override and styles the outline path and the fill path separately, scaling the
 * fill's opacity by the area fill opacity.
 */
using System;
using System.Runtime.CompilerServices;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Shapes;

namespace Infragistics.Controls.Charts
{
	/// <summary>
	/// Displays a collection of sample values along a polar axis.
	/// </summary>
	/// <remarks>
	/// A polar spline area series displays data items along a polar axis as a closed, smoothed and filled area.
	/// Each chart value corresponds to one pole. 
	/// Angle and radius axes can be configured explicitly to customize the label-positioning
	/// and window-zooming behavior. 
	/// The appearance of the chart may be customized by applying full 
	/// or partial style assignments to the shape of the data points and markers. 
	/// A polar spline area series can be added to a <see cref="XamDataChart"/> in one of two ways:
	/// explicitly, by constructing and adding an instance of the series type in XAML or code; or
	/// implicitly, by providing a ItemsSource to the chart and adopting the automatically
	/// generated series. 
	/// </remarks>
	public sealed class PolarSplineAreaSeries : PolarLineSeriesBase
	{
		#region Member Variables

		/// <summary>
		/// Must match the name registered for StiffnessProperty, since PropertyUpdatedOverride
		/// compares against this string to decide whether to re-render.
		/// </summary>
		internal const string StiffnessPropertyName = "Stiffness";

		#endregion

		#region Constructor

		/// <summary>
		/// Creates a new instance of <see cref="PolarSplineAreaSeries"/>.
		/// </summary>
		public PolarSplineAreaSeries()
		{
			// Points the WPF default style lookup at this type so that the series gets its own
			// template.
			DefaultStyleKey = typeof( PolarSplineAreaSeries );
		}

		#endregion

		#region Static fields

		#region StiffnessProperty

		/// <summary>
		/// A generic stiffness property where in terms of tension.
		/// Higher values mean stiffer curve. Specific spline series
		/// can add extra parameters for a more concrete handling of the curve,
		/// such as natural cubic, periodic cubic...etc.
		/// </summary>
		public static readonly DependencyProperty StiffnessProperty = DependencyProperty.Register( "Stiffness", typeof( double ), typeof( PolarSplineAreaSeries ), new PropertyMetadata( 0.5d, ( sender, e ) =>
		{
			( (PolarSplineAreaSeries)sender ).RaisePropertyChanged( StiffnessPropertyName, e.OldValue, e.NewValue );
		} ) );

		#endregion

		#endregion

		#region Public properties

		#region Stiffness

		/// <summary>
		/// Gets or sets the tension of the spline curve; higher values mean a stiffer curve.
		/// </summary>
		[WidgetDefaultNumber( 0.5 )]
		public double Stiffness
		{
			get
			{
				// Reads the dependency property, so the value is 0.5 until it is set, as
				// registered in the property metadata.
				return (double)GetValue( StiffnessProperty );
			}
			set
			{
				// Setting a different value triggers the metadata callback, which raises the
				// property change that leads to a re-render.
				SetValue( StiffnessProperty, value );
			}
		}

		#endregion

		#region IsArea

		/// <summary>
		/// Always returns true, this series is an area series.
		/// </summary>
		public override bool IsArea
		{
			get
			{
				return true;
			}
		}

		#endregion

		#region IsSpline

		/// <summary>
		/// Always returns true, this series is a spline series.
		/// </summary>
		public override bool IsSpline
		{
			get
			{
				return true;
			}
		}

		#endregion

		#endregion

		#region Protected methods

		/// <summary>
		/// Returns a new instance of the PolarSplineAreaSeries
		/// </summary>
		/// <remarks>
		/// This instance can be used to clone series, see <see cref="Series.Clone()"/> and <see cref="Series.IsCloneable"/>.
		/// </remarks>
		protected override Series CreateCloneInstance()
		{
			return new PolarSplineAreaSeries();
		}

		#region ShouldUseDashedStyleHighlightedValueGhost

		/// <summary>
		/// This method is used to see whether for the particular series type you want to use
		/// dashed style offset ghost item or end style offset ghost item. For normal type of charts, 
		/// it will use end style offset which will only highlight the last element, for polar type 
		/// or interpolated series it will do dashed that will generate the markers at the appropriate
		/// point.
		/// </summary>
		/// <returns></returns>
		protected override bool ShouldUseDashedStyleHighlightedValueGhost( )
		{
			// Returns false, so the end-style ghost is used rather than the dashed style that the
			// summary above describes for polar series.
			return false;
		}


		#endregion  // ShouldUseDashedStyleHighlightedValueGhost

		#region IsClosed

		/// <summary>
		/// Always returns true, the spline area is closed.
		/// </summary>
		protected override bool IsClosed
		{
			get
			{
				// Fixed at true, so the area is always drawn closed.
				return true;
			}
		}

		#endregion

		#region ClearPoints

		/// <summary>
		/// Clears the rendered spline area of the given view.
		/// </summary>
		/// <param name="view"></param>
		protected override void ClearPoints( SeriesView view )
		{
			( (PolarSplineAreaSeriesView)view ).ClearPolarSplineArea();
		}

		#endregion

		#region PropertyUpdatedOverride

		/// <summary>
		/// Re-renders the series when the stiffness changes.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="propertyName"></param>
		/// <param name="oldValue"></param>
		/// <param name="newValue"></param>
		protected override void PropertyUpdatedOverride( object sender, string propertyName, object oldValue, object newValue )
		{
			// The base runs first, so its handling of every property is kept; the stiffness case
			// only adds a redraw on top of it.
			base.PropertyUpdatedOverride( sender, propertyName, oldValue, newValue );
			if ( propertyName == StiffnessPropertyName )
			{
				// Stiffness is read only when RenderPoints builds the curve, so without this call
				// a new value would not show until some unrelated redraw.
				RenderSeries( false );
			}
		}

		#endregion

		#endregion

		#region Internal properties


		#region PolarSplineAreaView
		[TSSuppressSynthesizedInitializer]
		internal PolarSplineAreaSeriesView PolarSplineAreaView
		{
			get;
			set;
		}
		#endregion

		#endregion

		#region Internal methods

		#region CreateView

		/// <summary>
		///  Creates the corresponding visual for this series
		/// </summary>
		/// <returns></returns>
		protected override SeriesView CreateView()
		{
			return new PolarSplineAreaSeriesView( this );
		}

		#endregion

		#region OnViewCreated

		/// <summary>
		/// Called when the view for this series is created to setup additional elements
		/// </summary>
		/// <param name="view"></param>
		protected internal override void OnViewCreated( SeriesView view )
		{
			base.OnViewCreated( view );
			// The view property is assigned only here, so it is unset before the view has been
			// created.
			this.PolarSplineAreaView = (PolarSplineAreaSeriesView)view;
		}

		#endregion

		#region RenderPoints

		internal override void RenderPoints( PolarFrame frame, PolarBaseView view )
		{
			// Clearing comes before the empty check, so a frame with no points leaves no stale
			// area from the previous render.
			ClearPoints( view );
			if ( frame.Points.Count < 1 )
			{
				return;
			}

			PolarSplineAreaSeriesView splineAreaView = (PolarSplineAreaSeriesView)view;
			// The current Stiffness is passed in on every render, for example 0.5 by default.
			splineAreaView.RenderPolarSplineArea( frame.Points, this.Stiffness );

			this.RenderManager.InitPolarRenderSettings( this, this.ShouldOverridePolarStyle(), new GetCategoryItemsHandler( this.GetPolarItems ) );
			// Non-null override args after initialization mean that a per-series style override is
			// in effect.
			bool isCustomStyle = this.RenderManager.OverrideArgs != null;
			if ( isCustomStyle )
			{
				// Index -1 with the angle column count asks for the whole-series range, as in the
				// -1 case of PopulateArgsBounds, so one style covers the whole area.
				this.PerformPolarStyleOverride( -1, this.AngleColumn.Count, view.IsThumbnailView );
			}

			// The outline and the fill are separate paths, so the two SetShapeAppearance calls
			// below use a different set of flags for each.
			Path polyline = splineAreaView.Polyline;
			Path polygon = splineAreaView.Polygon;
			this.RenderManager.SetShapeAppearance( polyline, true, false, true, true );
			this.RenderManager.SetShapeAppearance( polygon, false, true, false, false );
			// The fill opacity is the product of the render opacity and the area fill opacity; for
			// example, 0.8 × 0.5 gives 0.4.
			polygon.Opacity = this.RenderManager.ActualRenderOpacity * this.ActualAreaFillOpacity;
		}

		#endregion

		#endregion
	}
}
