using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Charts
{
	/// <summary>
	/// Event used to adjust properties of individual items.
	/// </summary>
	#region Documentation
	/// <remarks>
	/// Use this event to customize individual cells of the data table.  If
	/// providing a suppressed column, rows will not query properties associated with the column item.
	/// </remarks>
	#endregion
	[SwiftWidget]
	[DartWidget]
	[JAVAWidget]
	[UwpWidget]
	[WFWidget]
	[XamWidget]
	public delegate void DataLegendStyleColumnHandler(object sender, DataLegendStylingColumnEventArgs col);

	/// <summary>
	/// Event used to adjust properties of individual items.
	/// </summary>
	#region Documentation
	/// <remarks>
	/// Use this event to customize individual cells of the data table.  If
	/// providing a suppressed row, it would be omitted from the section/section total.
	/// </remarks>
	#endregion
	[SwiftWidget]
	[DartWidget]
	[JAVAWidget]
	[UwpWidget]
	[WFWidget]
	[XamWidget]
	public delegate void DataLegendStyleRowHandler(object sender, DataLegendStylingRowEventArgs row);



	/// <summary>
	/// Event used to adjust properties of individual collections of material
	/// </summary>
	#region Documentation
	/// <remarks>
	/// Use this event to customize sections in the data table.
	/// </remarks>
	#endregion
	[SwiftWidget]
	[DartWidget]
	[JAVAWidget]
	[UwpWidget]
	[WFWidget]
	[XamWidget]
	public delegate void DataLegendSummaryHandler(object sender, DataLegendSummaryEventArgs args);
}
