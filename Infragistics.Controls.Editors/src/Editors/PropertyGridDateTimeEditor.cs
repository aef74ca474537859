/*
 * Edits DateTime properties with a date-time input control, disabled when the property is
 * read-only. It binds the control's Value to the property and commits when focus leaves or Enter
 * is pressed.
 */
using System;
using System.Windows;
using System.Windows.Controls;

namespace Infragistics.Controls.Editors
{
	/// <summary>
	/// Represents a DateTime editor for a <see cref="XamPropertyGrid"/> control.
	/// </summary>
	internal class PropertyGridDateTimeEditor : PropertyGridTypeEditorBase
	{
		#region Constructor

		public PropertyGridDateTimeEditor()
		{
		}

		#endregion // Constructor

		#region Methods

		#region Public

		/// <summary>
		/// Releases all resources used by the <see cref="PropertyGridDateTimeEditor"/>.
		/// </summary>
		public override void Dispose()
		{
			base.Dispose();
		}

		internal override void Initialize(PropertyGridPropertyItem propertyItem)
		{
			base.Initialize(propertyItem);

			// Create EditorElement
			XamDateTimeInput editor = new XamDateTimeInput();
			this.EditorElement = editor;

			editor.IsEnabled = !propertyItem.IsReadOnly;

			this.NativeEditorType = typeof(DateTime);

			this.ValueBindingSource = this.EditorElement;
			this.ValueBindingProperty = XamDateTimeInput.ValueProperty;

			this.CommitValueOnLostKeyboardFocus = true;
			this.CommitValueOnLostFocus = true;
			// Enter confirms a typed date without the user having to leave the control.
			this.CommitValueOnEnterKeyPressed = true;
		}

		#endregion // Public

		#endregion // Methods
	}
}
