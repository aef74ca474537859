using System.Runtime.CompilerServices;


namespace Infragistics.Controls.Charts
{
	/// <summary>
	/// Show and hide options for colliding markers or labels.
	/// </summary>
	/// <remarks>
	/// <para class="body">
	/// <see cref="MarkerSeries" /> and <see cref="CategoryYAxis" />  support collision detection of markers and labels.
	/// When collision occurs, the visual display of the markers or labels enters one of the options specified.
	/// Currently, collision avoidance is not supported for <see cref="InteractiveContent"/>. Setting this property on
	/// a <see cref="CategoryYAxis"/> will propagate to all series that use it unless the <see cref="CategorySeries.MarkerCollisionAvoidance"/>
	/// has been independently set for a given series, in which case that series will use the explicitly set value.
	/// </para>
	/// </remarks>
	/// <seealso cref="CategorySeries.MarkerCollisionAvoidance">CategorySeries.MarkerCollisionAvoidance Property</seealso>
	[DontHide]
	[XamWidget]
	[UwpWidget]
	[HybridJavaWidget]
	[WFWidget]
	public enum CollisionAvoidanceType
	{
		/// <summary>
		/// Always show marker or label regardless of collision.
		/// </summary>
		None,

		/// <summary>
		/// Omit marker or label when collision happens.
		/// </summary>
		Omit,

		/// <summary>
		/// Fade marker or label when collision happens.
		/// </summary>
		Fade,

		/// <summary>
		/// Omit marker or label when collision happens, and shift already placed marker or label
		/// to make room for the colliding marker or label.
		/// </summary>
		OmitAndShift,

		/// <summary>
		/// Fade marker or label when collision happens, and shift already placed marker or label
		/// to make room for the colliding marker or label.
		/// </summary>
		FadeAndShift,
			
	}
}
