using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Charts
{
	/// <summary>
	/// Specifies the type of brush selection mode to use.
	/// </summary>
	///
	/// <see cref="ColorScale.InterpolationMode" />
	[TSWidget]
	[HybridJavaWidget]
	public enum ColorScaleInterpolationMode
	{
		/// <summary>
		/// The colors will be selectedfrom the ColorScale's Colors collection.
		/// </summary>
		Select,

		/// <summary>
		/// The colors of the color scale will be interpolated in the RGBA color space.
		/// </summary>
		InterpolateRGB,

		/// <summary>
		/// The colors of the color scale will be interpolated in the HSVA color space.
		/// </summary>
		InterpolateHSV
	}
}
