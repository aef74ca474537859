using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Data;
using System.Windows.Markup;
using System.ComponentModel;
using System.Text;
using System.IO;
using System.Xml;
using System.Xml.Schema;
using System.Windows.Controls;

namespace Infragistics.Controls.Editors
{
	/// <summary>
	/// Defines a binding adapter between the PropertyGridPropertyItem and its editor.
	/// This class pushes a collection of Bindings to the editor's storage provider, based 
	/// on the PropertyGridPropertyItem's configuration.
	/// </summary>
	internal class PropertyGridEditorBindingAdapter : DependencyObject
	{
		#region Member Variables

		private PropertyGridTypeEditorBase _typeEditor;
		private bool _ignoreSourceObjectValueChanged = false;
		private bool _ignoreEditorValueChanged = false;
		private bool _disconnectingBindings = false;
		private PropertyMultiValueConverter _propertyMultiValueConverter;
		internal Exception _bindingException;
		private bool _editorValueChanged = false;
		internal bool _settingSourceObjectBinding = false;
		private bool _pushingValueToSurce = false;
		private List<SourceObjectBindingProxy> _sourceObjectBindingProxys;

		#endregion //Member Variables

		#region Constructor

		internal PropertyGridEditorBindingAdapter(PropertyGridTypeEditorBase typeEditor)
		{
			_typeEditor = typeEditor;
		}

		#endregion //Constructor

		#region Dependency Properties

		#region EditorValue

		public static readonly DependencyProperty EditorValueProperty = DependencyProperty.Register("EditorValue", typeof(object), typeof(PropertyGridEditorBindingAdapter),
			new PropertyMetadata(null, new PropertyChangedCallback(OnEditorValuePropertyChanged)));

		private static void OnEditorValuePropertyChanged(DependencyObject o, DependencyPropertyChangedEventArgs e)
		{
			var adapter = o as PropertyGridEditorBindingAdapter;

			// if we're supposed to ignore changes OR if we've been disconnected then ignore this change
			if (!adapter._ignoreEditorValueChanged && !adapter._disconnectingBindings)
			{
				adapter._editorValueChanged = true;
				adapter._typeEditor.OnEditorValuePropertyChanged();
			}
		}

		/// <summary>
		/// EditorValue public property to set the editor value.
		/// </summary>
		public object EditorValue
		{
			get
			{
				return this.GetValue( PropertyGridEditorBindingAdapter.EditorValueProperty );
			}
			set
			{
				this.SetValue( PropertyGridEditorBindingAdapter.EditorValueProperty, value );
			}
		}

		#endregion //EditorValue

		#region SourceObjectValue

		public static readonly DependencyProperty SourceObjectValueProperty = DependencyProperty.Register("SourceObjectValue", typeof(object), typeof(PropertyGridEditorBindingAdapter),
			new PropertyMetadata(null, new PropertyChangedCallback(OnSourceObjectValuePropertyChanged)));

		private static void OnSourceObjectValuePropertyChanged(DependencyObject o, DependencyPropertyChangedEventArgs e)
		{
			var adapter = o as PropertyGridEditorBindingAdapter;

			// if we're supposed to ignore changes OR if we've been disconnected then ignore this change
			if (!adapter._ignoreSourceObjectValueChanged && !adapter._disconnectingBindings)
			{
				adapter.UpdateEditorValueWithConvertedSourceValue(e.NewValue);

				PropertyGridPropertyItem propertyItem = adapter._typeEditor.PropertyItemToEdit;
				PropertyItemEventArgs args = new PropertyItemEventArgs(propertyItem);

				if (!adapter._settingSourceObjectBinding && !adapter._pushingValueToSurce)
					propertyItem.PropertyGrid.RaisePropertyItemValueChanging(args);

				propertyItem.SetValueInternal(e.NewValue);
				propertyItem.OnPropertyValueChanged();

				if (!adapter._settingSourceObjectBinding)
					propertyItem.PropertyGrid.RaisePropertyItemValueChanged(args);
			}
		}

