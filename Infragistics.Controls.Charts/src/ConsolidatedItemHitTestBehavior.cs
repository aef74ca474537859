using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Charts
{
	/// <summary>
    /// Specifies the type of behavior for hit tests passed through the ChartItemSelector
    /// to the series parent of the selector.
	/// </summary>
	[DontHide]
	[XamWidget]
	[UwpWidget]
	[WFWidget]
	public enum ConsolidatedItemHitTestBehavior
	{
		/// <summary>
		/// The item will be hit tested as the consolidated item.
		/// </summary>
		Basic,

		/// <summary>
		/// The item will be hit tested to the individual item, by identifying the item collected using the nearest items y-value instead of the most frequent.
		/// </summary>
		NearestY
	}
}
