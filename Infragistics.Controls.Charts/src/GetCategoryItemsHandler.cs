using System.Runtime.CompilerServices;


namespace Infragistics.Controls.Charts
{
	/// <summary>
    /// Represents the delegate that returns a list of items in the specified range.
	/// </summary>
	[XamWidget]
	[UwpWidget]
	[WFWidget]
	[SwiftWidget]
	[DartWidget]
	[JAVAWidget]
	public delegate object[] GetCategoryItemsHandler(int orderedStartIndex, int orderedEndIndex);
}