		/// <summary>
		/// SourceObjectValue public property to set the source object value.
		/// </summary>
		public object SourceObjectValue
		{
			get
			{
				return this.GetValue( PropertyGridEditorBindingAdapter.SourceObjectValueProperty );
			}
			set
			{
				this.SetValue( PropertyGridEditorBindingAdapter.SourceObjectValueProperty, value );
			}
		}


		#endregion //SourceObjectValue

		#endregion //Dependency Properties

		#region Properties

		private PropertyMultiValueConverter PropertyMultiValueConverter
		{
			get
			{
				if (_propertyMultiValueConverter == null)
					_propertyMultiValueConverter = new PropertyMultiValueConverter();

				return _propertyMultiValueConverter;
			}
		}

		private List<SourceObjectBindingProxy> SourceObjectBindingProxys
		{
			get
			{
				// create collection for the proxy object
				//
				if (_sourceObjectBindingProxys == null)
					_sourceObjectBindingProxys = new List<SourceObjectBindingProxy>(3);

				return _sourceObjectBindingProxys;
			}
		}


		#endregion //Properties

		#region Methods
		#region Internal

		internal void Connect()
		{
			PropertyGridTypeEditorBase typeEditor = _typeEditor;
			PropertyGridPropertyItem propertyItem = typeEditor.PropertyItemToEdit;

			// create a two way binding between the editor and this adapter and clear the flag for editor value changed.
			//
			Binding bindingEditorValue = new Binding();
			bindingEditorValue.Source = typeEditor.ValueBindingSource;
			bindingEditorValue.Mode = BindingMode.TwoWay;
			bindingEditorValue.Path = new PropertyPath(typeEditor.ValueBindingProperty);
			bindingEditorValue.ValidatesOnDataErrors = true;
			bindingEditorValue.ValidatesOnExceptions = true;

			// clear the editor value changed flag
			//
			BindingOperations.SetBinding(this, PropertyGridEditorBindingAdapter.EditorValueProperty, bindingEditorValue);
			_editorValueChanged = false;

			// connect bindings
			//
			try
			{				
				_settingSourceObjectBinding = true;
				
				if (!propertyItem.IsMergeParent)
				{
					Binding bindingSourceObjectValue = this.GetSourceObjectBindingForPropertyItem(propertyItem);

					BindingOperations.SetBinding(this, PropertyGridEditorBindingAdapter.SourceObjectValueProperty, bindingSourceObjectValue);
				}
				else
				{
					MultiBinding mb = new MultiBinding();
					mb.Converter = this.PropertyMultiValueConverter;

					mb.Mode = BindingMode.TwoWay;

					foreach (PropertyGridPropertyItem child in propertyItem.MergedChildren)
					{
						mb.Bindings.Add(this.GetSourceObjectBindingForPropertyItem(child, true));
					}

					BindingOperations.SetBinding(this, PropertyGridEditorBindingAdapter.SourceObjectValueProperty, mb);
				}
			}
			finally
			{
				_settingSourceObjectBinding = false;
			}

			// force the source to be set back to the property item, do this to get editors back in synch that
			// may have their own internal states to maintain original values
			propertyItem.SetValueInternal(this.SourceObjectValue);

			if (propertyItem.IsTypeConverterCustomProperty)
			{
				typeEditor.GotFocusCallback = new Action(delegate
				{
					if (this.SourceObjectBindingProxys.Count > 0)
						this.SourceObjectBindingProxys[0].RefreshValue();
				});
			}

			if (!propertyItem.IsReadOnly)
			{
				typeEditor.CommitValueCallback = new Action(delegate
				{
					// in some cases LostFocus/KeyUp event arrive after Dispose is called on the type editor
					// so exit out in that case.
					//
					if (typeEditor.IsDisposed)
						return;

					// if the editor value didn't change, we don't need to do any conversion, exit out.
					//
					if (!_editorValueChanged)
						return;

					if ( ! typeEditor.IsCustomEditor )
					{
						propertyItem.SetEditorValueInternal( this.EditorValue );
					}

					object newValue = null;
					bool ignoreValue = false;

					try
					{
						newValue = typeEditor.ConvertFromEditorValue(EditorValue);
					}
					catch (Exception ex)
					{
						// indicate that the original value is retained so we don't go thru the trouble of checking for equality again
						ignoreValue = true;

						// suspend the lost focus processing while the MessageBox is shown so that
						// we dont get multiple execution of this code.
						//
						typeEditor.SuspendLostFocusProcessing();

						try
						{
							MessageBox.Show( ex.Message, PropertyGridUtilities.GetString("LE_ErrorUpdatingPropertyValueTitle"), MessageBoxButton.OK, MessageBoxImage.Warning );
						}
						finally
						{
							// Re-enable the lost focus processing.
							//
							typeEditor.ResumeLostFocusProcessing();
						}

						_ignoreEditorValueChanged = true;
						this.PushValueToEditor(this.SourceObjectValue, false);

						// Clear the flag.
						//
						_ignoreEditorValueChanged = false;
					}

					// if the values are equal, i don't think we need to take any action so exit out.
					if ( null == SourceObjectValue && null == newValue )
						return;

					// If the properties source object value is equal to the new value or
					// we encountered an error, don't bother updating the source object value.
					if ( ( null != SourceObjectValue && SourceObjectValue.Equals( newValue ) ) || ignoreValue )				
						return;				
					
					PropertyGridPropertyItem pi = propertyItem;

					XamPropertyGrid propGrid = pi.PropertyGrid;
					PropertyItemEventArgs itemArgs = new PropertyItemEventArgs( pi );
					
					propGrid.RaisePropertyItemValueChanging( itemArgs );

					bool setSourceObjectValue = true;
					_ignoreSourceObjectValueChanged = true;
					_bindingException = null;
					
					try
					{
						this.SourceObjectValue = typeEditor.ConvertFromEditorValue(this.EditorValue);
					}
					catch (Exception ex)
					{
						setSourceObjectValue = false;
						_bindingException = ex;
					}
					finally
					{
						_ignoreSourceObjectValueChanged = false;

						if (setSourceObjectValue)
						{
							propertyItem.SetValueInternal(this.SourceObjectValue);
							propertyItem.OnPropertyValueChanged();
							propGrid.RaisePropertyItemValueChanged(itemArgs);
						}

						if (_bindingException != null)
						{
							typeEditor.SuspendLostFocusProcessing();

							try
							{
								MessageBox.Show( _bindingException.Message, PropertyGridUtilities.GetString("LE_ErrorUpdatingPropertyValueTitle"), MessageBoxButton.OK, MessageBoxImage.Warning );
							}
							finally
							{
								// Re-enable the lost focus processing.
								//
								typeEditor.ResumeLostFocusProcessing();
							}

							RevertEditorValueToSourceObjectValue();

						}
						else if (setSourceObjectValue)
						{
							this.UpdateEditorValueWithConvertedSourceValue(this.SourceObjectValue);
						}		

						_editorValueChanged = false;
					}
				}); // typeEditor.CommitValueCallback = new Action(delegate
			} // if (!propertyItem.IsReadOnly)
		}

