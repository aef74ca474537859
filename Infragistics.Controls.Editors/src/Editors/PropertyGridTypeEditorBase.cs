using System;
using System.Windows;
using System.ComponentModel;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;

namespace Infragistics.Controls.Editors
{
	/// <summary>
	/// Base class for custom type editors that facilitate interaction with a PropertyGridPropertyItem.
	/// The class provides all the support necessary to instantiate editors external from XamPropertyGrid and then use them to achieve
	/// editing of a property item's value, standard functonality is provided via protected properties:
	///		EditorConverter - The TypeConverter used to facilitate conversions from source to display values.
	///		EditorElement - The control which owns the binding to our custom editor value has to be here.
	///		ValueBindingProperty - The DependencyProperty on ValueBindingSource that holds the editor value.
	/// </summary>
	internal abstract class PropertyGridTypeEditorBase : IDisposable
	{
		#region Member Variables

		private bool		_commitValueOnLostFocus				=	false;
		private bool		_commitValueOnLostKeyboardFocus		=	false;
		private bool		_commitValueOnEnterKeyPressed		=	false;
		private bool		_commitValueOnSelectionChanged		=	false;
		private bool		_commitValueOnPropertyChanged		=	false;
		private bool		_suspendLostFocusProcessing			=	false;
		private Action		_gotFocusCallback					=	null;

		#endregion // Member Variables

		#region Properties

		#region Internal

		protected internal Action CommitValueCallback 
		{ 
			get;
			set;
		}

		protected bool CommitValueOnEnterKeyPressed {	
			get	{ return this._commitValueOnEnterKeyPressed; } 
			set {
					if( value != _commitValueOnEnterKeyPressed )
					{
						if ( _commitValueOnEnterKeyPressed )
						{
							EditorElement.KeyUp -= new KeyEventHandler(Editor_KeyUp);
							_commitValueOnEnterKeyPressed = false;
						}
						if ( value )
						{
							EditorElement.KeyUp += new KeyEventHandler(Editor_KeyUp);
							_commitValueOnEnterKeyPressed = true;
						}
					}
				}
		}

		protected bool CommitValueOnLostFocus {	
			get	{ return this._commitValueOnLostFocus;	} 
			set	{
					if( value != _commitValueOnLostFocus )
					{
						if ( _commitValueOnLostFocus )
						{
							EditorElement.LostFocus -= new RoutedEventHandler(Editor_LostFocus);
							_commitValueOnLostFocus = false;
						}
						if ( value )
						{
							EditorElement.LostFocus += new RoutedEventHandler(Editor_LostFocus);
							_commitValueOnLostFocus = true;
						}
					}
				}
		}

		protected bool CommitValueOnLostKeyboardFocus {	
			get	{ return this._commitValueOnLostKeyboardFocus; } 
			set	{
					if( value != _commitValueOnLostKeyboardFocus )
					{
						if ( _commitValueOnLostKeyboardFocus )
						{
							EditorElement.LostKeyboardFocus -= new KeyboardFocusChangedEventHandler(Editor_LostKeyboardFocus);
							_commitValueOnLostKeyboardFocus = false;
						}
						if ( value )
						{
							EditorElement.LostKeyboardFocus += new KeyboardFocusChangedEventHandler(Editor_LostKeyboardFocus);
							_commitValueOnLostKeyboardFocus = true;
						}
					}
				}
		}

		// Determines if we should commit value whenever the property changes.
		//
		protected bool CommitValueOnPropertyChanged
		{ 
			get	{ return _commitValueOnPropertyChanged; }
			set	{
					_commitValueOnPropertyChanged = value;
				}
		}

		protected bool CommitValueOnSelectionChanged {	
			get	{ return this._commitValueOnSelectionChanged; }
			set	{
					if( value != _commitValueOnSelectionChanged )
					{
						if ( _commitValueOnSelectionChanged )
						{
							((Selector)EditorElement).SelectionChanged -= new SelectionChangedEventHandler(Editor_SelectionChanged);
							_commitValueOnSelectionChanged = false;
						}
						if ( value && EditorElement is Selector)
						{
							((Selector)EditorElement).SelectionChanged += new SelectionChangedEventHandler(Editor_SelectionChanged);
							_commitValueOnSelectionChanged = true;
						}
					}
				}
		}


		protected internal TypeConverter EditorConverter { get; set; }
		protected internal FrameworkElement EditorElement { get; set; }

		protected internal Action GotFocusCallback
		{
			get { return _gotFocusCallback; }
			set
			{
				if (value != _gotFocusCallback)
				{
					if (_gotFocusCallback != null)
					{
						EditorElement.GotFocus -= new RoutedEventHandler(Editor_GotFocus);
						_gotFocusCallback = null;
					}

					if (value != null)
					{
						EditorElement.GotFocus += new RoutedEventHandler(Editor_GotFocus);
						_gotFocusCallback = value;
					}
				}
			}
		}

		protected internal virtual bool IsCustomEditor
		{ 
			get { return false; }
		}

		internal bool IsDisposed { get; private set; }

		/// <summary>
		/// The DependencyObject that holds the editor value the binding adapter binds to.
		/// </summary>
		protected internal DependencyObject ValueBindingSource { get; set; }

		/// <summary>
		/// Property on ValueBindingSource that we're binding to.  
		/// </summary>
		protected internal DependencyProperty ValueBindingProperty { get; set; }

		/// <summary>
		/// The type of value the editor works with natively.
		/// </summary>
		protected internal Type NativeEditorType { get; set; }

