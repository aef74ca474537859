using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Theming.Implementation
{
	/// <summary>
	/// Determines the element sizes based on which the spacing is calculated.
	/// </summary>
	[DontHide]
	[XamWidget, UwpWidget, WFWidget, HybridJavaWidget]
	public enum ControlDisplayDensity
	{
		/// <summary>
		/// ControlDisplayDensity.Auto is treated as Cosy.
		/// </summary>
		Auto,

		/// <summary>
		/// Comfortable displaying density.
		/// </summary>
		Comfortable,

		/// <summary>
		/// Cosy displaying density.
		/// </summary>
		Cosy,

		/// <summary>
		/// Compact displaying density.
		/// </summary>
		Compact
	}
}