		internal void Disconnect()
		{
			_disconnectingBindings = true;

			// if we've added any bindings to this instance, have them clear their local value which is the
			// same thing as clearing our bindings
			//
			BindingOperations.ClearAllBindings(this);

			// dispose our proxies
			//
			foreach (SourceObjectBindingProxy proxy in SourceObjectBindingProxys)
				proxy.Dispose();

			_typeEditor.CommitValueCallback = null;
			_typeEditor = null;
			_propertyMultiValueConverter = null;
		}

		internal bool PushValueToEditor(object value, bool commitValue = false)
		{
			try
			{
				this.EditorValue = value;

				if (commitValue && _typeEditor.CommitValueCallback != null)
					_typeEditor.CommitValueCallback();

				return true;
			}
			catch
			{
			}

			return false;
		}

		internal bool PushValueToSource(object value)
		{
			if (!_typeEditor.PropertyItemToEdit.IsReadOnly)
			{
				_pushingValueToSurce = true;

				try
				{
					if ( this.SourceObjectValue != value )
						this.SourceObjectValue = value;

					return true;
				}
				catch
				{
				}
				finally
				{
					_pushingValueToSurce = false;
				}
			}

			return false;
		}

		internal void UpdateSourceObjectBindingForPropertyItem(PropertyGridPropertyItem propertyItem)
		{
			Binding bindingSourceObjectValue = this.GetSourceObjectBindingForPropertyItem(propertyItem);

			if (null != bindingSourceObjectValue)
				BindingOperations.SetBinding(this, PropertyGridEditorBindingAdapter.SourceObjectValueProperty, bindingSourceObjectValue);
		}

