/*
 * Edits Color properties with a color picker. Initialize creates the picker, disables it when the
 * property is read-only, and binds the property value to the picker's selected color.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace Infragistics.Controls.Editors
{
	/// <summary>
	/// Represents a Color editor for a <see cref="XamPropertyGrid"/> control.
	/// </summary>
	internal class PropertyGridColorEditor : PropertyGridTypeEditorBase
	{
		#region Constructor

		internal PropertyGridColorEditor()
		{
		}

		#endregion // Constructor

		#region Methods

		#region Public

		/// <summary>
		/// Releases all resources used by the <see cref="PropertyGridColorEditor"/>.
		/// </summary>
		public override void Dispose()
		{
			base.Dispose();
		}

		internal override void Initialize(PropertyGridPropertyItem propertyItem)
		{
			base.Initialize(propertyItem);

			// Create EditorElement
			XamColorPicker editor = new XamColorPicker();
			this.EditorElement = editor;

			editor.IsEnabled = !propertyItem.IsReadOnly;

			this.NativeEditorType = typeof(Color);

			this.ValueBindingSource = this.EditorElement;
			this.ValueBindingProperty = XamColorPicker.SelectedColorProperty;

			// Commits on each change of the bound SelectedColor property, so every pick is written
			// to the property at once instead of waiting for focus to leave.
			this.CommitValueOnPropertyChanged = true;
		}

		#endregion // Public

		#endregion // Methods
	}
}
