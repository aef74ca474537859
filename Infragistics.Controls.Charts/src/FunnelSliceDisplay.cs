using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Charts
{
	/// <summary>
	/// The display modes of <see cref="SliceLayout"/>.
	/// </summary>
	/// <remarks>
	/// <para class="body">In order to evenly distribute slice data which might be skewed,
	/// FunnelSlice.Display can be used to determine how the slice would display it's data.
	/// This allows developers to switch between modes which may evenly distribute the 
	/// slice data across the funnel chart.  The examples below highlight the effect the available
	/// options are applied to slice layout.
	/// </para> 
	/// </remarks>
	[DontHide]
	[TSWidget]
	[XamWidget]
	[UwpWidget]
	[WFWidget]
	public enum FunnelSliceDisplay
	{

		/// <summary>
		/// Removes obvious change in slice size throughout visualization so that auto-
		/// generated or data player-driven items are evenly spread throughout 
		/// the FunnelChart.  FunnelSliceDisplay can be used in this mode to
		/// switch display modes or disable use of the weighting algorithms
		/// all together.
		/// </summary>
		Uniform,

		/// <summary>
		/// Resizes slices so that vertical gaps are equalized for each slice, 
		/// but the widths of slices are still distributed across the chart.  
		/// This may be desirable for larger data sets.
		/// </summary>
		Weighted
	}
}
