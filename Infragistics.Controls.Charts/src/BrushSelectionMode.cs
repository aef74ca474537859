using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Charts
{
	/// <summary>
	/// Specifies the type of brush selection mode to use.
	/// </summary>
	/// 
	/// <see cref="BrushScale.Mode"/>
	/// <see cref="BrushScale.Brushes"/>
	[DontHide]
	[XamWidget]
	[UwpWidget]
	[HybridJavaWidget]
	[WFWidget]
	public enum BrushSelectionMode
    {
        /// <summary>
        /// Brushes will be selected directly from the BrushScale's Brushes collection. If there are more
		/// brushes than available Brushes, the index will wrap to available location.
        /// </summary>
        Select,

		/// <summary>
		/// The first brush will be selected directly. If there are more brushes than available Brushes, 
		/// the brushes will be interpolated from the first brush to the last brush, based on the percent
		/// of the value where the brush is being used in the tile.
		/// </summary>
		Interpolate,
    }
}
