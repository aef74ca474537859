using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Charts
{
	/// <summary>
	/// Specifies the type of hit testing algorithm to use for the <see cref="ChartSeriesMouseButtonEventArgs.ChartHitInfo"/>
	/// and <see cref="ChartSeriesMouseEventArgs.ChartHitInfo"/> properties. 
	/// </summary>
	/// <seealso cref="CategorySeries.HitTestMode"/>
	[DontHide]
	[XamWidget]
	[UwpWidget]
	[WFWidget]
	[HybridJavaWidget]
	public enum ChartHitTestMode
    {
		/// <summary>
		/// When auto is used the control will attempt to choose the best hit testing algorithm to use automatically.
		/// </summary>
		Auto = 0,

		/// <summary>
		/// Use a computational algorithm to hit test.
		/// </summary>
		Computational = 1,

		/// <summary>
		/// Use a color encoding technique to perform the hit testing. This will double the time the chart
		/// must spend rendering, but will ensure consistent results.
		/// </summary>
		ColorEncoded = 2,

		/// <summary>
		/// Use the color encoded technique for exactMatches and fall back
		/// to computational if no exact match is found.
		/// </summary>
		Mixed = 3,

		/// <summary>
		/// Same as Mixed but does inexact matches with the computational algorithm favoring what has already been calculated.
		/// </summary>
		MixedFavoringComputational = 4,
    }
}
