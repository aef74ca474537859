using System.Windows;
using System.Windows.Automation.Peers;
using Infragistics.Controls.Editors.Primitives;

namespace Infragistics.Controls.Editors
{
    /// <summary>
    /// Defines a category item within a <see cref="XamPropertyGrid"/>.
    /// </summary>
    /// <remarks>
    /// <para class="body">
    ///		Category items act as a root or parent for other items within the <see cref="XamPropertyGrid"/>. 
    /// </para>
    /// </remarks>
    /// <seealso cref="PropertyGridPropertyItem"/>
    /// <seealso cref="PropertyGridItem"/>
    /// <seealso cref="PropertyGridItemBase"/>        
#pragma warning disable 1591
	public class PropertyGridCategoryItem : PropertyGridItem
#pragma warning restore 1591
	{
		#region Base class overrides

		#region Dispose

		/// <summary>
		/// <see cref="PropertyGridItemBase.Dispose"/>
		/// </summary>
		public override void Dispose()
		{
			base.Dispose();
		}

		#endregion //Dispose

		#region IsCompatibleWith

#pragma warning disable 1591
		internal override bool IsCompatibleWith(FrameworkElement element)
		{
			return element is PropertyGridCategoryItemView;
		}

		#endregion //IsCompatibleWith

		#region ItemType
		/// <summary>
		/// <see cref="PropertyGridItemBase.ItemType"/>
		/// </summary>
		internal override ItemType ItemType
		{
			get { return ItemType.Category; }
		}

        #region OnIsExpandedChanged

        /// <summary>
		/// Notifies the owning property grid when the category item is collapsed.
		/// </summary>
		protected override void OnIsExpandedChanged(bool newValue)
		{
			if (newValue == false)
			{
				this.PropertyGrid.OnItemCollapsed(this);
			}

			base.OnIsExpandedChanged(newValue);
		}

		#endregion // OnIsExpandedChanged

		#endregion //ItemType

		#endregion //Base class overrides

		#region Constructor

		#region PropertyGridCategoryItem
		/// <summary>
		/// Creates a new instance of <see cref="PropertyGridCategoryItem"/>.
		/// </summary>
		public PropertyGridCategoryItem() { }
		#endregion //PropertyGridCategoryItem
		#endregion //Constructor
	}
}
