/*
 * Series drawn as markers only. HasOnlyMarkers is always true, and hit testing looks only at
 * markers. CreateView supplies a PointSeriesView, which OnViewCreated stores in PointView. When
 * the marker fill settings are Auto, the fill matches the marker outline and its opacity is 0.7.
 */
using System.Windows;

namespace Infragistics.Controls.Charts
{
	/// <summary>
	/// Represents a PointSeries series that can be placed on the XamDataChart control.
	/// </summary>
	public sealed class PointSeries : HorizontalAnchoredCategorySeries
	{
		#region Overrides

		#region protected

		#region CreateCloneInstance

		/// <summary>
		/// Creates a new instance of the <see cref="PointSeries"/> used in the <see cref="Clone()"/> implementation.
		/// </summary>
		/// <returns> An instance of the <see cref="PointSeries"/>.</returns>
		protected override Series CreateCloneInstance()
		{
			// Only a fresh empty series is created here. Copying property values is left to the
			// Clone machinery that calls it.
			return new PointSeries();
		}

		#endregion // CreateCloneInstance

		#endregion // protected

		#endregion // Overrides

		#region Public

		#region Properties

		#region HasOnlyMarkers

		/// <summary>
		/// Gets a Boolean representing whether this series
		/// has only markers and no Lines, Areas, or etc., regardless of whether
		/// MarkerType is set.
		/// </summary>
		public override bool HasOnlyMarkers
		{
			get
			{
				return true;
			}
		}

		#endregion // HasOnlyMarkers

		#endregion //Properties

		#endregion // Public

		#region Internal

		protected override SeriesView CreateView()
		{
			return new PointSeriesView(this);
		}

		/// <summary>
		/// Null until OnViewCreated runs.
		/// </summary>
		internal PointSeriesView PointView { get; set; }

		protected internal override void OnViewCreated(SeriesView view)
		{
			base.OnViewCreated(view);
			// The cast relies on the view coming from CreateView, which always builds a
			// PointSeriesView.
			this.PointView = (PointSeriesView)view;
		}

		#endregion

		public PointSeries()
		{
			// Makes the default style be looked up under the PointSeries type rather than the base
			// series type.
			this.DefaultStyleKey = typeof(PointSeries);
		}

		/// <summary>
		/// This is the opacity value used in the ResolvedMarkerFillOpacity when the user has set
		/// the MarkerFillOpacity as Auto.
		/// </summary>
		protected override double ResolveDefaultMarkerFillOpacity()
		{
			return 0.7;
		}

		protected internal override MarkerFillMode ResolveMarkerFillMode()
		{
			// special case. - For PointsSeries.
			if (this.MarkerFillMode == MarkerFillMode.Auto)
			{
				// Auto is turned into MatchMarkerOutline. Any explicit mode falls through to the
				// base resolution.
				return MarkerFillMode.MatchMarkerOutline;
			}

			return base.ResolveMarkerFillMode();
		}

		/// <summary>
		/// Determine if a position is over one of the markers (MarkerTemplate) for a series.
		/// </summary>
		public override bool TestHit(Point position, bool isFinger)
		{
			// The screen position is converted to world coordinates before the value lookup.
			this.GetSeriesValuePosition(ToWorldPosition(position), true, false);

			// Only markers count for a hit. There is no line or area test, matching
			// HasOnlyMarkers.
			if (this.TestMarkersOver(position, isFinger))
			{
				return true;
			}

			return false;
		}

		protected override void PropertyUpdatedOverride(object sender, string propertyName, object oldValue, object newValue)
		{
			base.PropertyUpdatedOverride(sender, propertyName, oldValue, newValue);
		}
	}
}
