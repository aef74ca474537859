using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Charts
{
	/// <summary>
	///  Specifies the type of algorithm to use to calculate the final value for <see cref="NumericCategorySeries.FinalValue"/>.
	/// </summary>
	/// <seealso cref="CategorySeries.FinalValueLayer"/>
	/// <seealso cref="CategorySeries.ShowFinalValue"/>
	#region Documentation
	/// <remarks>
	/// <para>
	/// The values provided for this enum allow you to specify the kind of 
	/// algorithm used to calculated <see cref="NumericCategorySeries.FinalValue"/>.
	/// </para>
	/// <para>
	/// <b>RELATED TOPICS: <see cref="CategorySeries.ShowFinalValue"/>,
	/// <see cref="NumericCategorySeries.FinalValue"/>,
	/// <see cref="CategorySeries.FinalValueLayer"/>.</b>
	/// </para>
	/// </remarks> 
	#endregion
	[DontHide]
	[XamWidget]
	[UwpWidget]
	[WFWidget]
	public enum FinalValueSelectionMode
    {
		/// <summary>
		/// The control automatically uses AutoBestMatch.
		/// </summary>
        Auto,

		/// <summary>
		/// Use sorted category index to pick up the final value.
		/// </summary>
		FinalVisible,

		/// <summary>
		/// Use sorted category index to pick up the final value and does interpolation if possible.
		/// </summary>
		FinalVisibleInterpolated,

		/// <summary>
		/// Use the true sorted last category item in the sorted items collection. The corresponding
		/// interpolation layer uses this approach too even when interpolation mode is specified.
		/// </summary>
		[SwiftClientName("trueFinal")]
		[DartClientName("trueFinal")]
		Final,
	}
}
