using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Theming.Implementation
{
	/// <summary>
	/// Defines the elevation types available for elevated surfaces such as pop-ups and dialogues.
	/// </summary>
	[DontHide]
	[XamWidget, UwpWidget, WFWidget, HybridJavaWidget]
	public enum ElevationMode
	{
		/// <summary>
		/// ElevationMode.Auto is treated as <see cref="ElevationMode.MaterialShadow"/> or <see cref="ElevationMode.HaloShadow"/> depending on the selected <see cref="BaseControlTheme"/>.
		/// </summary>
		Auto,

		/// <summary>
		/// Use MaterialShadow elevation mode.
		/// </summary>
		MaterialShadow,

		/// <summary>
		/// Use HaloShadow elevation mode.
		/// </summary>
		HaloShadow
	}
}
