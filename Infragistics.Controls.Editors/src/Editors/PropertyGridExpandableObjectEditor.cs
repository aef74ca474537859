/*
 * Shows a nested-object editor control for properties whose kind is ExpandableObject, handing it
 * the whole property item. No value binding or commit trigger is set here; everything beyond the
 * element is left to that control.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;

namespace Infragistics.Controls.Editors
{
	/// <summary>
	/// Represents an ExpandableObject editor for a <see cref="XamPropertyGrid"/> control.
	/// </summary>
	internal class PropertyGridExpandableObjectEditor : PropertyGridTypeEditorBase
	{
		#region Constructor

		internal PropertyGridExpandableObjectEditor()
		{
		}

		#endregion // Constructor

		#region Methods

		#region Public

		/// <summary>
		/// Releases all resources used by the <see cref="PropertyGridExpandableObjectEditor"/>.
		/// </summary>
		public override void Dispose()
		{
			base.Dispose();
		}

		internal override void Initialize(PropertyGridPropertyItem propertyItem)
		{
			base.Initialize(propertyItem);

			// For any other property kind, only base initialization runs and EditorElement stays
			// unset.
			if (propertyItem.PropertyKind != PropertyKindEnum.ExpandableObject)
				return;

            // Create EditorElement
            PropertyGridExpandableObjectEditorControl expandableObjectEditor = new PropertyGridExpandableObjectEditorControl( propertyItem );
            
			this.EditorElement = expandableObjectEditor;
			// Enabled whatever the property's read-only flag is, unlike the simple value editors.
			expandableObjectEditor.IsEnabled = true;
		}

		#endregion // Public

		#endregion // Methods
	}
}
