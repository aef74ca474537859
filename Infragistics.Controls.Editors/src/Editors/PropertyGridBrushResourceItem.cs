using System;
using System.Windows.Media;


namespace Infragistics.Controls.Editors
{
	/// <summary>
    /// Object representing the Brush Resource Item selected from the <see cref="SelectBrushResourceButton"/>.
    /// </summary>
	public class PropertyGridBrushResourceItem
	{
		#region Constructors

		/// <summary>
		/// Constructor
		/// </summary>
		public PropertyGridBrushResourceItem() 
		{
		}
		#endregion //Constructors

		#region Properties

		/// <summary>
		/// Returns or sets the Brush object representing this item.
		/// </summary>
		public Brush Brush { get; set; }

		/// <summary>
		/// Returns or sets the GroupType for this PropertyGridBrushResourceItem.
		/// </summary>
		public PropertyGridBrushGroupType GroupType { get; set; }

		/// <summary>
		/// Returns or sets the name.
		/// </summary>
		public string Name { get; set; }

		/// <summary>
		/// Returns or sets the custom tag.
		/// </summary>
		public object Tag { get; set; }
		#endregion //Properties
	}
}
