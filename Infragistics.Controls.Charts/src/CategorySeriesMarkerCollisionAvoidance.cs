using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Charts
{
    /// <summary>
    /// Language neutral wrapper for the CategorySeries MarkerCollisionAvoidance property on VB and Javascript frameworks (MarkerCollisionAvoidance)
    /// </summary>
    [XamWidget]
    [UwpWidget]
    [DontHide]
    [WFWidget]
    public enum CategorySeriesMarkerCollisionAvoidance
	{
		/// <summary>
		/// No marker collision avoidance behavior.
		/// </summary>
        None = 0,

		/// <summary>
		/// Markers are omitted during data rendering when item density is determined to reach certain threshold.  This threshold is determined by series data span, data size, and window width in device independent units.  The visibility of the markers can be explicitly set by manually setting MarkerVisibility directly.
		/// </summary>
		Omit = 1,
	} 
}
