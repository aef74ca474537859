/*
 * Edits a property as free text in a TextBox bound to its value. The box is read-only when forced
 * by the constructor or when the property is read-only. A property bound as a dependency property
 * gets a hidden, unclickable box with no commit triggers. Otherwise values are committed on focus
 * loss or Enter, and the text is selected on focus through a handler that Dispose detaches.
 */
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Threading;
using System.Threading;

namespace Infragistics.Controls.Editors
{
	/// <summary>
	/// Represents a Textbox editor for a <see cref="XamPropertyGrid"/> control.
	/// </summary>
	internal class PropertyGridTextEditor : PropertyGridTypeEditorBase
	{
		#region Member Variables

		/// <summary>
		/// When true, the box is read-only even for a writable property.
		/// </summary>
		private bool _forceReadOnly;

		#endregion // Member Variables

		#region Constructor

		internal PropertyGridTextEditor() : this( false )
		{
		}

		

		internal PropertyGridTextEditor( bool forceReadOnly )
			: base()
		{
			this._forceReadOnly = forceReadOnly;
		}

		#endregion // Constructor

		#region Methods

		#region Public

		#region ConvertFromEditorValue

		internal override object ConvertFromEditorValue(object editorValue)
		{
			// For object-typed properties, an empty or null text clears the value to null instead
			// of going through base conversion. This branch casts editorValue to string.
			if (this.PropertyItemToEdit.PropertyType == typeof(object) && string.IsNullOrEmpty((string)editorValue))
				return null;

			return base.ConvertFromEditorValue(editorValue);
		}

		#endregion // ConvertFromEditorValue

		#region Dispose

		/// <summary>
		/// Releases all resources used by the <see cref="PropertyGridTextEditor"/>.
		/// </summary>
		public override void Dispose()
		{
			// A new delegate on the same instance and method compares equal, so this removes the
			// handler added in Initialize. It does nothing if the handler was never attached.
			this.EditorElement.GotFocus -= new RoutedEventHandler(this.EditorElement_GotFocus);

			base.Dispose();
		}

		#endregion // Dispose

		#region Initialize

		internal override void Initialize(PropertyGridPropertyItem propertyItem)
		{
			base.Initialize(propertyItem);

			// Create EditorElement
			TextBox editor = new TextBox();
			this.EditorElement = editor;

			// If the assembly that had the property was not found then we probably
			// did not have design-time information and that can mean that the
			// property is not settable from the xaml.
			editor.IsReadOnly = this._forceReadOnly || propertyItem.IsReadOnly;

			// Gray text and an arrow cursor mark the box as read-only.
			if (editor.IsReadOnly)
			{
				editor.Foreground = Brushes.Gray;
				editor.Cursor = Cursors.Arrow;
			}

			// initialize the native type which is the source type to which we should cast the value from the property grid before 
			// converting it based on the attributes
			this.NativeEditorType = typeof(string);

			this.ValueBindingSource = this.EditorElement;
			this.ValueBindingProperty = TextBox.TextProperty;

			// Transparent text and no hit testing hide the value and block interaction. No commit
			// trigger or focus handler is set up on this path.
			if (propertyItem.IsBoundDependencyProperty)
			{
				editor.Foreground = Brushes.Transparent;
				editor.IsHitTestVisible = false; //make it unusable
			}
			else
			{
				this.CommitValueOnLostKeyboardFocus = true;

				this.CommitValueOnLostFocus = true;

				this.CommitValueOnEnterKeyPressed = true;					

				this.EditorElement.GotFocus += new RoutedEventHandler(this.EditorElement_GotFocus);
			}
		}

		#endregion // Initialize

		#endregion // Public

		#region Private

		#region EditorElement_GotFocus

		/// <summary>
		/// Selects all text when getting focus so available for editing.
		/// </summary>
		private void EditorElement_GotFocus(object sender, RoutedEventArgs e)
		{
			((DispatcherObject)this.EditorElement).Dispatcher.BeginInvoke(new System.Threading.ThreadStart(() =>
			{
				// Runs as a queued dispatcher callback after the focus event has finished. The
				// editor's own TextBox is preferred, with the event sender as a fallback.
				if (this.EditorElement is TextBox)
				{
					((TextBox)this.EditorElement).SelectAll();
				}
				else if (sender is TextBox)
				{
					((TextBox)sender).SelectAll();
				}
			}));
		}

		#endregion // EditorElement_GotFocus

		#endregion // Private

		#endregion // Methods
	}
}
