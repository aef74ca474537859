using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Charts {
    /// <summary>
    /// Determines how the chart looks for the closest data items to the cursor. 
    /// </summary>
    [DontHide]
    [WFWidget]
    public enum HighlightingMode {
		/// <summary>
		/// The closest data markers or shapes to the cursor are highlighted ignoring any separation between the cursor and those data items.
		/// </summary>
		Closest,

		/// <summary>
		/// The chart will return only items that are directly under the cursor. If none are under the cursor then none is highlighted until another item passes under the cursor.
		/// </summary>
		DirectlyOver,
    }
}
