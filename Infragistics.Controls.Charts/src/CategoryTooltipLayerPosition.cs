using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Charts
{
	/// <summary>
	/// Specifies the position of the <see cref="CategoryTooltipLayerBase"/> content relative to the indicated cursor position.
	/// </summary>
	/// <remarks>
	/// <para class="body">This enum is used to identify the position to place the tooltip with respect to an indicated cursor position. The Auto
	/// is the default selection and will try to default automatically to an appropriate value based on the <see cref="CategoryTooltipLayerBase.CategoryMode"/>.
	/// If the CategoryMode is category or category vertical then this will default to <see cref="CategoryTooltipLayerPosition.InsideEnd"/>.
	/// </para>
	/// </remarks>
	[DontHide]
	[XamWidget]
	[UwpWidget]
	[WFWidget]
	public enum CategoryTooltipLayerPosition
	{
		/// <summary>
		/// Automatically decide the best location for the tooltip folked on the indicated mode and position.
		/// </summary>
		Auto,

		/// <summary>
		/// Position before the start of the range.
		/// </summary>
		OutsideStart,

		/// <summary>
		/// Position after the start of the range.
		/// </summary>
		InsideStart,

		/// <summary>
		/// Position before the end of the range.
		/// </summary>
		InsideEnd,

		/// <summary>
		/// Position after the end of the range.
		/// </summary>
		OutsideEnd,
	}
}
