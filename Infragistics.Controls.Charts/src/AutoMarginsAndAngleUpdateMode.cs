using System.Runtime.CompilerServices;
using Infragistics.Controls.Charts;

namespace Infragistics.Controls.Charts
{
	/// <summary>
	/// This enum defines when automatic margins and angles are updated in the <see cref="T:Infragistics.Controls.Charts.XamDataChart"/>.
	/// </summary>
	[DontHide]
	[XamWidget]
	[UwpWidget]
	[WFWidget]
	public enum AutoMarginsAndAngleUpdateMode
	{
		/// <summary>
		/// In this mode, <see cref="T:Infragistics.Controls.Charts.XamDataChart"/> chooses to update the margins and angles when a certain scenario dictates. In this mode, 
		/// it will update when data changes, labels change or items source changes. 
		/// </summary>
		None = 0,

		/// <summary>
		/// In this mode, aside from doing what the None mode does,
		/// <see cref="T:Infragistics.Controls.Charts.XamDataChart"/> will also try to update the margins and angles if the
		/// size is changing.
		/// 
		/// NOTE: This setting will not be able to calculate the angles doing the base layout,
		/// so it will be done in a second layout step, so there may be some flickering when the properties change.
		/// </summary>
		SizeChanging = 1,

		/// <summary>
		/// In this mode, aside from doing what the None mode does,
		/// <see cref="T:Infragistics.Controls.Charts.XamDataChart"/> will also update the margins and angles
		/// if the size or zoom level is changing. You may want to use this mode for for category axes.
		/// 
		/// NOTE: This setting will not be able to calculate the angles doing the base layout,
		/// so it will be done in a second layout step, so there may be some flickering when the properties change.
		/// </summary>
		SizeChangingAndZoom = 2
	}
}