		#endregion //Internal

		#region Private

		// We need to allow specific indexes to be handled without using path syntax due to async support
		// since that will cause the elements to change.
		//
		private Binding CreateIndexerBindingWithIntTypedPath(int index)
		{
			StringBuilder xaml = new StringBuilder();
			xaml.Append(@"<Binding xmlns=""http://schemas.microsoft.com/winfx/2006/xaml/presentation"" ");

			// create an xmlns for the System namespace and assembly
			Type intType = typeof(int);
			string intAsmName = intType.Assembly.FullName;
			string uri = string.Format("clr-namespace:{0};assembly={1}", intType.Namespace, intAsmName.Substring(0, intAsmName.IndexOf(',')));

			xaml.Append(@"xmlns:sys=""");
			xaml.Append(uri);
			xaml.Append(@""" ");
			xaml.Append("Path=\"");
			string indexString = string.Format("[(sys:Int32){0}]", index.ToString());
			xaml.Append(indexString);
			xaml.Append("\" />");

			using (StringReader stringReader = new StringReader(xaml.ToString()))
			{
				using (XmlReader xmlReader = XmlReader.Create(stringReader))
				{
					return (Binding)XamlReader.Load(xmlReader);
				}
			}
		}

		private Binding GetSourceObjectBindingForPropertyItem(PropertyGridPropertyItem propertyItem, bool forUseInAMultiBinding = false)
		{
			Binding bindingSourceObjectValue = new Binding();
			bindingSourceObjectValue.Mode = (propertyItem.IsReadOnly || propertyItem.IsBoundDependencyProperty) ? BindingMode.OneWay : BindingMode.TwoWay;
			if (propertyItem.IsTypeConverterCustomProperty)
			{
				SourceObjectBindingProxy proxy = new SourceObjectBindingProxy(propertyItem);
				bindingSourceObjectValue.Source = proxy;
				bindingSourceObjectValue.Path = new PropertyPath("Value");

				this.SourceObjectBindingProxys.Add(proxy);
			}
			else
			{
				bindingSourceObjectValue.Source = propertyItem.SourceObject;

				// for list entries with an int index we avoid the path syntax all together and create a binding
				// whose path uses an int typed indexer on the source object list.
				//
				if (propertyItem.IsListEntry && !propertyItem.PropertyType.IsPrimitive)
				{
					int index = -1;
					if (int.TryParse(propertyItem.PropertyPathForBinding.Path.Replace("[", "").Replace("]", ""), out index))
					{
						Binding childBinding = this.CreateIndexerBindingWithIntTypedPath(index);
						childBinding.Mode = bindingSourceObjectValue.Mode;
						childBinding.Source = bindingSourceObjectValue.Source;

						bindingSourceObjectValue = childBinding;
					}
					else
						bindingSourceObjectValue.Path = propertyItem.PropertyPathForBinding;
				}
				else
					bindingSourceObjectValue.Path = propertyItem.PropertyPathForBinding;
			}

			// The multibindings children must have the update source property overridden by the multibinding as it 
			// prohibits us from setting this property explicitly.
			//
			if (!forUseInAMultiBinding)
			{
				bindingSourceObjectValue.UpdateSourceTrigger = UpdateSourceTrigger.PropertyChanged;
			}


			bindingSourceObjectValue.ValidatesOnDataErrors = true;
			bindingSourceObjectValue.ValidatesOnExceptions = true;
			bindingSourceObjectValue.UpdateSourceExceptionFilter = new UpdateSourceExceptionFilterCallback(OnSourceObjectValueBindingError);

			return bindingSourceObjectValue;
		}

		private object OnSourceObjectValueBindingError(object sender, Exception ex)
		{
			_bindingException = ex;

			return null;
		}

		private void RevertEditorValueToSourceObjectValue()
		{
			// update the binding expression with the last value of the source
			if (!_typeEditor.PropertyItemToEdit.IsMergeParent)
			{
				BindingExpression bindingExpressionSourceObjectValue = BindingOperations.GetBindingExpression(this, PropertyGridEditorBindingAdapter.SourceObjectValueProperty);

				if (null != bindingExpressionSourceObjectValue)
				{
					_ignoreEditorValueChanged = true;
					try
					{
						bindingExpressionSourceObjectValue.UpdateTarget();
					}
					finally
					{
						_ignoreEditorValueChanged = false;
					}
				}
			}
			else
			{
				MultiBindingExpression bindingExpressionSourceObjectValue = BindingOperations.GetMultiBindingExpression(this, PropertyGridEditorBindingAdapter.SourceObjectValueProperty);

				if (null != bindingExpressionSourceObjectValue)
				{
					_ignoreEditorValueChanged = true;
					try
					{
						bindingExpressionSourceObjectValue.BindingExpressions[0].UpdateTarget();
					}
					finally
					{
						_ignoreEditorValueChanged = false;
					}
				}
			}
		}

		private void UpdateEditorValueWithConvertedSourceValue(object sourceValue, bool setIgnoreEditorValueChanged = true)
		{
			if (setIgnoreEditorValueChanged)
				_ignoreEditorValueChanged = true;

			if (_typeEditor == null)
				return;

			PropertyGridPropertyItem propertyItem = _typeEditor.PropertyItemToEdit;

			if (propertyItem.IsMergeParent)
			{
				object firstMergedChild = propertyItem.MergedChildren[0].GetPropertyValue();
				bool needsUpdate = false;

				// search thru the rest of the merged children values until we know whether or not all merged children
				// have the same value
				//
				for (int i = 1; i < propertyItem.MergedChildren.Count; i++)
				{
					object childOne = propertyItem.MergedChildren[i].GetPropertyValue();

					if (null == childOne && null != firstMergedChild)
					{
						needsUpdate = true;
						break;
					}
					else if (null != childOne && !childOne.Equals(firstMergedChild))
					{
						needsUpdate = true;
						break;
					}
				}

				// if the values are different, the editor should be clear
				if (needsUpdate)
					sourceValue = null;
			}


			try
			{
				// get the editor value for this source value
				//
				this.EditorValue = _typeEditor.ConvertToEditorValue( sourceValue );
			}
			finally
			{
				_ignoreEditorValueChanged = false;
			}
		}
		#endregion //Private

		#endregion //Methods
	}


	#region PropertyMultiValueConverter

	internal class PropertyMultiValueConverter : IMultiValueConverter
	{

		#region IMultiValueConverter Members

		public object Convert(object[] values, Type targetType, object parameter, System.Globalization.CultureInfo culture)
		{
			if (values == null || values.Length < 1)
				return null;

			object firstMergedChild = values[0];
			bool needsUpdate = false;

			// search thru the rest of the merged children values until we know whether or not all merged children
			// have the same value
			//
			for (int i = 1; i < values.Length; i++)
			{
				object childOne = values[i];

				if (null == childOne && null != firstMergedChild)
				{
					needsUpdate = true;
					break;
				}
				else if (null != childOne && !childOne.Equals(firstMergedChild))
				{
					needsUpdate = true;
					break;
				}
			}
			// if the values are different, the editor should be clear
			if (needsUpdate)
				return null;

			return values[0];
		}

		public object[] ConvertBack(object value, Type[] targetTypes, object parameter, System.Globalization.CultureInfo culture)
		{
			int targetTypesLength = targetTypes.Length;
			object[] convertedValue = new object[targetTypesLength];

			// fill each of the values with the value
			//
			for (int i = 0; i < targetTypesLength; i++)
			{
				convertedValue[i] = value;
			}

			return convertedValue;
		} 

		#endregion //IMultiValueConverter Members
	}

	#endregion //PropertyMultiValueConverter

	// This class is used to expose a custom property.
	//
	internal class SourceObjectBindingProxy : DependencyObject, IDisposable
	{
		#region Member Variables

		private PropertyGridPropertyItem _propertyItem;
		private bool _settingSourceValue = false;

		#endregion // Member Variables

		#region Constructor

		internal SourceObjectBindingProxy(PropertyGridPropertyItem propertyItem)
		{
			CoreUtilities.ValidateNotNull(propertyItem, "propertyItem");

			_propertyItem = propertyItem;
			propertyItem.PropertyDescriptor.AddValueChanged(propertyItem.SourceObject, OnSourceValueChanged);
			this.RefreshValue();
		}

		#endregion // Constructor

		#region Methods

		internal void RefreshValue()
		{
			var propertyItem = _propertyItem;
			this.Value = propertyItem.PropertyDescriptor.GetValue(propertyItem.SourceObject);
		}

		#endregion // Methods

		#region Event Handlers

		private void OnSourceValueChanged(object sender, EventArgs args)
		{
			// if we're setting the value from the proxy then we'll ignore it since we need
			// to pickup the changes ourselves in the ValueProperty DP
			//
			if (!_settingSourceValue)
			{
				var propertyItem = _propertyItem;
				this.Value = propertyItem.PropertyDescriptor.GetValue(propertyItem.SourceObject);
			}
		}

		#endregion // Event Handlers

		#region Properties
		#region Public

		#region Value

		public static readonly DependencyProperty ValueProperty = DependencyProperty.Register("Value", typeof(object), typeof(SourceObjectBindingProxy),
			new PropertyMetadata(null, OnValuePropertyChanged));

		private static void OnValuePropertyChanged(DependencyObject o, DependencyPropertyChangedEventArgs e)
		{
			var proxy = o as SourceObjectBindingProxy;
			var propertyItem = proxy._propertyItem;

			if (!propertyItem.IsReadOnly)
			{
				proxy._settingSourceValue = true;

				// we need to use the property descriptor to set the underlying property value of this custom object
				//
				try
				{
					propertyItem.PropertyDescriptor.SetValue(propertyItem.SourceObject, e.NewValue);
				}
				finally
				{
					proxy._settingSourceValue = false;
				}
			}
		}

		public object Value
		{
			get { return (object)GetValue(ValueProperty); }
			set { SetValue(ValueProperty, value); }
		}
		#endregion // Value 

		#endregion //Public

		#endregion // Properties

		#region IDisposable Members

		public void Dispose()
		{
			// remove the event handler we subscribed to
			var propertyItem = _propertyItem;
			propertyItem.PropertyDescriptor.RemoveValueChanged(propertyItem.SourceObject, OnSourceValueChanged);
		}

		#endregion // IDisposable Members
	}
}
