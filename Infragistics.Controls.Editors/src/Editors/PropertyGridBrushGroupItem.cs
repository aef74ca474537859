using System.Collections.Generic;
using System.Text;
using System.Windows;

namespace Infragistics.Controls.Editors
{
	/// <summary>
	/// Class representing the Brush Resource Group Items shown in the Brush Editor dropdown for the <see cref="XamPropertyGrid"/>.
	/// </summary>
	public class PropertyGridBrushGroupItem
	{
		#region Member Variables

		private List<PropertyGridBrushResourceItem> _items;
		private PropertyGridBrushGroupType _groupType;

		#endregion //Member Variables

		#region Constructor

		internal PropertyGridBrushGroupItem(PropertyGridBrushGroupType groupType)
		{
			this._groupType = groupType;
			this._items = new List<PropertyGridBrushResourceItem>();
		}

		#endregion //Constructor

		#region Properties

		/// <summary>
		/// Gets the brush resource items that are part of this group.
		/// </summary>
		public IEnumerable<PropertyGridBrushResourceItem> Items
		{
			get
			{
				return this._items;
			}
		}

		/// <summary>
		/// Gets the name of the group.
		/// </summary>
		public string Name
		{
			get
			{
				switch (this._groupType)
				{
					case PropertyGridBrushGroupType.Local:
						return PropertyGridUtilities.GetString("BrushResourceGroup_Local");
					case PropertyGridBrushGroupType.System:
						return PropertyGridUtilities.GetString("BrushResourceGroup_System");
					default:
						return PropertyGridUtilities.GetString("BrushResourceGroup_Local");
				}
			}
		}

		#endregion //Properties

		#region Methods

		#region Internal

		internal void AddItem( PropertyGridBrushResourceItem item )
		{
			this._items.Add( item );
		}

		#endregion //Internal

		#endregion //Methods
	}
}
