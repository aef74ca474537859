using System.Collections.Generic;
using System.Windows.Controls;

namespace Infragistics.Controls.Charts
{
	/// <summary>
	/// A surface that can render objects with either collision detection, or shared space.
	/// </summary>
	public class RenderSurface
	{
		/// <summary>
		/// Gets or sets the surface.
		/// </summary>
		/// <value>
		/// The surface.
		/// </value>
		public Canvas Surface { get; set; } 
		/// <summary>
		/// Gets or sets the objects contained within this surface.
		/// </summary>
		/// <value>
		/// The contained.
		/// </value>
		public Dictionary<object, object> Contained {get; set;}

		/// <summary>
		/// Initializes a new instance of the <see cref="RenderSurface"/> class.
		/// </summary>
		public RenderSurface()
		{
			Contained = new Dictionary<object, object>();
		}
	}
}
