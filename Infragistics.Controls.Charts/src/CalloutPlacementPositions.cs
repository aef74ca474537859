using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Charts
{
	/// <summary>
	/// Specifies positions where a callout can be placed.
	/// </summary>
	[DontHide]
	[XamWidget]
	[UwpWidget]
	[WFWidget]
	public enum CalloutPlacementPositions
	{
		/// <summary>
		/// Specifies that callout can be placed to the top of its target.
		/// </summary>
		Top = 0,

		/// <summary>
		/// Specifies that callout can be placed to the left of its target.
		/// </summary>
		Left = 1,

		/// <summary>
		/// Specifies that callout can be placed to the right of its target.
		/// </summary>
		Right = 2,

		/// <summary>
		/// Specifies that callout can be placed to the bottom of its target.
		/// </summary>
		Bottom = 3,

		/// <summary>
		/// Specifies that callout can be placed to the top left of its target.
		/// </summary>
		TopLeft = 4,

		/// <summary>
		/// Specifies that callout can be placed to the top right of its target.
		/// </summary>
		TopRight = 5,

		/// <summary>
		/// Specifies that callout can be placed to the bottom left of its target.
		/// </summary>
		BottomLeft = 6,

		/// <summary>
		/// Specifies that callout can be placed to the bottom right of its target.
		/// </summary>
		BottomRight = 7,
	}
}
