namespace Infragistics.Controls.DataSource
{
	using System.Runtime.CompilerServices;
	/// <summary>
	/// Enumerates the types of joins one can do when joining data sources.
	/// </summary>
	/// <remarks>This follows the simple flat data joining definitions of standard flat joins types.</remarks>
	[TSWidget(DontHide=true), DontHide]
	public enum FlatDataProviderJoinType : int
	{
		/// <summary>
		/// Perform a strict join, wherein the resultant data only contains items that exist in both right and left data sets.
		/// </summary>
		Join = 0,

		/// <summary>
		/// Left join, merging the right data set into the left wherein matches are found and taking everything on the left, whether a match is found or not.
		/// </summary>
		Left  = 1,

		/// <summary>
		/// Right join, merging the left data set into the right wherein matches are found and taking everything on the right, whether a match is found or not.
		/// </summary>
		Right  = 2,
	}
}
