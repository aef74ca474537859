using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Charts
{
	/// <summary>
	/// This enum defines the different ways that a series in a <see cref="P:Infragistics.Controls.Charts.CategoryAnnotationLayerBase.AnnotatedSeries"/> collection can be rendered to use a different appearance than its normal style.
	/// </summary>
	[DontHide]
	[UwpWidget]
	[XamWidget]
	[WFWidget]
	[HybridJavaWidget]
	public enum AnnotationAppearanceMode
	{
		/// <summary>
		/// A managed default appearance.
		/// </summary>
		Auto = 0,

		/// <summary>
		/// A mode causing the series to be drawn using a brightness shifted brush of the same hue.
		/// </summary>
		BrightnessShift = 1,

		/// <summary>
		/// A mode causing the series to be drawn using a saturation shifted brush of the same hue.
		/// </summary>
		SaturationShift = 2,

		/// <summary>
		/// A mode causing the series to be drawn using a dashed outline, but not re-stylizing the interior.
		/// </summary>
		DashPattern = 3,

		/// <summary>
		/// A mode causing the series to be drawn using the same hue, but with reduced opacity.
		/// </summary>
		OpacityShift = 4,
	}
}
