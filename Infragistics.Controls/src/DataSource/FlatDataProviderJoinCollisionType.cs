namespace Infragistics.Controls.DataSource
{
	using System.Runtime.CompilerServices;
	/// <summary>
	/// Enumerates the mechanism by which name collisions should be resolved when joining 2 equally weighted data sources.
	/// </summary>
	/// <remarks>When performing joins of data from two <see cref="FlatDataProvider"/> instances, name collisions can occur
	/// as they can be considered equally ranked, and both claiming the same name-space.</remarks>
	[TSWidget(DontHide=true), DontHide]
	public enum FlatDataProviderJoinCollisionType : int
	{
		/// <summary>
		/// Attempts to auto-resolve collisions by taking a side for each colliding property, using heuristics to make a decision.
		/// </summary>
		Auto = 0,

		/// <summary>
		/// Only take the left hand side value for a colliding property.
		/// </summary>
		LeftOnly  = 1,

		/// <summary>
		/// Only take the right hand side value for a colliding property.
		/// </summary>
		RightOnly  = 2,

		/// <summary>
		/// Try to take the left hand side, falling back to the right if there is no left hand property with the same name.
		/// </summary>
		PreferLeft  = 3,

		/// <summary>
		/// Try to take the right hand side, falling back to the left if there is no right hand property with the same name.
		/// </summary>
		PreferRight  = 4,
	}
}
