using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Charts
{
	/// <summary>
	/// Identifies which side of a point to display error bars.
	/// </summary>
    [DontHide]
    [WFWidget]
    public enum EnableErrorBars
	{
		/// <summary>
		/// Indicates no bars are to be drawn.
		/// </summary>
        None,

		/// <summary>
		/// Indicates bars are drawn in both directions from a point.
		/// </summary>
        Both,

		/// <summary>
		/// Indicates bars are drawn towards the positive direction from a point.
		/// </summary>
        Positive,

		/// <summary>
		/// Indicates bars are drawn towards the negative direction from a point.
		/// </summary>
        Negative,
	}
}
