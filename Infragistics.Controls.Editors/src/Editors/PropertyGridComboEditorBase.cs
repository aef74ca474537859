/*
 * Base for pick-list editors. Initialize creates a ComboBox, fills it from the subclass's
 * CreateItemsSource, and binds the property value to the selected item. Whether the box also
 * accepts typed text is fixed when the editor is constructed. ResetItemsSource rebuilds the
 * choices later and depends on Initialize having already created the ComboBox.
 */
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;

namespace Infragistics.Controls.Editors
{
	/// <summary>
	/// An abstract base class for a combo editor for a <see cref="XamPropertyGrid"/> control.
	/// </summary>
	internal abstract class PropertyGridComboEditorBase : PropertyGridTypeEditorBase
	{
		#region Member Variables

		/// <summary>
		/// When true, the combo box accepts typed text as well as picks from the list. The
		/// parameterless constructor leaves it false.
		/// </summary>
		private bool _isEditable;

		#endregion // Member Variables

		#region Constructor

		internal PropertyGridComboEditorBase()
			: base() { }

		internal PropertyGridComboEditorBase(bool isEditable)
		{
			this._isEditable = isEditable;
		}

		#endregion // Constructor

		#region Methods

		#region Public

		/// <summary>
		/// Releases all resources used by the <see cref="PropertyGridComboEditorBase"/>.
		/// </summary>
		public override void Dispose()
		{
			base.Dispose();
		}

		internal override void Initialize(PropertyGridPropertyItem propertyItem)
		{
			base.Initialize(propertyItem);

			// Create EditorElement
			ComboBox editor = new ComboBox();
			this.EditorElement = editor;
			editor.IsEnabled = !propertyItem.IsReadOnly;
			editor.IsEditable = this._isEditable;

			// The native type is object because the items may be arbitrary values or display
			// strings, depending on the subclass.
			this.NativeEditorType = typeof(object);

			// This is done to improve sorting in net45.  Without it, sorting is done in
			// CollectionView.CreateView (in FindMatchingIndex), which in turn creates a System.Reflection.Binder.
			// With the addition of the following code, sorting is done in the editor's SelectorItemCollection.Refeed, which
			// does not create a Reflection.Binder, so creating the PropertyGrid greatly speeds up if the combo box has many elements.
			editor.ItemsSource = this.CreateItemsSource();

			this.ValueBindingSource = this.EditorElement;
			this.ValueBindingProperty = ComboBox.SelectedItemProperty;

			this.CommitValueOnLostKeyboardFocus = true;
			this.CommitValueOnLostFocus = true;
			// Committing on selection change and on both kinds of focus loss covers picking from
			// the list as well as typing into an editable box.
			this.CommitValueOnSelectionChanged = true;
		}

		/// <summary>
		/// The as-cast result is not null-checked, so this works only after Initialize has set
		/// EditorElement to the ComboBox.
		/// </summary>
		internal void ResetItemsSource()
		{
			((this.EditorElement as ComboBox)).ItemsSource = this.CreateItemsSource();
		}

		#endregion // Public

		#endregion // Methods

		#region Abstract Methods
		/// <summary>
		/// Called from Initialize and again from every ResetItemsSource; each call must return the
		/// complete list of choices.
		/// </summary>
		protected abstract List<object> CreateItemsSource();
		#endregion // Abstract Methods
	}
}
