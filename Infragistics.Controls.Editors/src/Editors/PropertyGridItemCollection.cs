using System.Collections.ObjectModel;

namespace Infragistics.Controls.Editors
{
	/// <summary>
	/// A readonly observable collection of <see cref="PropertyGridItem"/> instances.
	/// </summary>
	/// <seealso cref="XamPropertyGrid.Items" />
	public class PropertyGridItemCollection : ReadOnlyObservableCollection<PropertyGridItem>
	{
		#region Constructor 
		internal PropertyGridItemCollection(
			ObservableCollection<PropertyGridItem> list, XamPropertyGrid propertyGrid) 
			: base(list)
		{
			Infragistics.CoreUtilities.ValidateNotNull(list, "list");
			Infragistics.CoreUtilities.ValidateNotNull(propertyGrid, "propertyGrid");
			this.PropertyGrid = propertyGrid;

		}
		#endregion // Constructor 

		#region PropertyGrid

		/// <summary>
		/// Gets the <see cref="XamPropertyGrid"/>
		/// </summary>
		/// <seealso cref="XamPropertyGrid.Items"/>
		public XamPropertyGrid PropertyGrid
		{
			get;
			private set;
		}

		#endregion //PropertyGrid		
	}
}
