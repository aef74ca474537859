using System.Runtime.CompilerServices;
using Infragistics.Controls.Charts;

namespace Infragistics.Controls.Charts
{
	/// <summary>
	/// This enum defines the ways that callouts can be configured in the <see cref="T:Infragistics.Controls.Charts.XamDataChart"/>.
	/// </summary>
	[DontHide]
	[XamWidget]
	[UwpWidget]
	[WFWidget]
	public enum AutoCalloutVisibilityMode
	{
		/// <summary>
		/// In this mode, the <see cref="T:Infragistics.Controls.Charts.XamDataChart"/> picks a value that it thinks is most appropriate.
		/// </summary>
		Auto = 0,
		/// <summary>
		/// In this mode, callouts for different series are drawn without regard for each other.
		/// </summary>
		Normal = 1,
		/// <summary>
		/// In this mode, callouts for series are drawn on separate lanes based on angle.
		/// </summary>
		DedicatedLanes = 2
	}
}
