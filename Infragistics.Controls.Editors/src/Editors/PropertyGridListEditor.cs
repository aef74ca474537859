/*
 * Shows a list editor control for properties whose kind is List, passing it the property item. No
 * value binding or commit trigger is configured here.
 */
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Automation.Provider;

namespace Infragistics.Controls.Editors
{
	/// <summary>
	/// Represents a list editor for a <see cref="XamPropertyGrid"/> control.
	/// </summary>
	internal class PropertyGridListEditor : PropertyGridTypeEditorBase
	{
		#region Constructor

		internal PropertyGridListEditor()
		{
		}

		#endregion // Constructor

		#region Methods

		#region Public

		/// <summary>
		/// Releases all resources used by the <see cref="PropertyGridListEditor"/>.
		/// </summary>
		public override void Dispose()
		{
			base.Dispose();
		}

		internal override void Initialize(PropertyGridPropertyItem propertyItem)
		{
			base.Initialize(propertyItem);

			// For any other property kind, only base initialization runs and no editor element is
			// created.
			if (propertyItem.PropertyKind != PropertyKindEnum.List)
				return;

			// Create EditorElement
			var listEditor = new PropertyGridListEditorControl( propertyItem );
			this.EditorElement = listEditor;
			listEditor.IsEnabled = true;
		}

		#endregion // Public

		#endregion // Methods
	}
}
