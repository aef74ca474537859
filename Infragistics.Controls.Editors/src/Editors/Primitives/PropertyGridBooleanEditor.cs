using Infragistics.Controls.Editors;
using System.Windows.Controls;
using Infragistics.Windows.Controls;
using System.Windows;

namespace Infragistics.Controls.Editors.Primitives
{
	internal class PropertyGridBooleanEditor : PropertyGridTypeEditorBase
	{
		#region PropertyGridBooleanEditorMemberVars


		#endregion // PropertyGridBooleanEditorMemberVars

		#region Constructor
		/// <summary>
		///  Initializes a new instance of the <see cref="PropertyGridBooleanEditor"/> class.
		/// </summary>
		public PropertyGridBooleanEditor() : base() { }

		#endregion //Constructor

		#region PropertyGridEditor Overrides

		#region Base Class Overrides

		#region Dispose
		/// <summary>
		/// Cleans up any resources being used.
		/// </summary>
		public override void Dispose()
		{
			base.Dispose();
		}
		#endregion //Dispose

		#endregion //Base Class Overrides

		#region EditorElementCreated
		/// <summary>
		/// Called when the editor is create so it can be initialized
		/// </summary>
		internal override void Initialize(PropertyGridPropertyItem propertyItem)
		{
			base.Initialize(propertyItem);

			CheckBox cb = new CheckBox();
			this.EditorElement = cb;

			cb.IsEnabled = !propertyItem.IsReadOnly;

			bool isNullableType = PropertyGridUtilities.IsNullableType(propertyItem.PropertyType);

			cb.IsThreeState = isNullableType;

			if (isNullableType)
				cb.IsChecked = null;

			this.NativeEditorType = isNullableType ? typeof(bool?) : typeof(bool);

			// Used for value bindings for edit and remove field purposes because the editor and the property item
			// are different now and this info needs to be relayed
			this.ValueBindingSource = this.EditorElement;
			this.ValueBindingProperty = CheckBox.IsCheckedProperty;
			this.CommitValueOnPropertyChanged = true;
		}
		#endregion //EditorElementCreated
		#endregion //PropertyGridEditor Overrides
	}
} // Infragistics.Controls.Editors.Primitives
