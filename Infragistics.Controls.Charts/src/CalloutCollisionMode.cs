using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Charts
{
	/// <summary>
	/// Enumeration describing the callout collision avoidance approach.
	/// </summary>
	#region Documentation
	/// <remarks>
	/// <b>Platform Notes:</b> 
	/// <ul>
	/// <li>WPF</li>
	/// </ul>
	/// </remarks> 
	#endregion
	[DontHide]
	[XamWidget]
	[UwpWidget]
	[WFWidget]
	public enum CalloutCollisionMode
    {
		/// <summary>
		/// Automatically select the appropriate avoidance strategy.
		/// </summary>
        Auto,

		/// <summary>
		/// Try different layouts of the callouts and simulate them together to find the optimal placement to avoid callout collisions.
		/// </summary>
		/// <remarks>
		/// <para>This approach is slower but will produce better results for more complex scenarios and high volume data sets.</para>
		/// </remarks>
		SimulatedAnnealing,
		
		/// <summary>
		/// Greedily place each callout by choosing the nearest non-colliding location to the reference point.
		/// </summary>
		/// <remarks>
		/// <para>This approach is faster but can produce poor placement of callouts. 
		/// Callouts that are processed later in the collection, might be placed far from the original data point if a lot of collision occurs.</para>
		/// </remarks>
		Greedy,

		/// <summary>
		/// Greedily place each callout by choosing the nearest non-colliding location to the reference point while considering the data point's center of mass and relevance of its position to the area without data points.
		/// </summary>
		GreedyCenterOfMass,
	}
}
