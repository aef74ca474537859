/*
 * Extends the base series render manager with polar-specific style override arguments and index
 * bounds. The two Create methods build the args objects and also keep them in typed public fields,
 * so callers can read the polar args without casting. The Init methods just forward to the base
 * initializers, and PopulateArgsBounds sets the index range that an override applies to.
 */
using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Charts
{
	[WidgetIgnoreDepends( "MarkerSeries" )]
	[WidgetIgnoreDepends( "PolarSeries" )]
	[WidgetIgnoreDepends( "NumericYAxis" )]
	[WidgetIgnoreDepends( "NumericXAxis" )]
	public class PolarSeriesRenderManager : SeriesRenderManager
	{

		#region Properties

		/// <summary>
		/// OverrideArgs for marker style.
		/// </summary>
		public AssigningPolarMarkerStyleEventArgs PolarMarkerOverrideArgs;

		/// <summary>
		/// OverrideArgs for shape style
		/// </summary>
		public AssigningPolarStyleEventArgs PolarOverrideArgs;
		#endregion



		#region Methods

		/// <summary>
		/// Creates marker override args.
		/// </summary>
		/// <returns></returns>
		protected override AssigningSeriesStyleEventArgsBase CreateMarkerOverrideArgs()
		{
			// The field and the returned value are the same object, so a change made through
			// either is seen by the other; each call replaces the previous args.
			this.PolarMarkerOverrideArgs = new AssigningPolarMarkerStyleEventArgs();
			return this.PolarMarkerOverrideArgs;
		}

		/// <summary>
		/// Creates shape style override args.
		/// </summary>
		/// <returns></returns>
		protected override AssigningSeriesShapeStyleEventArgsBase CreateShapeStyleOverrideArgs()
		{
			// Same pattern as the marker args: the typed field always refers to the most recently
			// created shape args.
			this.PolarOverrideArgs = new AssigningPolarStyleEventArgs();
			return this.PolarOverrideArgs;
		}

		/// <summary>
		/// Creates polar marker render settings for render manager.
		/// </summary>
		/// <param name="source"></param>
		/// <param name="shouldOverrideMarkerStyle"></param>
		/// <param name="getItems"></param>
		public void InitPolarMarkerRenderSettings( PolarBase source, bool shouldOverrideMarkerStyle, GetCategoryItemsHandler getItems )
		{
			base.InitMarkerRenderSettings( source, shouldOverrideMarkerStyle, getItems );
		}

		/// <summary>
		/// Creates polar render settings for render manager.
		/// </summary>
		/// <param name="source"></param>
		/// <param name="shouldOverrideCategoryStyle"></param>
		/// <param name="getItems"></param>
		public void InitPolarRenderSettings( Series source, bool shouldOverrideCategoryStyle, GetCategoryItemsHandler getItems )
		{
			base.InitRenderSettings( source, shouldOverrideCategoryStyle, getItems );
		}

		/// <summary>
		/// Populates the bounds of the override args.
		/// </summary>
		/// <param name="args"></param>
		/// <param name="currentIndex"></param>
		/// <param name="valueCount"></param>
		/// <param name="isMarker"></param>
		public void PopulateArgsBounds( AssigningSeriesStyleEventArgsBase args, int currentIndex, int valueCount, bool isMarker )
		{
			// An index of -1 means the whole series, so the range covers 0 to valueCount - 1; for
			// example, valueCount 12 gives 0 to 11.
			if ( currentIndex == -1 )
			{
				args.HasDateRange = false;
				args.StartIndex = 0;
				args.EndIndex = valueCount - 1;
				return;
			}

			// Any other index narrows the range to that one item; the marker branch leaves
			// HasDateRange as it was, while the shape branch clears it.
			if ( isMarker )
			{
				args.StartIndex = currentIndex;
				args.EndIndex = currentIndex;
			}
			else
			{
				args.HasDateRange = false;
				args.StartIndex = currentIndex;
				args.EndIndex = currentIndex;
			}
		}

		#endregion	// Methods
	}
}
