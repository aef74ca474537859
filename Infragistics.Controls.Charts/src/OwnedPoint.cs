/*
 * Wraps a plotted Point together with the data item it came from and the per-axis values used to
 * project it; all three can be set freely.
 */
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using System.Windows;
using System.ComponentModel;

namespace Infragistics.Controls.Charts
{
	/// <summary>
	/// An object containing a Point and related information.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	[Browsable(false)]
    public class OwnedPoint
	{
		/// <summary>
		/// Constructs a new OwnedPoint with default values.
		/// </summary>
		public OwnedPoint()
		{
			// ColumnValues starts at the origin; Point also starts at (0,0) as the struct default,
			// and OwnerItem starts null.
			this.ColumnValues = new Point(0,0);
		}

		/// <summary>
		/// The point being wrapped in this object.
		/// </summary>
		public Point Point { get; set; }

		/// <summary>
		/// Gets or sets the value of an object provided by the user it wraps.
		/// </summary>
		public object OwnerItem { get; set; }

		/// <summary>
		/// Gets or sets the value of the <see cref="Point"/> that corresponds to the value of each axis that was used to project the Point.
		/// </summary>
		public Point ColumnValues { get; set; }
	}
}
