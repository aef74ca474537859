using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Charts
{
	/// <summary>
	/// Specifies the consolidated items position value used by <see cref="ChartItemSelector"/> class. It identifies the position of the aggregated set
	/// of values that are visualized when the user takes an action on the consolidated (<see cref="ChartItemSelector.Item"/>) item.
	/// </summary>
	#region Documentation
	/// <remarks> 
	/// <b>RELATED TOPICS: 
	///<see cref="ChartItemSelector.Item"/>, 
	///<see cref="ChartItemSelector.ConsolidatedItemsPosition"/>, 
	///<see cref="ChartItemSelector.ConsolidatedItemsValues"/>, 
	///<see cref="ChartItemSelector.ConsolidatedItemsCount"/>.</b>
	/// </remarks> 
	#endregion
	[XamWidget]
	[UwpWidget]
	[WFWidget]
	public enum ConsolidatedItemsPosition
	{
		/// <summary>
		/// Position at the minimum of the consolidated items.
		/// </summary>
		Minimum = 0,

		/// <summary>
		/// Position at the maximum of the consolidated items.
		/// </summary>
		Maximum = 1,

		/// <summary>
		/// Position at the median of the consolidated items.
		/// </summary>
		Median = 2,

		/// <summary>
		/// Position at the relative minimum of the consolidated items.
		/// </summary>
		RelativeMinimum = 3,

		/// <summary>
		/// Position at the relative maximum of the consolidated items.
		/// </summary>
		RelativeMaximum = 4
	}
}