		// The property item that is being edited.
		//
		protected internal PropertyGridPropertyItem PropertyItemToEdit { get; set; }

		#endregion  // Internal

		#endregion //Properties

		#region Methods
        #region Internal

		internal virtual object ConvertFromEditorValue(object editorValue)
		{
			// ignore if we're disposed
			if (IsDisposed)
				return null;

			// attempt to convert the new value from the editorValue that has been set on the Editor
			TypeConverter convertor = this.EditorConverter;

			if (null != convertor && null != editorValue && convertor.CanConvertFrom(editorValue.GetType()))
			{
				return convertor.ConvertFrom(editorValue);
			}
			else
			{
				PropertyGridPropertyItem propertyItem = this.PropertyItemToEdit;

				// FYI: from the editor to the source to the value
				if (null != editorValue && null != propertyItem.Converter && propertyItem.Converter.CanConvertFrom(editorValue.GetType()))
					editorValue = propertyItem.Converter.ConvertFrom(editorValue);
			}

			return editorValue;
		}

		internal virtual object ConvertToEditorValue(object sourceValue)
		{
			// ignore if we're disposed
			if (IsDisposed)
				return null;

			// attempt to convert the source value that we are editing to a value that the editor can consume
			TypeConverter convertor = this.EditorConverter;
			Type nativeEditorType = this.NativeEditorType;

			if (null != convertor && null != nativeEditorType && convertor.CanConvertTo(nativeEditorType))
			{
				return convertor.ConvertTo(sourceValue, nativeEditorType);
			}
			else
			{
				PropertyGridPropertyItem propertyItem = this.PropertyItemToEdit;

				if (propertyItem.Converter != null && null != nativeEditorType && propertyItem.Converter.CanConvertTo(nativeEditorType))
					try
					{
						sourceValue = propertyItem.Converter.ConvertTo(sourceValue, nativeEditorType);
					}
					catch(Exception)
					{
					}
			}

			return sourceValue;
		}

		internal virtual object GetEditorState()
		{
			return null;
		}

		internal virtual void Initialize(PropertyGridPropertyItem propertyItem)
		{
			this.PropertyItemToEdit = propertyItem;
		}

		internal void OnEditorValuePropertyChanged()
		{
			// This property indicates whether we want to commit the value after each change.
			//
			if (this.CommitValueOnPropertyChanged && this.CommitValueCallback != null)
				this.CommitValueCallback();
		}

		internal virtual void RestoreEditorState(object state)
		{
		}

		/// <summary>
		/// In most instances we'll show a MessageBox if an exception is thrown while updating the value, however in some
		/// instances that may get resolved and Show shouldnt be called.
		/// </summary>
		internal void ResumeLostFocusProcessing()
		{
			_suspendLostFocusProcessing = false;
		}

		/// <summary>
		/// In most instances we'll show a MessageBox if an exception is thrown while updating the value, however in some
		/// instances that may get resolved and no MessageBox should get shown.
		/// </summary>
		internal void SuspendLostFocusProcessing()
		{
			_suspendLostFocusProcessing = true;
		}
		#endregion // Internal

		#region Private

		private void Editor_GotFocus(object sender, RoutedEventArgs e)
		{
			if (_gotFocusCallback != null)
			{
				_gotFocusCallback();
			}
		}

		private void Editor_KeyUp(object sender, KeyEventArgs e)
		{
			if (e.Key == Key.Enter && this.CommitValueCallback != null)
				this.CommitValueCallback();
		}
		
		private void Editor_LostFocus(object sender, RoutedEventArgs e)
		{
			// Check for a flag that turns of the lost focus processing.
			if (this.CommitValueCallback != null && !_suspendLostFocusProcessing)
				this.CommitValueCallback();
		}

		private void Editor_LostKeyboardFocus(object sender, KeyboardFocusChangedEventArgs e)
		{
			// Check for a flag that turns of the lost focus processing.
			if (this.CommitValueCallback != null && !_suspendLostFocusProcessing)
				this.CommitValueCallback();
		}

		private void Editor_SelectionChanged(object sender, System.Windows.Controls.SelectionChangedEventArgs e)
		{
			if (this.CommitValueCallback != null)
				this.CommitValueCallback();
		}


		#endregion //Private        
        #endregion //Methods

		#region IDisposable Members

		public virtual void Dispose()
		{
			if (_commitValueOnLostKeyboardFocus)
			{
				EditorElement.LostKeyboardFocus -= new KeyboardFocusChangedEventHandler(Editor_LostKeyboardFocus);
				_commitValueOnLostKeyboardFocus = false;
			}

			if (_commitValueOnLostFocus)
			{
				EditorElement.LostFocus -= new RoutedEventHandler(Editor_LostFocus);
				_commitValueOnLostFocus = false;
			}

			if (_commitValueOnEnterKeyPressed)
			{
				EditorElement.KeyUp -= new KeyEventHandler(Editor_KeyUp);
				_commitValueOnEnterKeyPressed = false;
			}

			if (_commitValueOnSelectionChanged)
			{
				((Selector)EditorElement).SelectionChanged -= new SelectionChangedEventHandler(Editor_SelectionChanged);
				_commitValueOnSelectionChanged = false;
			}

			if (_gotFocusCallback != null)
			{
				EditorElement.GotFocus -= new RoutedEventHandler(Editor_GotFocus);
			}

			this.PropertyItemToEdit = null;
			this.CommitValueCallback = null;
			this.EditorElement = null;			

			this.IsDisposed = true;
			_suspendLostFocusProcessing = true;
		}

		#endregion
	}
}
