using System.Runtime.CompilerServices;
using Infragistics.Controls.Charts;

namespace Infragistics.Controls.Charts
{
	/// <summary>
	/// This enum defines the shapes that the <see cref="T:Infragistics.Controls.Charts.XamDataLegendItemBadge"/> can take.
	/// </summary>

	[DontHide]
	[XamWidget]
	[UwpWidget]
	[HybridJavaWidget]
	[WFWidget]
	internal enum ActualLegendItemBadgeShape
	{
		/// <summary>
		/// This value indicates that the <see cref="T:Infragistics.Controls.Charts.XamDataLegendItemBadge"/> will take the shape of a circle.
		/// </summary>
		CircleShape,

		/// <summary>
		/// This value indicates that the <see cref="T:Infragistics.Controls.Charts.XamDataLegendItemBadge"/> will take the shape of a line with a marker shape through its center.
		/// </summary>
		LineWithMarker,

		/// <summary>
		/// This value indicates that the <see cref="T:Infragistics.Controls.Charts.XamDataLegendItemBadge"/> will take the shape of a markerless line.
		/// </summary>
		LineMarkerless,
		/// <summary>
		/// This value indicates that the <see cref="T:Infragistics.Controls.Charts.XamDataLegendItemBadge"/> will take the shape of a rectangular bar.
		/// </summary>
		BarShape,
		/// <summary>
		/// This value indicates that the <see cref="T:Infragistics.Controls.Charts.XamDataLegendItemBadge"/> will take the shape of a rectangular column.
		/// </summary>
		ColumnShape,

		/// <summary>
		/// This value indicates that the <see cref="T:Infragistics.Controls.Charts.XamDataLegendItemBadge"/> will take the shape of a square.
		/// </summary>
		SquareShape,

		/// <summary>
		/// This value indicates that the <see cref="T:Infragistics.Controls.Charts.XamDataLegendItemBadge"/> will take the shape of a square that has an upper and lower whisker.
		/// </summary>
		SquareFinancial,
		/// <summary>
		/// This value indicates that the <see cref="T:Infragistics.Controls.Charts.XamDataLegendItemBadge"/> will take the shape of a square that has an upper and lower whisker.
		/// </summary>
		SquareIndicator,

		/// <summary>
		/// This value indicates that the <see cref="T:Infragistics.Controls.Charts.XamDataLegendItemBadge"/> will take the shape of the <see cref="P:Infragistics.Controls.Charts.Series.MarkerTemplateResolved">series marker template.</see>
		/// </summary>
		MarkerShape,

		/// <summary>
		/// This value indicates that the <see cref="T:Infragistics.Controls.Charts.XamDataLegendItemBadge"/> will have no visual definition.
		/// </summary>
		HiddenShape

	}
}
