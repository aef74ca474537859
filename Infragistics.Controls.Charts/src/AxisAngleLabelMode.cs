using System.Runtime.CompilerServices;
using Infragistics.Controls.Charts;

namespace Infragistics.Controls.Charts
{
	/// <summary>
	/// This enum defines the ways that angular axis labels can be positioned in the <see cref="T:Infragistics.Controls.Charts.XamDataChart"/>.
	/// </summary>
	[DontHide]
	[XamWidget]
	[UwpWidget]
	[WFWidget]
	public enum AxisAngleLabelMode
	{
		/// <summary>
		/// In this mode, <see cref="T:Infragistics.Controls.Charts.XamDataChart"/> chooses to either use the Closest or Center modes based on heuristics.
		/// </summary>
		Auto = 0,

		/// <summary>
		/// In this mode, <see cref="T:Infragistics.Controls.Charts.XamDataChart"/> positions labels based on the specified <see cref="P:Infragistics.Controls.Charts.Axis.LabelLocation"/> in relation to the closest domain item angularly speaking.
		/// This will in some cases mean that the position of the label will not have a perfect 1:1 relationship with the <see cref="P:Infragistics.Controls.Charts.AxisLabel.Angle"/> angle, but will have a more
		/// friendly, more proximal relationship to the label itself.
		/// </summary>
		Center = 1,

		/// <summary>
		/// In this mode, <see cref="T:Infragistics.Controls.Charts.XamDataChart"/> positions labels based on the specified <see cref="P:Infragistics.Controls.Charts.Axis.LabelLocation"/> relative to the <see cref="P:Infragistics.Controls.Charts.AxisLabel.Angle"/> angle.
		/// </summary>
		ClosestPoint = 2,
	}
}
