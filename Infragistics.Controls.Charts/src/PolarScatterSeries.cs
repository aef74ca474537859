/*
 * Defines a polar series that draws only markers. It supplies its own default style key, clone
 * instance and view, keeps a typed reference to that view, and resolves the marker fill defaults.
 * The chart calls CreateView and then passes the result to OnViewCreated. The cast in
 * OnViewCreated therefore depends on CreateView returning a PolarScatterSeriesView, and the view
 * property stays unset until that call has run.
 */
using System.Runtime.CompilerServices;
using System.Windows;

namespace Infragistics.Controls.Charts
{
    ///<summary>
    ///Displays a collection of sample values along a polar axis.
    ///</summary>
    ///<remarks>
    ///<para>
    ///A polar scatter series displays individual data items along a polar axis. Each chart value corresponds to one pole. 
    ///Polar scatter series always use the angle axis for their categories and the radius axis for their values. 
    ///Angle and radius axes can be configured explicitly to customize the label-positioning and window-zooming behavior. 
    ///The appearance of the chart may be customized by applying full or partial style assignments to the shape of the data points and markers.
    ///A polar scatter series can be added to a <see cref="XamDataChart"/> in one of two ways: explicitly, by constructing and adding an instance of the series type in XAML or code; or implicitly, by providing a 
    ///<see cref="XamDataChart.ItemsSource"/> to the chart and adopting the automatically generated series.
    ///</para>
    ///</remarks>
    public sealed class PolarScatterSeries : PolarBase
    {
		#region Constructor

		/// <summary>
		/// Creates a new instance of <see cref="PolarScatterSeries"/>.
		/// </summary>
		public PolarScatterSeries()
		{
			// WPF finds the default template by this key, so setting it to this type makes the
			// series use its own style rather than the one keyed for PolarBase.
			DefaultStyleKey = typeof( PolarScatterSeries );
		}

		#endregion

		#region Protected methods

		#region CreateCloneInstance
		/// <summary>
		/// Returns a new instance of <see cref="PolarScatterSeries"/>.
		/// </summary>
		/// <remarks>
		/// This instance can be used to clone series, see <see cref="Series.Clone()"/> and <see cref="Series.IsCloneable"/>.
		/// </remarks>
		protected override Series CreateCloneInstance( )
		{
			// Only a bare instance is built here; no property values are set on it.
			return new PolarScatterSeries( );
		}

		#endregion

		#region HasOnlyMarkers
		/// <summary>
		/// Always returns true, this series is comprised of only markers.
		/// </summary>
		public override bool HasOnlyMarkers
		{
			get
			{
				// Because this is always true, the series has no line or area shape, only its
				// markers.
				return true;
			}
		}

		#endregion

		#region CreateView

		/// <summary>
		///  Creates the corresponding visual for this series
		/// </summary>
		/// <returns></returns>
		protected override SeriesView CreateView()
		{
			return new PolarScatterSeriesView( this );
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
			// An invalid cast is thrown here if a view of any other type is passed in.
			PolarScatterView = (PolarScatterSeriesView)view;
		}

		#endregion

		#endregion

		#region Internal Properties

		#region PolarScatterView
		[TSSuppressSynthesizedInitializer]
		internal PolarScatterSeriesView PolarScatterView
		{
			get;
			set;
		}
		#endregion

        #endregion

        #region Internal methods

		#region ResolveDefaultMarkerFillOpacity
		/// <summary>
		/// Default opacity of the marker fill.
		/// </summary>
		protected override double ResolveDefaultMarkerFillOpacity()
		{
			// At 0.7, a marker fill lets 30% of whatever lies beneath it show through.
			return 0.7;
		}

		#region ResolveMarkerFillMode

		/// <summary>
		/// Returns the <see cref="MarkerFillMode"/> that should be used for this series.
		/// </summary>
		protected internal override MarkerFillMode ResolveMarkerFillMode()
		{
			// Only Auto is remapped: with Auto the fill matches the marker outline, and any
			// explicitly set mode goes to the base resolution unchanged.
			return MarkerFillMode.Auto == this.MarkerFillMode ?
				MarkerFillMode.MatchMarkerOutline : base.ResolveMarkerFillMode();
		}

		#endregion // ResolveMarkerFillMode

		#endregion

		#endregion // Internal methods
	}
}
