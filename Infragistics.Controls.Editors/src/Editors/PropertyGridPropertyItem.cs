/*
 * Wraps one property of a source object as a row of the property grid, deciding lazily whether it
 * is directly editable, a list or an expandable object, and building the matching editor and child
 * rows. ResolvePropertyKind classifies the property once and sets list capabilities, reset support
 * and expandability from the current value. ConnectEditor then takes an editor from the grid's
 * editor definitions or from the property type, and either wires a binding adapter for editable
 * values or installs a change sink that watches the source. Expanding generates child items (list
 * entries backed by per-entry descriptors, or the properties of an expandable object) and inserts
 * them into the grid's flat item list right after this item, one nesting level deeper; collapsing
 * disconnects their editors and removes that many rows again. Value and EditorValue push edits to
 * the source through the adapter, while SetValueInternal and SetEditorValueInternal set them
 * without pushing back.
 */
using Infragistics.Controls.Editors.Primitives;
using Infragistics.Shared;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Resources;
using System.Windows.Threading;



namespace Infragistics.Controls.Editors
{
	/// <summary>
	/// Represents a property entry in the <see cref="XamPropertyGrid"/>.
	/// </summary>
	public class PropertyGridPropertyItem : PropertyGridItem, IDataErrorInfo
	{
		#region Member Variables

		/// <summary>
		/// Set by the public constructor; when it is null on a merge parent, SourceObject answers
		/// with the first merged child's source instead.
		/// </summary>
		private object _sourceObject = null;
		/// <summary>
		/// Items merged into this one; IsMergeParent reads this field directly so that checking it
		/// does not allocate the list that the MergedChildren getter creates on demand.
		/// </summary>
		private List<PropertyGridPropertyItem> _mergedChildren = null;
		/// <summary>
		/// Created only by ConnectEditor for directly editable items; the Value and EditorValue
		/// change callbacks push to the source only while it exists.
		/// </summary>
		private PropertyGridEditorBindingAdapter _bindingAdapter = null;
		/// <summary>
		/// The editor currently connected; DisconnectEditor disposes it and sets it back to null,
		/// and EditorElement returns null while it is null.
		/// </summary>
		private PropertyGridTypeEditorBase _typeEditor = null;
		/// <summary>
		/// Null until ResolvePropertyKind runs; that method starts by setting it, so after the
		/// first call it always has a value and later calls return at once.
		/// </summary>
		private PropertyKindEnum? _propertyKind = null;
		/// <summary>
		/// Holds the list flags when the property type implements ICollection, IList or
		/// IEnumerable; HasValue is exactly what IsListTypeProperty reports.
		/// </summary>
		private ListType? _listType = null;
		/// <summary>
		/// Set only when GetCanCreateListEntry finds a creatable entry type; AddListEntry refuses
		/// to add while it is null.
		/// </summary>
		private Type _listEntryType = null;
		private PropertyDescriptor _propertyDescriptor = null;
		private TypeConverter _typeConverter = null;
		/// <summary>
		/// Collects a ListPropertyDescriptor for each list entry item created; GetPropertyListType
		/// replaces it with a fresh one each time it classifies a list.
		/// </summary>
		private ListTypeDescriptor _customListTypeDescriptor = null;
		private bool? _isAttachedProperty = null;
		/// <summary>
		/// Filled by DisconnectEditor from the outgoing editor and handed back to the next editor
		/// in ConnectEditor, so reconnecting can restore the editor's state.
		/// </summary>
		private object _editorElementState = null;
		/// <summary>
		/// Cached on first read of AreStandardValuesSupported and never recomputed afterwards.
		/// </summary>
		private bool? _areStandardValuesSupported = null;
		/// <summary>
		/// Built on first read of StandardValues; ReloadStandardValues clears it to force a
		/// rebuild.
		/// </summary>
		private List<object> _standardValues = null;
		/// <summary>
		/// Written by GetIsValueResetSupported and read by ResetPropertyValueSafe to choose how a
		/// reset is done.
		/// </summary>
		private ValueResetMode _valueResetMode = ValueResetMode.None;
		/// <summary>
		/// True only while SetValueInternal assigns Value, so OnValuePropertyChanged does not push
		/// the same value back to the source.
		/// </summary>
		private bool _ignoreValuePropertyChange = false;
		private bool _isMergable = true;
		/// <summary>
		/// The first matching editor definition, or null when none matched; only meaningful once
		/// _editorDefinitionsProcessed is true.
		/// </summary>
		private PropertyGridEditorDefinition _editorDefinition = null;
		/// <summary>
		/// Makes the EditorDefinition search run once; RequeryEditorDefinition clears it together
		/// with _editorDefinition.
		/// </summary>
		private bool _editorDefinitionsProcessed = false;
		private ITypeDescriptorContext _typeDescriptorContext = null;
		/// <summary>
		/// Created for items that are not directly editable so that external changes to the source
		/// value still reach this item.
		/// </summary>
		private NonEditablePropertyValueChangedSink _nonEditableSourceValueChangedSink = null;
		/// <summary>
		/// True only while SetEditorValueInternal assigns EditorValue, so
		/// OnEditorValuePropertyChanged does not raise events or push to the source.
		/// </summary>
		private bool _ignoreEditorValuePropertyChange = false;
		/// <summary>
		/// Stops UpdateIsBoundDependencyProperty re-entering itself through the
		/// IsBoundDependencyProperty change callback.
		/// </summary>
		private bool _updatingIsBoundDependencyProperty = false;
		/// <summary>
		/// True during ConnectEditor; it blocks nested ConnectEditor calls and stops the
		/// IsBoundDependencyProperty callback from requerying the editor mid-connect.
		/// </summary>
		private bool _inConnectEditor = false;
		/// <summary>
		/// Stops RequeryEditorDefinition from recursing when the flag changes it makes call back
		/// into it.
		/// </summary>
		private bool _requeryingEditorDefinition = false;
		/// <summary>
		/// Copy of the PropertyName dependency property kept by its change callback; it stays null
		/// until PropertyName is first set, because the registered default does not run the
		/// callback.
		/// </summary>
		private string _cachedPropertyName = null;
		/// <summary>
		/// int.MinValue marks the sort order as not yet computed; any attribute value or the
		/// int.MaxValue default replaces it on first read.
		/// </summary>
		private int _sortOrder = int.MinValue;
		#endregion //Member Variables

		#region Constructor

		/// <summary>
		/// Used by the public constructor and by derived code; every item starts as a non-list
		/// entry and only CreatePropertyItemForListEntry turns that on.
		/// </summary>
		internal PropertyGridPropertyItem()
		{ 
			this.IsListEntry = false;
			
		}
		public PropertyGridPropertyItem(
			object sourceObject,
			string propertyName,
			string categoryName, 
			Type propertyType,
			bool isReadOnly,
			bool isTypeConverterCustomProperty)
			:this()
		{
			// Setting PropertyName writes the dependency property, whose callback fills
			// _cachedPropertyName that the PropertyName getter returns.
			this.SourceObject = sourceObject;
			this.PropertyName = propertyName;
			this.CategoryName = categoryName;
			this.PropertyType = propertyType;
			this.IsReadOnly = isReadOnly;
			// The display name starts as the raw property name; the factory methods and list entry
			// creation overwrite it when a better name is known.
			this.DisplayName = propertyName;
			this.IsTypeConverterCustomProperty = isTypeConverterCustomProperty;			
		}

		#endregion //Constructor

		#region Base Class Overrides

		#region Dispose

		/// <summary>
		/// Releases the editor, the merged children and the change listeners of the property item.
		/// </summary>
		public override void Dispose()
		{
			// The base class is disposed first, then this item's editor, merged children,
			// descriptor listener and change sink in turn.
			base.Dispose();

			// Saves the editor state and disposes the editor and binding adapter, so no binding
			// keeps writing to the source after disposal.
			this.DisconnectEditor();

			// Merged children are owned by their merge parent, so they are disposed here and the
			// list is dropped, which makes IsMergeParent false.
			if (this.IsMergeParent)
			{
				foreach (PropertyGridPropertyItem mergedChild in this.MergedChildren)
				{
					mergedChild.Dispose();
				}

				this.MergedChildren.Clear();
				_mergedChildren = null;
			}

			// Removes the ValueChanged handler that ResolvePropertyKind adds for list properties;
			// a new delegate for the same method and target compares equal, so the removal matches
			// it.
			if (null != this.SourceObject && null != this.PropertyDescriptor)
			{
				this.PropertyDescriptor.RemoveValueChanged(this.SourceObject, new EventHandler(this.OnPropertyDescriptorValueChanged));
			}

			// Clearing the caches makes any later read of PropertyDescriptor or Converter resolve
			// them again rather than use stale ones.
			_propertyDescriptor = null;
			_typeConverter = null;

			// The sink holds event subscriptions and a binding on the source, so it has to be
			// disposed to release them.
			if (null != _nonEditableSourceValueChangedSink)
			{
				_nonEditableSourceValueChangedSink.Dispose();
				_nonEditableSourceValueChangedSink = null;
			}
		}
		#endregion //Dispose

		#region IsCompatibleWith

		internal override bool IsCompatibleWith(FrameworkElement element)
		{
			return element is PropertyGridPropertyItemView;
		}
		#endregion //IsCompatibleWith

		#region ItemType

		internal override ItemType ItemType
		{
			get
			{
				return ItemType.Property;
			}
		}
		#endregion //ItemType

		#region OnIsExpandedChanged

		/// <summary>
		/// Creates or removes the child property items when the expanded state changes.
		/// </summary>
		protected override void OnIsExpandedChanged(bool newValue)
		{
			// The kind must be known before children can be generated; an item expanded before its
			// editor was connected resolves it here.
			if (false == _propertyKind.HasValue)
			{
				this.ResolvePropertyKind();
			}

			XamPropertyGrid propertyGrid = this.PropertyGrid;

			// Only the List and ExpandableObject kinds generate children; a directly editable item
			// that is expanded falls through the switch and adds nothing.
			if (newValue && _propertyKind.HasValue)
			{
				switch (_propertyKind.Value)
				{
					case PropertyKindEnum.List:
						{
							// Entries are named either by the list's own custom property
							// descriptors or by their index, and only the first form is sorted.
							if (false == this.IsListTypeProperty)
								break;

							object listValue = this.GetPropertyValue();
							// A null list, or a custom editor that shows the list without
							// expansion, produces no child rows.
							if (null == listValue || this.IsExpandableWithCustomEditorResolved)
								break;

							List<PropertyGridPropertyItem> childItems = new List<PropertyGridPropertyItem>();

							// Lists that are ICustomTypeDescriptor expose entries as named
							// properties; each descriptor's value becomes a child named after the
							// descriptor, and the result is ordered with the grid's sort comparer.
							PropertyDescriptorCollection custDescriptors = this.GetCustomTypeDescriptorProperties(listValue);
							if (custDescriptors != null && custDescriptors.Count > 0)
							{
								foreach (PropertyDescriptor desc in custDescriptors)
								{
									object listEntry = desc.GetValue(listValue);
									this.UpdatePropListFromListEntry(listValue, listEntry, _listEntryType, desc.Name, this, childItems, desc);
								}

								childItems = childItems.OrderBy(i => i, propertyGrid.PropertySortComparerResolved).ToList();
							}
							else
							{
								// Without custom descriptors entries are enumerated in order and
								// named by position, so a three-entry list yields children "[0]",
								// "[1]" and "[2]", left unsorted.
								IEnumerable enumerable = listValue as IEnumerable;
								if (null != enumerable)
								{
									int index = 0;
									foreach (object listEntry in enumerable)
									{
										this.UpdatePropListFromListEntry(listValue, listEntry, _listEntryType, this.GetPropertyNameFromListIndex(index), this, childItems, null);
										index++;
									}
								}
							}

							// Children are both inserted into the flat visible list and recorded
							// in ChildrenInternal; collapsing removes as many flat rows as
							// DisconnectEditorsAndClearChildrenList counts, so the two must stay
							// in step.
							if (childItems.Count > 0)
							{
								propertyGrid.FlatItemList.InsertItemsAfterItem(this, childItems, this.NestingLevel + 1);
								this.ChildrenInternal.AddRange(childItems);
							}

							// The summary text is refreshed after generating children so it shows
							// the current count.
							this.UpdateListValueDescription(_listType.Value, this.GetPropertyValue());
						}
						break;
					case PropertyKindEnum.ExpandableObject:
						{
							object value = this.GetPropertyValue();
							if (null == value || this.IsExpandableWithCustomEditorResolved)
								break;

							// The grid's property generator builds the child items from the
							// object's own properties, using the grid's current generation
							// options.
							List<PropertyGridPropertyItem> childItems = propertyGrid.PropertyGeneratorResolved.GenerateProperties(value, propertyGrid.GetCurrentGenerationOptions(false), this);
							if (null == childItems)
								break;

							foreach (PropertyGridPropertyItem childItem in childItems)
							{
								// Setting the parent lets each child report value changes through
								// OnChildPropertyValueChanged and lets list and descriptor code
								// find this item.
								childItem.ParentItem = this;
							}

							// Children are ordered with the same comparer the grid uses, which
							// consults SortOrder.
							childItems = childItems.OrderBy(i => i, propertyGrid.PropertySortComparerResolved).ToList();

							propertyGrid.FlatItemList.InsertItemsAfterItem(this, childItems, this.NestingLevel + 1);
							this.ChildrenInternal.AddRange(childItems);
						}
						break;
				}
			}
			else
			{
				// Only an actual collapse is reported to the grid; the cleanup below runs whenever
				// no children were generated.
				if (false == newValue)
				{
					this.PropertyGrid.OnItemCollapsed(this);
				}

				// The count covers every descendant row, not just direct children; with two
				// children of which one shows three rows of its own, five rows are removed after
				// this item.
				int removedItemCount = this.DisconnectEditorsAndClearChildrenList();
				propertyGrid.FlatItemList.RemoveItemsAfterItem(this, removedItemCount);
			}

			// The base handler runs only after the child rows have been added or removed.
			base.OnIsExpandedChanged(newValue);
		}
		#endregion //OnIsExpandedChanged

		#endregion //Base Class Overrides

		#region Attached Properties

		#region AllowExpansionWhenUsingCustomEditor

		/// <summary>
		/// Gets or sets a value indicating whether the item can still be expanded when a custom editor is used.
		/// </summary>
		public bool AllowExpansionWhenUsingCustomEditor { get; set; }

		#endregion //AllowExpansionWhenUsingCustomEditor

		#region CanAddEntryToList

		/// <summary>
		/// Set by GetPropertyListType: true only when the list is modifiable and an entry type that
		/// can be created was found.
		/// </summary>
		internal static readonly DependencyPropertyKey CanAddEntryToListPropertyKey =
			DependencyPropertyUtilities.RegisterReadOnly("CanAddEntryToList", typeof(bool), typeof(PropertyGridPropertyItem),
			 KnownBoxes.FalseBox,
			 null
			 );

		/// <summary>
		/// Identifies the <see cref="CanAddEntryToList"/> dependency property
		/// </summary>
		/// <seealso cref="CanAddEntryToList"/>
		/// <seealso cref="PropertyGridPropertyItem"/>
		public static readonly DependencyProperty CanAddEntryToListProperty = CanAddEntryToListPropertyKey.DependencyProperty;

		/// <summary>
		/// Returns value indicating whether a new entry can be added to the list.
		/// </summary>
		/// <seealso cref="XamPropertyGrid.AddEntryToList(object, string)"/>
		
		public bool CanAddEntryToList
		{
			get
			{
				return (bool)this.GetValue(PropertyGridPropertyItem.CanAddEntryToListProperty);
			}
			internal set
			{
				this.SetValue(PropertyGridPropertyItem.CanAddEntryToListPropertyKey, value);
			}
		}
		#endregion //CanAddEntryToList

		#region CanCreateExpandableObjectInstance

		/// <summary>
		/// Maintained by UpdateCanCreateExpandableObjectInstance; CreateExpandableObjectInstance
		/// refuses to run while it is false.
		/// </summary>
		internal static readonly DependencyPropertyKey CanCreateExpandableObjectInstancePropertyKey =
			DependencyPropertyUtilities.RegisterReadOnly("CanCreateExpandableObjectInstance", typeof(bool), typeof(PropertyGridPropertyItem),
			 KnownBoxes.FalseBox,
			 null
			 );

		/// <summary>
		/// Identifies the <see cref="CanCreateExpandableObjectInstance"/> dependency property
		/// </summary>
		/// <seealso cref="CanCreateExpandableObjectInstance"/>
		/// <seealso cref="PropertyGridPropertyItem"/>
		public static readonly DependencyProperty CanCreateExpandableObjectInstanceProperty = CanCreateExpandableObjectInstancePropertyKey.DependencyProperty;

		/// <summary>
		/// Returns a value indicating whether a new instance of an expandable object can be created.
		/// </summary>
		/// <seealso cref="XamPropertyGrid.CreateExpandableObjectInstance(object, string)"/>
		
		public bool CanCreateExpandableObjectInstance
		{
			get
			{
				return (bool)this.GetValue(PropertyGridPropertyItem.CanCreateExpandableObjectInstanceProperty);
			}
			internal set
			{
				this.SetValue(PropertyGridPropertyItem.CanCreateExpandableObjectInstancePropertyKey, value);
			}
		}
		#endregion //CanCreateExpandableObjectInstance

		#region CanRemoveEntriesFromList

		/// <summary>
		/// Set by GetPropertyListType to the list's modifiability, and copied into each entry's
		/// IsRemoveableFromList when the entry item is created.
		/// </summary>
		internal static readonly DependencyPropertyKey CanRemoveEntriesFromListPropertyKey =
			DependencyPropertyUtilities.RegisterReadOnly("CanRemoveEntriesFromList", typeof(bool), typeof(PropertyGridPropertyItem),
			 KnownBoxes.FalseBox,
			 null
			 );

		/// <summary>
		/// Identifies the <see cref="CanRemoveEntriesFromList"/> dependency property
		/// </summary>
		/// <seealso cref="CanRemoveEntriesFromList"/>
		/// <seealso cref="PropertyGridPropertyItem"/>
		public static readonly DependencyProperty CanRemoveEntriesFromListProperty = CanRemoveEntriesFromListPropertyKey.DependencyProperty;

		/// <summary>
		/// Returns value indicating whether an entries can be removed/deleted from the list.
		/// </summary>
		/// <seealso cref="XamPropertyGrid.RemoveEntryFromList(object, string)"/>
		
		public bool CanRemoveEntriesFromList
		{
			get
			{
				return (bool)this.GetValue(PropertyGridPropertyItem.CanRemoveEntriesFromListProperty);
			}
			internal set
			{
				this.SetValue(PropertyGridPropertyItem.CanRemoveEntriesFromListPropertyKey, value);
			}
		}
		#endregion //CanRemoveEntriesFromList

		#region CanResetValue

		/// <summary>
		/// Recomputed by UpdateCanResetValue from reset support and the descriptor's CanResetValue;
		/// ResetValue checks it before resetting.
		/// </summary>
		internal static readonly DependencyPropertyKey CanResetValuePropertyKey =
			DependencyPropertyUtilities.RegisterReadOnly("CanResetValue", typeof(bool), typeof(PropertyGridPropertyItem),
			 KnownBoxes.FalseBox,
			 null
			 );

		/// <summary>
		/// Identifies the <see cref="CanResetValue"/> dependency property
		/// </summary>
		/// <seealso cref="CanResetValue"/>
		/// <seealso cref="PropertyGridPropertyItem"/>
		public static readonly DependencyProperty CanResetValueProperty = CanResetValuePropertyKey.DependencyProperty;
		
		
		public bool CanResetValue
		{
			get
			{
				return (bool)this.GetValue(PropertyGridPropertyItem.CanResetValueProperty);
			}
			internal set
			{
				this.SetValue(PropertyGridPropertyItem.CanResetValuePropertyKey, value);
			}
		}
		#endregion //CanResetValue

		#region CategoryName

		/// <summary>
		/// Returns the name of the category of the underlying property.
		/// </summary>
		public string CategoryName { get; private set; }

		#endregion //CategoryName

		#region EditorValue

		/// <summary>
		/// Identifies the <see cref="EditorValue"/> dependency property
		/// </summary>
		/// <seealso cref="EditorValue"/>
		/// <seealso cref="PropertyGridPropertyItem"/>
		public static readonly DependencyProperty EditorValueProperty =
			DependencyPropertyUtilities.Register("EditorValue", typeof(object), typeof(PropertyGridPropertyItem),
			 DependencyPropertyUtilities.CreateMetadata(null, new PropertyChangedCallback(OnEditorValuePropertyChanged))
			 );

		/// <summary>
		/// Runs when the editor changes EditorValue. Unless the change came from
		/// SetEditorValueInternal, the item is read-only or no adapter is connected, it raises the
		/// grid's value-changing event (skipped while the adapter is setting its source binding),
		/// pushes the value to the source, and rethrows any exception the adapter recorded so the
		/// caller sees the failed write.
		/// </summary>
		private static void OnEditorValuePropertyChanged(DependencyObject o, DependencyPropertyChangedEventArgs e)
		{
			PropertyGridPropertyItem propertyItem = (PropertyGridPropertyItem)o;
			if (false == propertyItem._ignoreEditorValuePropertyChange && false == propertyItem.IsReadOnly && null != propertyItem._bindingAdapter)
			{
				if (false == propertyItem._bindingAdapter._settingSourceObjectBinding)
				{
					PropertyItemEventArgs args = new PropertyItemEventArgs(propertyItem);
					propertyItem.PropertyGrid.RaisePropertyItemValueChanging(args);
				}

				propertyItem._bindingAdapter.PushValueToSource(e.NewValue);
				if (null != propertyItem._bindingAdapter._bindingException)
				{
					Exception ex = propertyItem._bindingAdapter._bindingException;
					// The stored exception is cleared before it is thrown so a later successful
					// push does not rethrow it.
					propertyItem._bindingAdapter._bindingException = null;
					throw ex;
				}
			}
		}

		public object EditorValue
		{
			get
			{
				return (object)this.GetValue(PropertyGridPropertyItem.EditorValueProperty);
			}
			set
			{
				this.SetValue(PropertyGridPropertyItem.EditorValueProperty, value);
			}
		}
		#endregion //EditorValue

		#region ExpandableObjectValueDescription

		/// <summary>
		/// Filled by UpdateExpandableObjectValueDescription with the converter's string for the
		/// value, or null when the item is not expandable or conversion fails.
		/// </summary>
		internal static readonly DependencyPropertyKey ExpandableObjectValueDescriptionPropertyKey =
			DependencyPropertyUtilities.RegisterReadOnly("ExpandableObjectValueDescription", typeof(string), typeof(PropertyGridPropertyItem),
			 null,
			 null
			 );

		/// <summary>
		/// Identifies the <see cref="ExpandableObjectValueDescription"/> dependency property
		/// </summary>
		/// <seealso cref="ExpandableObjectValueDescription"/>
		/// <seealso cref="PropertyGridPropertyItem"/>
		public static readonly DependencyProperty ExpandableObjectValueDescriptionProperty = ExpandableObjectValueDescriptionPropertyKey.DependencyProperty;

		/// <summary>
		/// Returns the text describing the value of an expandable object property.
		/// </summary>
		
		public string ExpandableObjectValueDescription
		{
			get
			{
				return (string)this.GetValue(PropertyGridPropertyItem.ExpandableObjectValueDescriptionPropertyKey.DependencyProperty);
			}
			internal set
			{
				this.SetValue(PropertyGridPropertyItem.ExpandableObjectValueDescriptionPropertyKey, value);
			}
		}
		#endregion //ExpandableObjectValueDescription

		#region IsBoundDependencyProperty

		/// <summary>
		/// Indicates that a dependency property on the source currently has a binding and the grid
		/// prevents editing bound properties; a change makes the item pick its editor again.
		/// </summary>
		internal static readonly DependencyPropertyKey IsBoundDependencyPropertyPropertyKey =
			DependencyPropertyUtilities.RegisterReadOnly("IsBoundDependencyProperty", typeof(bool), typeof(PropertyGridPropertyItem),
			 KnownBoxes.FalseBox,
			 new PropertyChangedCallback(OnIsBoundDependencyPropertyPropertyChanged)
			 );

		/// <summary>
		/// Identifies the <see cref="IsBoundDependencyProperty"/> dependency property
		/// </summary>
		/// <seealso cref="IsBoundDependencyProperty"/>
		/// <seealso cref="PropertyGridPropertyItem"/>
		public static readonly DependencyProperty IsBoundDependencyPropertyProperty = IsBoundDependencyPropertyPropertyKey.DependencyProperty;

		/// <summary>
		/// A change of the bound state can switch between the read-only text editor and the normal
		/// editor, so the editor is requeried, except during ConnectEditor where the editor is
		/// still being built.
		/// </summary>
		private static void OnIsBoundDependencyPropertyPropertyChanged(DependencyObject o, DependencyPropertyChangedEventArgs e)
		{
			var pg = o as PropertyGridPropertyItem;

			if (!pg._inConnectEditor)
				pg.RequeryEditorDefinition();
		}

		public bool IsBoundDependencyProperty
		{
			get
			{
				return (bool)this.GetValue(PropertyGridPropertyItem.IsBoundDependencyPropertyPropertyKey.DependencyProperty);
			}
			internal set
			{
				this.SetValue(PropertyGridPropertyItem.IsBoundDependencyPropertyPropertyKey, value);
			}
		}

		#endregion //IsBoundDependencyProperty

		#region IsExpandableWithCustomEditor

		/// <summary>
		/// Set by UpdateIsExpandableWithCustomEditor: the item is expandable and an editor
		/// definition matched it.
		/// </summary>
		internal static readonly DependencyPropertyKey IsExpandableWithCustomEditorPropertyKey =
			DependencyPropertyUtilities.RegisterReadOnly("IsExpandableWithCustomEditor", typeof(bool), typeof(PropertyGridPropertyItem),
			 KnownBoxes.FalseBox,
			 null
			 );

		/// <summary>
		/// Identifies the <see cref="IsExpandableWithCustomEditor"/> dependency property
		/// </summary>
		/// <seealso cref="IsExpandableWithCustomEditor"/>
		/// <seealso cref="PropertyGridPropertyItem"/>
		public static readonly DependencyProperty IsExpandableWithCustomEditorProperty = IsExpandableWithCustomEditorPropertyKey.DependencyProperty;
		
		public bool IsExpandableWithCustomEditor
		{
			get
			{
				return (bool)this.GetValue(PropertyGridPropertyItem.IsExpandableWithCustomEditorProperty);
			}
			internal set
			{
				this.SetValue(PropertyGridPropertyItem.IsExpandableWithCustomEditorPropertyKey, value);
			}
		}
		#endregion //IsExpandableWithCustomEditor

		#region IsMergable

		/// <summary>
		/// Returns a boolean indicating whether the property item can be used to populate/initialize a merged list item. the default is true
		/// </summary>
		
		public bool IsMergable
		{
			get
			{
				return _isMergable;
			}
			set
			{
				_isMergable = value;
			}
		}
		#endregion //IsMergable

		#region IsReadOnly

		/// <summary>
		/// Returns a boolean indicating whether the underlying property has a get accessor or is simply read-only.
		/// </summary>
		
		public bool IsReadOnly { get; private set; }
		#endregion //IsReadOnly

		#region IsRemoveableFromList

		/// <summary>
		/// Copied from the parent list item's CanRemoveEntriesFromList when the entry item is
		/// created; later changes to the parent are not reflected.
		/// </summary>
		internal static readonly DependencyPropertyKey IsRemoveableFromListPropertyKey =
			DependencyPropertyUtilities.RegisterReadOnly("IsRemoveableFromList", typeof(bool), typeof(PropertyGridPropertyItem),
			 KnownBoxes.FalseBox,
			 null
			 );

		/// <summary>
		/// Identifies the <see cref="IsRemoveableFromList"/> dependency property
		/// </summary>
		/// <seealso cref="IsRemoveableFromList"/>
		/// <seealso cref="PropertyGridPropertyItem"/>
		public static readonly DependencyProperty IsRemoveableFromListProperty = IsRemoveableFromListPropertyKey.DependencyProperty;
		
		public bool IsRemoveableFromList
		{
			get
			{
				return (bool)this.GetValue(PropertyGridPropertyItem.IsRemoveableFromListPropertyKey.DependencyProperty);
			}
			internal set
			{
				this.SetValue(PropertyGridPropertyItem.IsRemoveableFromListPropertyKey, value);
			}
		}
		#endregion //IsRemoveableFromList

		#region IsValueResetSupported

		/// <summary>
		/// Written by UpdateIsValueResetSupported from the virtual GetIsValueResetSupported;
		/// ResetValue does nothing while it is false.
		/// </summary>
		internal static readonly DependencyPropertyKey IsValueResetSupportedPropertyKey =
			DependencyPropertyUtilities.RegisterReadOnly("IsValueResetSupported", typeof(bool), typeof(PropertyGridPropertyItem),
			 KnownBoxes.FalseBox,
			 null
			 );

		/// <summary>
		/// Identifies the <see cref="IsValueResetSupported"/> dependency property
		/// </summary>
		/// <seealso cref="IsValueResetSupported"/>
		/// <seealso cref="PropertyGridPropertyItem"/>
		public static readonly DependencyProperty IsValueResetSupportedProperty = IsValueResetSupportedPropertyKey.DependencyProperty;
		
		public bool IsValueResetSupported
		{
			get
			{
				return (bool)this.GetValue(PropertyGridPropertyItem.IsValueResetSupportedPropertyKey.DependencyProperty);
			}
			internal set
			{
				this.SetValue(PropertyGridPropertyItem.IsValueResetSupportedPropertyKey, value);
			}
		}
		#endregion //IsValueResetSupported

		#region ListValueDescription

		/// <summary>
		/// Written by UpdateListValueDescription with either the converter's text or a type literal
		/// followed by the count.
		/// </summary>
		internal static readonly DependencyPropertyKey ListValueDescriptionPropertyKey =
			DependencyPropertyUtilities.RegisterReadOnly("ListValueDescription", typeof(string), typeof(PropertyGridPropertyItem),
			 null,
			 null
			 );

		/// <summary>
		/// Identifies the <see cref="ListValueDescription"/> dependency property
		/// </summary>
		/// <seealso cref="ListValueDescription"/>
		/// <seealso cref="PropertyGridPropertyItem"/>
		public static readonly DependencyProperty ListValueDescriptionProperty = ListValueDescriptionPropertyKey.DependencyProperty;

		/// <summary>
		/// Returns the text describing the value of a list property.
		/// </summary>
		
		public string ListValueDescription
		{
			get
			{
				return (string)this.GetValue(PropertyGridPropertyItem.ListValueDescriptionPropertyKey.DependencyProperty);
			}
			internal set
			{
				this.SetValue(PropertyGridPropertyItem.ListValueDescriptionPropertyKey, value);
			}
		}
		#endregion //ListValueDescription

		#region PropertyDescriptor

		/// <summary>
		/// Returns the <see cref="PropertyDescriptor"/> object describing the underlying property.
		/// </summary>
		
		public PropertyDescriptor PropertyDescriptor
		{
			// Without a grid the descriptor is looked up by name on every read and not cached, so
			// the result can be null. With a grid the lookup is cached, and a failed lookup is
			// replaced by a MissingPropertyDescriptor, so callers on that path never get null.
			get
			{
				if (null == _propertyDescriptor)
				{
					if (null == this.PropertyGrid)
					{
						return TypeDescriptor.GetProperties(this.SourceObject)[this.PropertyName];
					}
					else
					{
						_propertyDescriptor = this.PropertyGrid.GetPropertyDescriptor(this.SourceObject, this.PropertyName);
					}
						
				}

				if (null == _propertyDescriptor)
				{
					_propertyDescriptor = new MissingPropertyDescriptor(this);
				}

				return _propertyDescriptor;
			}
			internal set
			{
				_propertyDescriptor = value;
			}
		}
		#endregion //PropertyDescriptor

		#region PropertyName

		/// <summary>
		/// The change callback mirrors each new name into _cachedPropertyName so the getter avoids
		/// a dependency property lookup.
		/// </summary>
		private static readonly DependencyPropertyKey PropertyNamePropertyKey =
			DependencyPropertyUtilities.RegisterReadOnly("PropertyName", typeof(string), typeof(PropertyGridPropertyItem),
			 string.Empty,
			 (d, e) => ((PropertyGridPropertyItem)d)._cachedPropertyName = (string)e.NewValue
			 );

		/// <summary>
		/// Identifies the <see cref="PropertyName"/> dependency property
		/// </summary>
		/// <seealso cref="PropertyName"/>
		/// <seealso cref="PropertyGridPropertyItem"/>
		public static readonly DependencyProperty PropertyNameProperty = PropertyNamePropertyKey.DependencyProperty;

		/// <summary>
		/// Returns the Name of the underlying source object property.
		/// </summary>
		
		public string PropertyName
		{
			get 
			{ 
				return _cachedPropertyName; 
			}
			private set
			{
				this.SetValue(PropertyNamePropertyKey, value);
			}
		}
		#endregion //PropertyName

		#region PropertyType

		/// <summary>
		/// Returns the type of the underlying property.
		/// </summary>
		/// <seealso cref="PropertyDescriptor"/>
		
		public Type PropertyType { get; private set; }
		#endregion //PropertyType

		#region SortOrder

		/// <summary>
		/// Gets the sort order assigned with <see cref="Infragistics.Controls.Editors.PropertySortOrderAttribute"/> or returns Int32.MaxValue by default.
		/// </summary>
		
		public override int SortOrder
		{
			// Resolved once and cached in _sortOrder; a merge parent always defers to its first
			// merged child.
			get
			{
				if (this.IsMergeParent)
				{
					return this.MergedChildren[0].SortOrder;
				}

				if (_sortOrder != int.MinValue)
				{
					return _sortOrder;
				}

				PropertyDescriptor desc = this.PropertyDescriptor;

				// A null PropertyInfo means the descriptor has no reflected property with that
				// name on its component type, such as a custom type descriptor property, so only
				// the descriptor's attributes are consulted.
				PropertyInfo propInfo = desc.ComponentType.GetProperty(desc.Name);

				if (null == propInfo)
				{
					var attributes = desc.Attributes != null ? desc.Attributes.OfType<PropertySortOrderAttribute>().ToList() : null;

					if (attributes != null && attributes.Count > 0)
					{
						// The first PropertySortOrderAttribute found wins; with none, int.MaxValue
						// places the item after every item that has an explicit order.
						_sortOrder = attributes[0].SortOrder;
					}
					else
					{
						_sortOrder = int.MaxValue;
					}

					return _sortOrder;
				}

				// For reflected properties the attribute is matched by type name through
				// CustomAttributeData, so any attribute type named PropertySortOrder or
				// PropertySortOrderAttribute counts, not only the one in this library.
				var customAttributes = CustomAttributeData.GetCustomAttributes(propInfo);

				if (null == customAttributes ||customAttributes.Count < 1)
				{
					_sortOrder = int.MaxValue;
				}
				else
				{
					CustomAttributeData sortOrderAttributeData = null;

					CustomAttributeTypedArgument? sortOrderTypedArgument = null;

					foreach (CustomAttributeData attributeData in customAttributes)
					{
						var type = attributeData.Constructor.DeclaringType;

						if (type.Name == "PropertySortOrder" || type.Name == "PropertySortOrderAttribute")
						{
							// Only a single int constructor argument is accepted; a same-named
							// attribute with other arguments is skipped and the search continues,
							// so for example [PropertySortOrder(3)] gives 3.
							if (attributeData.ConstructorArguments.Count == 1)
							{
								sortOrderTypedArgument = attributeData.ConstructorArguments[0];

								if (sortOrderTypedArgument.Value.ArgumentType == typeof(int))
								{
									sortOrderAttributeData = attributeData;
									break;
								}
							}
						}
					}

					if (null != sortOrderAttributeData)
					{
						_sortOrder = (int)(sortOrderTypedArgument.Value).Value;
					}
					else
					{
						// No matching attribute gives int.MaxValue, which caches the result the
						// same way an explicit order does.
						_sortOrder = int.MaxValue;
					}

				}

				return _sortOrder;

			}
		} 
		#endregion // SortOrder

		#region SourceObject

		/// <summary>
		/// Returns the source object.
		/// </summary>
		/// <seealso cref="PropertyDescriptor"/>
		
		public object SourceObject
		{
			get 
			{
				// A merge parent built without its own source answers with the first merged
				// child's source, which is also what SourceObject-based lookups on the merge
				// parent then use.
				if (null == _sourceObject && this.IsMergeParent)
				{
					return this.MergedChildren[0].SourceObject;
				}

				return _sourceObject; 
			}
			private set
			{
				_sourceObject = value;
			}
		}
		#endregion //SourceObject

		#region Value

		/// <summary>
		/// Identifies the <see cref="Value"/> dependency property
		/// </summary>
		/// <seealso cref="Value"/>
		/// <seealso cref="PropertyGridPropertyItem"/>
		public static readonly DependencyProperty ValueProperty =
			DependencyPropertyUtilities.Register("Value", typeof(object), typeof(PropertyGridPropertyItem),
			 DependencyPropertyUtilities.CreateMetadata(null, new PropertyChangedCallback(OnValuePropertyChanged))
			 );

		/// <summary>
		/// Runs when Value changes from outside SetValueInternal on an editable item with an
		/// adapter: the value is pushed to the source, any recorded binding exception is rethrown,
		/// and EditorValue is updated to match without a second push. Read-only items, or items
		/// with no adapter, only change locally.
		/// </summary>
		private static void OnValuePropertyChanged(DependencyObject o, DependencyPropertyChangedEventArgs e)
		{
			PropertyGridPropertyItem propertyItem = (PropertyGridPropertyItem)o;
			if (false == propertyItem._ignoreValuePropertyChange && false == propertyItem.IsReadOnly && null != propertyItem._bindingAdapter)
			{
				propertyItem._bindingAdapter.PushValueToSource(e.NewValue);
				if (null != propertyItem._bindingAdapter._bindingException)
				{
					Exception ex = propertyItem._bindingAdapter._bindingException;
					propertyItem._bindingAdapter._bindingException = null;
					throw ex;
				}

				// Mirrors the new value into EditorValue through SetEditorValueInternal, so
				// OnEditorValuePropertyChanged neither raises events nor pushes it again.
				propertyItem.SetEditorValueInternal(e.NewValue);

			}
		}

		public object Value
		{
			get
			{
				return (object)this.GetValue(PropertyGridPropertyItem.ValueProperty);
			}
			set
			{
				this.SetValue(PropertyGridPropertyItem.ValueProperty, value);
			}
		}
		#endregion //Value

		#endregion //Attached Properties

		#region Internal Properties

		#region AreStandardValuesSupported

		/// <summary>
		/// Determines whether the standard values are supported.
		/// </summary>
		internal bool AreStandardValuesSupported
		{
			get
			{
				// Computed once; an item without a converter never offers standard values,
				// otherwise the converter is asked with this item's descriptor context.
				if (false == _areStandardValuesSupported.HasValue)
				{
					if (null == this.Converter)
					{
						_areStandardValuesSupported = false;
					}
					else
					{
						_areStandardValuesSupported = this.Converter.GetStandardValuesSupported(this.TypeDescriptorContext);
					}
				}


				return _areStandardValuesSupported.Value;
			}
		}

		#endregion //AreStandardValuesSupported

		#region CanEditObjectTypeAsString

		/// <summary>
		/// Set by CreateDefaultTypeEditor for the Content, Tag, ToolTip and DataContext cases,
		/// where an object-typed property gets a plain text editor.
		/// </summary>
		internal bool CanEditObjectTypeAsString { get; private set; }

		#endregion //CanEditObjectTypeAsString

		#region Converter

		internal TypeConverter Converter
		{ 
			get
			{
				// Resolved from the property descriptor on first use; reading it can create a
				// MissingPropertyDescriptor when the grid cannot find the property.
				if (null == _typeConverter)
				{
					_typeConverter = this.PropertyDescriptor.Converter;
				}

				return _typeConverter;
			}
		}

		#endregion //Converter

		#region EditorElement

		internal FrameworkElement EditorElement
		{
			get
			{
				if (null == _typeEditor)
				{
					return null;
				}

				return _typeEditor.EditorElement;
			}
		}
		#endregion //EditorElement

		#region IsAttachedProperty

		internal bool IsAttachedProperty
		{
			get
			{
				// Decided from the property name by a utility and cached; PropertyPathForBinding
				// relies on it to build the binding path.
				if (false == _isAttachedProperty.HasValue)
				{
					_isAttachedProperty = PropertyGridUtilities.GetIsAttachedPropertyName(this.PropertyName);
				}

				return _isAttachedProperty.Value;
			}
		}
		#endregion //IsAttachedProperty
		
		#region IsDirectlyEditable

		internal bool IsDirectlyEditable
		{
			get
			{
				// Directly editable kinds qualify, and so do list or object kinds whose custom
				// editor replaces expansion; an unresolved kind counts as not editable.
				if (this.PropertyKind.HasValue)
				{
					switch (this.PropertyKind.Value)
					{
						case PropertyKindEnum.DirectlyEditable:
							return true;
						default:
							if (this.IsExpandableWithCustomEditorResolved)
							{
								return true;
							}
							break;
					}
				}

				return false;
			}
		}
		#endregion //IsDirectlyEditable
		
		#region IsExpandableWithCustomEditorResolved
		
		internal bool IsExpandableWithCustomEditorResolved
		{
			get
			{
				// True only when a custom editor applies to an expandable item and
				// AllowExpansionWhenUsingCustomEditor is off; then the editor is shown instead of
				// child rows.
				if (!this.IsExpandableWithCustomEditor)
					return false;

				if (this.AllowExpansionWhenUsingCustomEditor)
					return false;

				return true;
			}
		}

		#endregion //IsExpandableWithCustomEditorResolved

		#region IsInEditMode

		internal bool IsInEditMode
		{
			get
			{
				// The item counts as editing only while focus is inside its editor element;
				// ExitEditMode uses this before moving focus away.
				if (this.IsDirectlyEditable)
				{
					FrameworkElement editor = this.EditorElement;
					if (null != editor)
					{
						return editor.IsKeyboardFocused || editor.IsKeyboardFocusWithin;
					}
				}

				return false;
			}
		}
		#endregion //IsInEditMode
		
		
		#region IsListEntry

		internal bool IsListEntry { get; private set; }
		#endregion //IsListEntry
		
		#region IsListModifiable

		internal bool IsListModifiable { get; private set; }
		
		#endregion //IsListModifiable
		
		#region IsListTypeProperty

		internal bool IsListTypeProperty
		{
			get
			{
				// _listType is only set by GetPropertyListType, so this is false until
				// ResolvePropertyKind has run.
				return _listType.HasValue;
			}
		}
		#endregion //IsListTypeProperty

		#region IsMergeParent

		internal bool IsMergeParent
		{
			get
			{
				// Uses the field rather than MergedChildren so checking does not allocate an empty
				// list.
				return _mergedChildren != null && _mergedChildren.Count > 0;
			}
		}
		#endregion //IsMergeParent

		#region IsTypeConverterCustomProperty

		/// <summary>
		/// Determines whether the property item is a custom property of an ICustomTypeDescriptor member.
		/// </summary>
		internal bool IsTypeConverterCustomProperty { get; private set; }
		#endregion //IsTypeConverterCustomProperty

		#region IsUsingCustomEditor

		internal bool IsUsingCustomEditor { get; private set; }
		
		#endregion //IsUsingCustomEditor

		#region MergedChildren

		internal List<PropertyGridPropertyItem> MergedChildren
		{
			get
			{
				// Reading MergedChildren always returns a list, creating an empty one on first
				// access; IsMergeParent stays false until items are added.
				if (null == _mergedChildren)
				{
					_mergedChildren = new List<PropertyGridPropertyItem>(5);
				}

				return _mergedChildren;
			}
		}
		#endregion //MergedChildren

		#region PropertyKind

		internal PropertyKindEnum? PropertyKind
		{
			get
			{
				return _propertyKind;
			}
		}
		
		#endregion //PropertyKind

		#region PropertyPathForBinding

		internal PropertyPath PropertyPathForBinding
		{
			get
			{
				// Attached properties need parentheses in a binding path, so when
				// IsAttachedProperty is true a name such as "Grid.Row" becomes "(Grid.Row)"; other
				// names are used as they are.
				if (this.IsAttachedProperty)
				{
					return new PropertyPath("(" + this.PropertyName + ")");
				}

				return new PropertyPath(this.PropertyName);
			}
		}
		#endregion //PropertyPathForBinding

		#region StandardValues

		internal List<object> StandardValues
		{
			get
			{
				// Null whenever standard values are not supported; otherwise built once from the
				// converter until ReloadStandardValues clears it. The _typeConverter field was
				// filled by the Converter getter when AreStandardValuesSupported was first
				// evaluated.
				if (null == _standardValues && this.AreStandardValuesSupported)
				{
					_standardValues = new List<object>(_typeConverter.GetStandardValues(this.TypeDescriptorContext).Cast<object>());
				}

				return _standardValues;

			}
		}
		
		#endregion //StandardValues

		#region TypeEditor
		internal PropertyGridTypeEditorBase TypeEditor
		{
			get
			{
				return _typeEditor; 
			}
		}
		#endregion //TypeEditor

		#endregion //Internal Properties

		#region Private Properties

		#region EditorDefinition

		private PropertyGridEditorDefinition EditorDefinition
		{
			get
			{
				// The search runs once and its result, including null, is cached until
				// RequeryEditorDefinition resets the flag.
				if (false == _editorDefinitionsProcessed)
				{
					PropertyGridEditorDefinitionCollection editorDefinitions = this.PropertyGrid.EditorDefinitions;
					if (null != editorDefinitions)
					{
						// Names are lower-cased so matching is case-insensitive; the definition's
						// category is also trimmed, the item's own category is not.
						string currCategory = string.IsNullOrEmpty(this.CategoryName) ? "" : this.CategoryName.ToLower();
						string currProperty = this.PropertyName.ToLower();
						
						foreach (PropertyGridEditorDefinition editorDefinition in editorDefinitions)
						{
							// make sure either a target type, target property, category, or template selector has been set.  We can't process an editor definition if none of those are set
							bool bHasSelector = null != editorDefinition.TemplateSelector;
							// A template selector counts as a target only if it actually returns a
							// template for this item; the selector is invoked here as part of
							// matching.
							bHasSelector = bHasSelector && null != editorDefinition.TemplateSelector.SelectTemplate(new PropertyGridTemplateSelectorContext(this, editorDefinition.EditTemplate, editorDefinition.ReadOnlyTemplate), this.PropertyGrid);

							if (editorDefinition.TargetType != null || (null != editorDefinition.TargetProperties && editorDefinition.TargetProperties.Count >= 1) || !string.IsNullOrEmpty(editorDefinition.Category) || bHasSelector)
							{
								// make sure either an editor template, a read only template or a template selector has been set.  We can't process an editor definition if none of those are set
								if (null != editorDefinition.EditTemplate || null != editorDefinition.ReadOnlyTemplate || bHasSelector)
								{
									// determine the target type if set
									bool bIsNullTargetType = null == editorDefinition.TargetType;
									// Type matching is exact: a definition for int does not match
									// a property of type int? or of a derived type.
									bool bIsMatchingTargetType = bIsNullTargetType || editorDefinition.TargetType == this.PropertyType;

									// determine the target category if set
									string targetCategory = string.IsNullOrEmpty(editorDefinition.Category) ? "" : editorDefinition.Category.Trim().ToLower();
									bool bIsNullTargetCategory = string.IsNullOrEmpty(targetCategory);
									// An unset filter matches everything, so a definition with
									// only Category "Layout" matches every property whose category
									// is "layout" in any casing; the first matching definition in
									// collection order wins.
									bool bIsMatchingTargetCategory = bIsNullTargetCategory || targetCategory == currCategory;

									// determine target property names if set
									bool bPropNameMatches = GetIsPropNameCompatibleWithCustomTypeEditor(currProperty, editorDefinition);

									// if we have a match on all filters
									// all configured properties must be relevant to the current property item's characteristics.
									if (bIsMatchingTargetType && bIsMatchingTargetCategory && bPropNameMatches)
									{
										_editorDefinition = editorDefinition;
										break;
									}
								}
							}
						}
					}

					// Marked processed even when the grid has no definitions, so the search is not
					// repeated for every read.
					_editorDefinitionsProcessed = true;
				}

				return _editorDefinition;
			}
		}

		#endregion //EditorDefinition

		#region TypeDescriptorContext

		private ITypeDescriptorContext TypeDescriptorContext
		{
			get
			{
				if (null == _typeDescriptorContext)
				{
					// Created once per item; converters receive it to see this item's source
					// object and descriptor.
					_typeDescriptorContext = new PropertyItemTypeDescriptorContext(this);
				}

				return _typeDescriptorContext;
			}
		}
		#endregion //TypeDescriptorContext

		#endregion //Private Properties

		#region Public Methods

		#region ReloadStandardValues

		/// <summary>
		/// Forces a reload of standard values on the next use of the editor.
		/// <see cref="StandardValues"/>
		/// </summary>
		public void ReloadStandardValues()
		{
			// Items without standard values have nothing to reload.
			if (false == this.AreStandardValuesSupported)
				return;

			_standardValues = null;

			// An open standard values editor rebuilds its item list so the fresh values appear
			// without reconnecting the editor.
			PropertyGridStandardValuesEditor standardValuesEditor = this.TypeEditor as PropertyGridStandardValuesEditor;
			if (null != standardValuesEditor)
			{
				standardValuesEditor.ResetItemsSource();
			}
		}
		#endregion //ReloadStandardValues

		#region RequeryEditorDefinition

		public void RequeryEditorDefinition()
		{
			// DisconnectEditor, UpdateIsBoundDependencyProperty and ConnectEditor can change
			// IsBoundDependencyProperty, whose callback calls this method again; the flag stops
			// that nested call.
			if (_requeryingEditorDefinition)
				return;

			_requeryingEditorDefinition = true;
			try
			{
				// disconnect the editor
				this.DisconnectEditor();
				// Dropping the cached definition makes ConnectEditor search the definitions again,
				// and refreshing the bound state first lets CreateDefaultTypeEditor choose the
				// read-only text editor for a bound property.
				_editorDefinitionsProcessed = false;
				_editorDefinition = null;
				this.UpdateIsBoundDependencyProperty();
				this.ConnectEditor();

				// The row's view, if realized, is handed the new editor element so the visible row
				// shows the replacement editor.
				if (this.PropertyGrid.ItemLayoutPanel.RecyclingManager.ElementFromItem(this) is PropertyGridPropertyItemView view)
				{
					view.EditorElement = _typeEditor.EditorElement;
				}
			}
			finally
			{
				// Cleared in finally so an exception during reconnection does not block later
				// requeries.
				_requeryingEditorDefinition = false;
			}
		}

		#endregion // RequeryEditorDefinition

		#endregion //Public Methods

		#region Methods

		#region Virtual

		#region GetCanResetValue

		/// <summary>
		/// Returns a boolean indicating whether the underlying value can be reset to it's default value.
		/// </summary>
		/// <returns></returns>
		protected virtual bool GetCanResetValue()
		{
			// The descriptor decides whether the current value differs from its default; the
			// virtual allows derived items to decide differently.
			return (null != this.PropertyDescriptor && this.PropertyDescriptor.CanResetValue(this.SourceObject));
		}
		#endregion //GetCanResetValue

		#region GetIsValueResetSupported

		protected virtual bool GetIsValueResetSupported()
		{
			// Read-only items and items without descriptor or source cannot be reset; the chosen
			// mode is stored in _valueResetMode for ResetPropertyValueSafe.
			if (this.IsReadOnly || null == this.PropertyDescriptor || null == this.SourceObject)
			{
				_valueResetMode = ValueResetMode.None;
				return false;
			}
			else
			{
				_valueResetMode = ValueResetMode.PropertyDescriptor;
				return this.PropertyDescriptor.CanResetValue(this.SourceObject);
			}
		}
		#endregion //GetIsValueResetSupported

		#region OnChildPropertyValueChanged

		/// <summary>
		/// Called by the child <see cref="PropertyGridPropertyItem"/> object to inform the parent property item that the underlying value has changed.
		/// </summary>
		protected virtual void OnChildPropertyValueChanged()
		{
			// A child edit can change this item's descriptor texts and summary, so the description
			// and display name are refreshed from the descriptor first.
			this.UpdateDescription();
			this.UpdateDisplayName();

			switch (this.PropertyKind)
			{
				case PropertyKindEnum.List:
					{
						// A list summary shows the entry count and an object summary shows
						// converter text, both of which a child edit can change.
						this.UpdateListValueDescription(_listType.Value, this.GetPropertyValue());
						break;
					}
				case PropertyKindEnum.ExpandableObject:
					{
						this.UpdateExpandableObjectValueDescription(this.IsExpandableResolved, this.GetPropertyValue());
						break;
					}
			}
		}
		#endregion //OnChildPropertyValueChanged

		#region ResetValue

		protected internal virtual void ResetValue()
		{
			// Reset runs only when supported and the value currently differs from its default, in
			// that order, and CanResetValue is refreshed before the check so it reflects the
			// current value.
			if (!this.IsValueResetSupported)
				return;

			this.UpdateCanResetValue();
			if (!this.CanResetValue)
				return;

			if (null == this.PropertyDescriptor || null == this.SourceObject)
			{
				return;
			}

			// Resets this item or each merged child; the second UpdateCanResetValue then turns the
			// reset button state off for a value now at its default.
			this.ResetPropertyValueSafe();

			this.UpdateCanResetValue();

			// After a reset the object may be null or different, so expandable items collapse and
			// recompute whether they expand and whether an instance can be created.
			if (this.PropertyKind.Value == PropertyKindEnum.ExpandableObject)
			{
				this.IsExpanded = false;
				this.UpdateIsExpandableResolved();
				this.UpdateCanCreateExpandableObjectInstance(this.IsExpandable);
			}
			else if (this.PropertyKind.Value == PropertyKindEnum.List)
			{
				this.IsExpanded = false;
				this.UpdateIsExpandableResolved();
			}
		}
		#endregion // ResetValue

		#endregion //Virtual

		#region Internal

		#region AddListEntry

		internal bool AddListEntry()
		{
			// Adding requires a list property whose list is modifiable and whose entry type can be
			// created; any other case returns false without touching the source.
			if (false == this.IsListTypeProperty ||
				false == this.CanAddEntryToList ||
				null == _listEntryType)
			{
				return false;
			}

			object itemParentListPropertyValue = this.GetPropertyValue();
			// A null list is replaced only when the property type is not an array and has a public
			// parameterless constructor; the new instance must also be an IList.
			if (null == itemParentListPropertyValue)
			{
				if (this.PropertyType.IsArray || null == this.PropertyType.GetConstructor(Type.EmptyTypes))
				{
					return false;
				}
				else
				{
					IList newList = Activator.CreateInstance(this.PropertyType) as IList;
					if (null != newList)
					{
						try
						{
							// The new list is written to the source before use; the change sink is
							// then rebuilt so it listens to the new list instead of the old value.
							this.PropertyDescriptor.SetValue(this.SourceObject, newList);

							if (null != _nonEditableSourceValueChangedSink)
							{
								// reset up the listener so that it notices list's new existence.
								_nonEditableSourceValueChangedSink.Dispose();
								_nonEditableSourceValueChangedSink = new NonEditablePropertyValueChangedSink(this);
							}
						}
						catch (Exception)
						{
							// Writing the new list can fail, for example when the setter throws;
							// the entry is then not added.
							return false;
						}

						itemParentListPropertyValue = newList;
					}
					else
					{
						return false;
					}
				}
			}

			object newListEntry = null;
			Type entryType = _listEntryType;

			// The child count before the add lets the code tell whether change notification
			// already created a row for the new entry.
			int childCount = this.ChildrenInternal == null ? 0 : this.ChildrenInternal.Count;

			try
			{
				// string has no parameterless constructor, so string entries start as an empty
				// string; other entry types are created with Activator.
				if (entryType == typeof(string))
				{
					newListEntry = "";
				}
				else
				{
					newListEntry = Activator.CreateInstance(entryType);
				}


				((IList)itemParentListPropertyValue).Add(newListEntry);
			}
			catch (Exception ex)
			{
				// Failures creating or adding the entry are reported in a message box and the
				// method returns false.
				MessageBox.Show(PropertyGridUtilities.GetString("LE_ErrorCreatingListEntryMessage", ex.Message), PropertyGridUtilities.GetString("LE_ErrorCreatingListEntryTitle"), MessageBoxButton.OK, MessageBoxImage.Error);
				return false;
			}

			// if no child property items were created, then force an OnIsExpandedChanges.
			bool bDidChildItemsGetCreated = (this.ChildrenInternal == null ? 0 : this.ChildrenInternal.Count) == (childCount + 1);

			// If handling of the list's change notification, such as the sink's CollectionChanged
			// processing, already added exactly one child, nothing more is done. Otherwise an
			// expanded item gets a single new row, and a collapsed item is expanded, which
			// generates rows for all entries including the new one.
			if (!this.IsExpandableWithCustomEditorResolved && !bDidChildItemsGetCreated)
			{
				if (this.IsExpanded)
				{
					PropertyGridPropertyItem newListEntryPropertItem = null;

					PropertyDescriptorCollection custDescriptors = this.GetCustomTypeDescriptorProperties(itemParentListPropertyValue);
					if (custDescriptors != null && custDescriptors.Count > 0)
					{
						foreach (PropertyDescriptor desc in custDescriptors)
						{
							// For lists with custom descriptors the new entry is found by
							// reference among the descriptor values, and its row takes the
							// descriptor's display name, or its name when that is empty.
							var value = desc.GetValue(itemParentListPropertyValue);
							if (value == newListEntry)
							{
								newListEntryPropertItem = CreatePropertyItemForListEntry(
									itemParentListPropertyValue, newListEntry,
									!string.IsNullOrEmpty(desc.DisplayName) ? desc.DisplayName : desc.Name,
									_listEntryType, false, this, _customListTypeDescriptor,
									desc);

								break;
							}
						}
					}
					else
					{
						int itemParentListCount = ((IList)itemParentListPropertyValue).Count;
						// The new entry is the last one, so a list holding three entries after the
						// add produces a row named "[2]".
						int itemListIndex = itemParentListCount - 1;

						newListEntryPropertItem = CreatePropertyItemForListEntry(
							itemParentListPropertyValue, newListEntry,
							this.GetPropertyNameFromListIndex(itemListIndex),
							_listEntryType, false, this, _customListTypeDescriptor,
							null);
					}

					var children = this.ChildrenInternal;
					// The new row goes after the last visible descendant of this item, not just
					// after the last direct child, so expanded earlier entries keep their nested
					// rows together.
					PropertyGridPropertyItem lastChildItem = this.FindLastChildItem(children);
					var childItems = new PropertyGridPropertyItem[1] { newListEntryPropertItem };

					this.PropertyGrid.FlatItemList.InsertItemsAfterItem(lastChildItem, childItems,
						this.NestingLevel + 1);
					this.ChildrenInternal.AddRange(childItems);
				}
				else
				{
					this.IsExpanded = true;
				}
			}

			// Refreshes the list summary, the numbering of child names and expandability to match
			// the new contents.
			this.OnListContentsChanged();

			return true;
		}
		#endregion //AddListEntry

		#region ConnectEditor

		internal FrameworkElement ConnectEditor()
		{
			// An item that already has both an editor and an adapter is considered connected and
			// keeps its current editor element.
			if (null != _typeEditor && null != _bindingAdapter)
			{
				return _typeEditor.EditorElement;
			}

			// A nested call while connecting returns null instead of building a second editor.
			if (_inConnectEditor)
				return null;

			try
			{
				_inConnectEditor = true;

				this.IsUsingCustomEditor = false;

				// The kind must be resolved first because both the default editor choice and
				// IsDirectlyEditable depend on it.
				this.ResolvePropertyKind();

				// A matching editor definition takes priority; only when it yields no element is a
				// default editor created from the property type.
				FrameworkElement editorElement = this.GetEditorElementFromEditorDefinitions();
				if (null != editorElement)
				{
					_typeEditor = new PropertyGridCustomEditor(editorElement);
					this.IsUsingCustomEditor = true;
				}

				if (null == _typeEditor)
				{
					_typeEditor = this.CreateDefaultTypeEditor();
				}

				if (null != _typeEditor)
				{
					_typeEditor.Initialize(this);

					// Editable items get an adapter that binds editor and source; others get a
					// one-time snapshot of the value plus a sink that watches the source for later
					// changes.
					if (this.IsDirectlyEditable)
					{
						_bindingAdapter = new PropertyGridEditorBindingAdapter(_typeEditor);
						_bindingAdapter.Connect();
					}
					else
					{
						this.Value = this.GetPropertyValue();
						if (null == _nonEditableSourceValueChangedSink)
						{
							_nonEditableSourceValueChangedSink = new NonEditablePropertyValueChangedSink(this);
						}
					}

					editorElement = _typeEditor.EditorElement;

					// Restores the state saved by the last DisconnectEditor, such as after a
					// requery or a recycled row.
					_typeEditor.RestoreEditorState(_editorElementState);

				}

				return editorElement;
			}
			finally
			{
				// Always cleared so later changes of IsBoundDependencyProperty can requery the
				// editor again.
				_inConnectEditor = false;
			}
		}
		#endregion //ConnectEditor

		#region CreateExpandableObjectInstance

		internal bool CreateExpandableObjectInstance()
		{
			// Only an expandable object whose value is null, that is not read-only and whose type
			// has a public parameterless constructor can get a new instance.
			if (!this.CanCreateExpandableObjectInstance)
				return false;

			if (PropertyKindEnum.ExpandableObject != this.PropertyKind.Value)
				return false;

			try
			{
				// The new instance is written to the source, the reset and expand flags are
				// recomputed for the non-null value, and the item expands to show the new object's
				// properties.
				object o = Activator.CreateInstance(this.PropertyType);
				if (null != o)
				{
					this.PropertyDescriptor.SetValue(this.SourceObject, o);
					this.UpdateCanCreateExpandableObjectInstance(this.IsExpandable);
					this.UpdateIsValueResetSupported();
					this.UpdateCanResetValue();
					this.UpdateIsExpandableResolved();
					this.IsExpanded = true;
					this.UpdateExpandableObjectValueDescription(this.IsExpandableResolved, o);
					return true;
				}
				else
				{
					// A null result from Activator means no instance exists to set, so the user is
					// warned and nothing is changed.
					MessageBox.Show(PropertyGridUtilities.GetString("LE_UnableToCreateObjectInstanceMessage"), PropertyGridUtilities.GetString("LE_ErrorCreatingObjectInstanceTitle"), MessageBoxButton.OK, MessageBoxImage.Warning);
					return false;
				}
			}
			catch (Exception ex)
			{
				// Constructor or setter failures are shown in a message box and reported as false.
				MessageBox.Show(PropertyGridUtilities.GetString("LE_ErrorCreatingObjectInstanceMessage", ex.Message), PropertyGridUtilities.GetString("LE_ErrorCreatingObjectInstanceTitle"), MessageBoxButton.OK, MessageBoxImage.Error);
				return false;
			}
		}
		#endregion //CreateExpandableObjectInstance

		#region DisconnectEditor

		internal void DisconnectEditor()
		{
			// The adapter goes first, then the editor's state is saved and the editor disposed;
			// calling again when nothing is connected does nothing.
			if (null != _bindingAdapter)
			{
				_bindingAdapter.Disconnect();
				_bindingAdapter = null;
			}

			if (null != _typeEditor)
			{
				_editorElementState = _typeEditor.GetEditorState();

				_typeEditor.Dispose();
				_typeEditor = null;
			}
		}
		#endregion //DisconnectEditor

		#region EnterEditMode

		internal void EnterEditMode()
		{
			// Focus moves into the first focusable element of the editor; items that are not
			// directly editable have nothing to focus.
			if (this.IsDirectlyEditable)
			{
				FrameworkElement editorInput = this.EditorElement;
				if (null != editorInput)
				{
					editorInput.MoveFocus(new TraversalRequest(FocusNavigationDirection.First));
				}
			}
		}
		#endregion //EnterEditMode

		#region ExitEditMode

		internal void ExitEditMode()
		{
			// Giving the grid focus takes keyboard focus out of the editor, which ends edit mode
			// as IsInEditMode defines it.
			if (this.IsInEditMode)
			{
				this.PropertyGrid.Focus();
			}
		}
		#endregion //ExitEditMode

		#region FromPropertyDescriptor

		internal static PropertyGridPropertyItem FromPropertyDescriptor(PropertyDescriptor propertyDescriptor, object sourceObject, bool isTypeConverterCustomProperty)
		{
			// The descriptor's own values seed the item, and the descriptor is stored so the
			// PropertyDescriptor getter does not look it up again by name.
			PropertyGridPropertyItem propertyItem = new PropertyGridPropertyItem(sourceObject, propertyDescriptor.Name, propertyDescriptor.Category, propertyDescriptor.PropertyType, propertyDescriptor.IsReadOnly, isTypeConverterCustomProperty);
			propertyItem.Description = propertyDescriptor.Description;
			propertyItem.PropertyDescriptor = propertyDescriptor;
			
			// An empty display name from the descriptor falls back to the property name.
			string displayName = propertyDescriptor.DisplayName;
			if (string.IsNullOrEmpty(displayName))
			{
				displayName = propertyItem.PropertyName;
			}

			propertyItem.DisplayName = displayName;
			propertyItem.IsMergable = propertyDescriptor.IsMergableAttributeValue();
			
			return propertyItem;
		}

		#endregion //FromPropertyDescriptor

		#region FromPropertyInfo

		internal static PropertyGridPropertyItem FromPropertyInfo(PropertyInfo propertyInfo, object sourceObject)
		{
			// Metadata comes from the reflected property's attributes; no descriptor is stored, so
			// it is resolved later by name through the PropertyDescriptor getter.
			PropertyGridPropertyItem propertyItem = new PropertyGridPropertyItem(
				sourceObject, 
				propertyInfo.Name, 
				propertyInfo.CategoryNameAttributeValue(), 
				 propertyInfo.PropertyType,
				propertyInfo.IsReadOnly(),
				false);

			propertyItem.Description = propertyInfo.DescriptionAttributeValue();

			string displayName = propertyInfo.DisplayNameAttributeValue();
			if (string.IsNullOrEmpty(displayName))
			{
				displayName = propertyItem.PropertyName;
			}

			propertyItem.DisplayName = displayName;
			propertyItem.IsMergable = propertyInfo.IsMergableAttributeValue();

			return propertyItem;
		}
		#endregion //FromPropertyInfo

		#region GetPropertyValue

		internal object GetPropertyValue()
		{
			object value = null;

			// A list entry with a connected adapter reads the adapter's value, which follows edits
			// not yet reflected in its stored descriptor value.
			if (this.IsListEntry && null != _bindingAdapter)
			{
				value = _bindingAdapter.SourceObjectValue;
			}
			else
			{
				try
				{
					// Any exception from the getter is swallowed and the value reads as null, so a
					// throwing property looks the same as a null one to every caller.
					value = this.PropertyDescriptor.GetValue(this.SourceObject);
				}
				catch (Exception)
				{
				}
			}
			return value;
		}
		
		#endregion //GetPropertyValue

		#region InitializeFromMergedChildren

		internal void InitializeFromMergedChildren()
		{
			// The first merged child defines the shared metadata; this must run after
			// MergedChildren has been filled, and does nothing before.
			if (false == this.IsMergeParent)
				return;

			this.CategoryName = this.MergedChildren[0].CategoryName;
			this.DisplayName = this.MergedChildren[0].DisplayName;
			this.PropertyName = this.MergedChildren[0].PropertyName;
			this.PropertyType = this.MergedChildren[0].PropertyType;
			this.IsReadOnly = this.MergedChildren[0].IsReadOnly;
			this.IsTypeConverterCustomProperty = this.MergedChildren[0].IsTypeConverterCustomProperty;
		}
		#endregion //InitializeFromMergedChildren

		#region OnPropertyValueChanged

		internal void OnPropertyValueChanged()
		{
			// Called by the change sink after the source value changed: it refreshes the bound
			// state, the list entry's stored value, the reset and expand flags and the summaries,
			// then tells the parent item.
			this.UpdateIsBoundDependencyProperty();

			ListPropertyDescriptor descriptor = this.PropertyDescriptor as ListPropertyDescriptor;

			this.UpdateIsBoundDependencyProperty();

			// A list entry's descriptor keeps its own copy of the value, so it is updated here or
			// reads would keep returning the old entry.
			if (null != descriptor)
			{
				descriptor.UpdateValue(this.GetPropertyValue());
			}

			this.UpdateIsExpandableResolved();
			this.UpdateCanResetValue();
			this.UpdateExpandableObjectValueDescription(this.IsExpandableResolved, this.GetPropertyValue());
			if (this.IsListTypeProperty)
			{
				// Uses Value, which the sink has just set through SetValueInternal, and collapses
				// the list because its child rows describe the previous list.
				this.UpdateListValueDescription(_listType.Value, this.Value);

				this.IsExpanded = false;
				this.UpdateIsExpandableResolved();

				this.UpdateCanCreateExpandableObjectInstance(this.IsExpandable);
			}

			// notify the parent that the value has changed
			PropertyGridPropertyItem parentItem = this.ParentItem as PropertyGridPropertyItem;
			// Lets a parent list or object refresh its own summary after a child's value changed.
			if (null != parentItem)
			{
				parentItem.OnChildPropertyValueChanged();
			}
		}
		#endregion //OnPropertyValueChanged

		#region OnListContentsChanged

		internal void OnListContentsChanged()
		{
			// Only lists shown with child rows need renumbering.
			if (false == this.IsListTypeProperty)
				return;

			if (this.IsExpandableWithCustomEditorResolved)
				return;

			// Lists with custom descriptors keep the descriptors' names, so renaming by index only
			// applies to plain lists.
			PropertyDescriptorCollection custDescriptors = this.GetCustomTypeDescriptorProperties(this.GetPropertyValue());

			if (null == custDescriptors || custDescriptors.Count < 1)
			{
				this.UpdateListValueDescription(_listType.Value, this.GetPropertyValue());

				var myChildren = this.ChildrenInternal;
				int childrenCount = myChildren.Count;
				// Children are renamed by position: after removing the middle entry of three, the
				// last child changes from "[2]" to "[1]", and its binding is pointed at the new
				// name.
				for (int i = 0; i < childrenCount; i++)
				{
					var child = myChildren[i];

					string propName = this.GetPropertyNameFromListIndex(i);

					// are there new entries?
					if (propName != child.PropertyName)
					{
						//do we need to update bindings?
						child.PropertyName = propName;
						// The display name follows the new index name, and an existing adapter
						// rebinds so the child keeps editing the right entry.
						child.DisplayName = child.PropertyName;
						if (null != child._bindingAdapter)
						{
							child._bindingAdapter.UpdateSourceObjectBindingForPropertyItem(child);
						}
					}
				}

			}

			// The list may have become empty or non-empty, which changes whether it can expand.
			this.UpdateIsExpandableResolved();
		}
		#endregion //OnListContentsChanged

		#region OnViewVisibilityChanged

		internal void OnViewVisibilityChanged(Visibility newVisibility)
		{
			// Only direct children's realized views are updated; children without a realized view
			// are skipped.
			if (this.ChildrenInternal.Count > 0)
			{
				PropertyGridRecyclingManager recycleManager = this.PropertyGrid.ItemLayoutPanel.RecyclingManager;
				foreach(PropertyGridPropertyItem child in this.ChildrenInternal)
				{
					PropertyGridPropertyItemView childView = recycleManager.ElementFromItem(child) as PropertyGridPropertyItemView;
					if (null != childView)
						childView.Visibility = newVisibility;
				}
			}
			// IsHidden is true for both Hidden and Collapsed.
			this.UpdateIsHidden(newVisibility);
		}
		#endregion //OnViewVisibilityChanged

		#region PushValueToEditor

		internal void PushValueToEditor(object value, bool commitValue = false)
		{
			// Read-only items and items without a connected adapter and editor ignore the push.
			if (this.IsReadOnly)
				return;

			if (null == _bindingAdapter || null == _typeEditor)
			{
				return;
			}

			_bindingAdapter.PushValueToEditor(value, commitValue);
		}

		#endregion //PushValueToEditor

		#region RemoveFromList

		internal bool RemoveFromList()
		{
			PropertyGridPropertyItem parentItem = this.ParentItem as PropertyGridPropertyItem;
			// Only an entry of a parent list property that allows removal can be removed.
			if (null == parentItem ||
				false == parentItem.IsListTypeProperty ||
				false == parentItem.CanRemoveEntriesFromList ||
				false == this.IsListEntry)
			{
				return false;
			}

			IList itemParentListPropertyValue = parentItem.GetPropertyValue() as IList;
			if (null == itemParentListPropertyValue)
				return false;

			try
			{
				// The entry is removed by value; IList.Remove removes the first equal element, so
				// with duplicate entries that may be an earlier occurrence than this row.
				object itemValue = this.GetPropertyValue();
				if (itemParentListPropertyValue.Contains(itemValue))
				{
					itemParentListPropertyValue.Remove(itemValue);
				}
			}
			catch (Exception ex)
			{
				// Failures removing from the list are shown in a message box and reported as
				// false.
				MessageBox.Show(PropertyGridUtilities.GetString("LE_ErrorRemovingListEntryMessage", ex.Message), PropertyGridUtilities.GetString("LE_ErrorRemovingListEntryTitle"), MessageBoxButton.OK, MessageBoxImage.Error);
				return false;
			}

			// When the parent is expanded, the visible rows are updated: this entry's own expanded
			// subtree is removed, its editor disconnected, and it leaves the parent's children.
			if (parentItem.IsExpanded)
			{
				FlatItemList flatItemList = this.PropertyGrid.FlatItemList;
				if (this.IsExpandable && this.IsExpanded)
				{
					int childVisibleDescendants = this.DisconnectEditorsAndClearChildrenList();
					flatItemList.RemoveItemsAfterItem(this, childVisibleDescendants);

				}

				this.DisconnectEditor();
				parentItem.ChildrenInternal.Remove(this);

				if (parentItem.ChildrenInternal.Count < 1)
				{
					// Removing the last entry collapses the parent, since there is nothing left to
					// show.
					parentItem.IsExpanded = false;
				}

				// now that we have removed this property item from the grid's root item collection...if we had adjacent 
				// content, it will now show.  If not we need to remove it from the visible item list.
				PropertyGridPropertyItem adjacentItemAfter = flatItemList.GetAdjacentItem(true, this) as PropertyGridPropertyItem;
				flatItemList.RemoveItemsAfterItem(adjacentItemAfter, 1);
			}

			// Renumbers remaining entries so names match their new positions.
			parentItem.OnListContentsChanged();

			if (this.IsSelected)
			{
				// A selected entry passes its selection to the parent list item, so the selection
				// does not point at a removed row.
				parentItem.Select();
			}

			return true;
		}
		#endregion //RemoveFromList

		#region ResolvePropertyKind

		internal void ResolvePropertyKind()
		{
			// Classification happens once per item; later changes to the value do not reclassify
			// it.
			if (_propertyKind.HasValue)
				return;

			// Defaults to DirectlyEditable; a list type takes priority, so List<int> is a List
			// even though it is also a class with properties.
			_propertyKind = PropertyKindEnum.DirectlyEditable;
			
			object propValue = this.GetPropertyValue();

			// GetPropertyListType also sets list capabilities and the list summary as side
			// effects.
			_listType = this.GetPropertyListType(propValue);

			if (_listType.HasValue)
			{
				_propertyKind = PropertyKindEnum.List;
			}
			else if (this.GetIsPropertyExpandableObject(propValue))
			{
				_propertyKind = PropertyKindEnum.ExpandableObject;
			}

			// make sure we set up expandable objects and merged items correctly.
			if (PropertyKindEnum.DirectlyEditable != _propertyKind)
				this.IsExpandable = true;

			// These flags depend on the resolved kind, so they are refreshed right after it is
			// known.
			this.UpdateIsBoundDependencyProperty();
			this.UpdateIsValueResetSupported();
			this.UpdateCanResetValue();
			this.UpdateIsExpandableResolved();
			this.UpdateIsExpandableWithCustomEditor();

			// Merged children are resolved with the same rules so reset and value reads on them
			// work.
			if (this.MergedChildren.Count > 0)
			{
				foreach (PropertyGridPropertyItem childItem in this.MergedChildren)
				{
					childItem.ResolvePropertyKind();
				}
			}

			if (this.IsListTypeProperty)
			{
				// hook changed event
				this.PropertyDescriptor.RemoveValueChanged(this.SourceObject, new EventHandler(this.OnPropertyDescriptorValueChanged));
				// Removing before adding keeps a second call from subscribing the handler twice.
				this.PropertyDescriptor.AddValueChanged(this.SourceObject, new EventHandler(this.OnPropertyDescriptorValueChanged));
			}
		}
		#endregion //ResolvePropertyKind

		#region SetEditorValueInternal

		internal void SetEditorValueInternal(object editorValue)
		{
			// The flag makes OnEditorValuePropertyChanged skip its event and source push, and is
			// cleared in finally even if setting throws.
			_ignoreEditorValuePropertyChange = true;
			try
			{
				this.EditorValue = editorValue;
			}
			finally
			{
				_ignoreEditorValuePropertyChange = false;
			}
		}
		#endregion //SetEditorValueInternal

		#region SetValueInternal

		internal void SetValueInternal(object value)
		{
			// Value is set without pushing back to the source, and EditorValue is updated in
			// finally so the editor always ends up showing the value.
			_ignoreValuePropertyChange = true;
			try
			{
				this.Value = value;
			}
			finally
			{
				_ignoreValuePropertyChange = false;
				this.SetEditorValueInternal(value);
			}
		}
		#endregion //SetValueInternal
		
		#region UpdateIsHidden

		internal void UpdateIsHidden(Visibility newVisibility)
		{
			this.IsHidden = newVisibility != Visibility.Visible;
		}
		#endregion //UpdateIsHidden
		#endregion //Internal

		#region Private

		#region CreateDefaultTypeEditor

		private PropertyGridTypeEditorBase CreateDefaultTypeEditor()
		{
			// Checks run in a fixed order and the first match wins, so a bound property gets the
			// read-only text editor regardless of its type.
			PropertyGridTypeEditorBase defaultEditor = null;

			Type propType = this.PropertyType;

			string propertyName = this.PropertyName;

			if (this.IsBoundDependencyProperty)
			{
				// A bound property is shown as read-only text, and reset support is recomputed for
				// that state.
				defaultEditor = new PropertyGridTextEditor(isReadOnly: true);
				this.UpdateIsValueResetSupported();
			}
			else if (_propertyKind.Value == PropertyKindEnum.ExpandableObject)
			{
				defaultEditor = new PropertyGridExpandableObjectEditor();
			}
			else if (_propertyKind.Value == PropertyKindEnum.List)
			{
				defaultEditor = new PropertyGridListEditor();
			}
			else if (propType == typeof(DateTime) || propType == typeof(DateTime?))
			{
				defaultEditor = new PropertyGridDateTimeEditor();
			}
			else if (propType == typeof(Color))
			{
				defaultEditor = new PropertyGridColorEditor();
			}
			else if (propType == typeof(Brush) || typeof(Brush).IsAssignableFrom(propType))
			{
				defaultEditor = new PropertyGridBrushEditor();
			}
			else if (propType == typeof(bool) || propType == typeof(bool?))
			{
				defaultEditor = new PropertyGridBooleanEditor();
			}
			else if (propType.IsEnum || (this.AreStandardValuesSupported && this.StandardValues.Count > 0))
			{
				defaultEditor = new PropertyGridStandardValuesEditor();
			}
			else if (propType == typeof(FontFamily) || propType == typeof(FontWeight) || propType == typeof(FontStyle) || propType == typeof(FontStretch))
			{
				defaultEditor = new PropertyGridFontInfoEditor();
			}

			if (null != defaultEditor)
				return defaultEditor;

			// These well-known object-typed properties are edited as plain strings and flagged
			// through CanEditObjectTypeAsString.
			if (propertyName == "Content" && (this.SourceObject is ContentControl || this.SourceObject is ContentPresenter))
			{
				defaultEditor = new PropertyGridTextEditor();
				this.CanEditObjectTypeAsString = true;
			}
			else if (propertyName == "Tag" && this.SourceObject is FrameworkElement)
			{
				defaultEditor = new PropertyGridTextEditor();
				this.CanEditObjectTypeAsString = true;
			}
			else if (propertyName == "ToolTip" && this.SourceObject is FrameworkElement)
			{
				defaultEditor = new PropertyGridTextEditor();
				this.CanEditObjectTypeAsString = true;
			}
			else if (propertyName == "DataContext" && this.SourceObject is FrameworkElement)
			{
				defaultEditor = new PropertyGridTextEditor();
				this.CanEditObjectTypeAsString = true;
			}
			else if (propType == typeof(string) || (null != this.Converter && this.Converter.CanConvertFrom(typeof(string))))
			{
				defaultEditor = new PropertyGridTextEditor();
			}
			else
			{
				// Anything else cannot be edited as text, so the item itself becomes read-only and
				// its reset support is recomputed.
				defaultEditor = new PropertyGridTextEditor(isReadOnly: true);
				this.IsReadOnly = true;
				this.UpdateIsValueResetSupported();
			}

			return defaultEditor;
		}
		#endregion //CreateDefaultTypeEditor

		#region CreatePropertyItemForListEntry

		private PropertyGridPropertyItem CreatePropertyItemForListEntry(
			object list,
			object listEntry,
			string propName,
			Type listEntryType,
			bool isReadOnly,
			PropertyGridPropertyItem parentListItem, 
			ListTypeDescriptor listTypeDescriptor,
			PropertyDescriptor underlyingCustomPropertyDescriptorForListEntry)
		{
			// The list itself is the entry's source object and the entry's name is either an index
			// such as "[0]" or a custom descriptor's name; the category is always empty.
			PropertyGridPropertyItem propItem = new PropertyGridPropertyItem(list, propName, string.Empty, listEntryType, isReadOnly, false);

			// A custom descriptor's display name and description win when non-empty; otherwise the
			// entry shows its own name.
			if (null != underlyingCustomPropertyDescriptorForListEntry && false == string.IsNullOrEmpty(underlyingCustomPropertyDescriptorForListEntry.DisplayName))
			{
				propItem.DisplayName = underlyingCustomPropertyDescriptorForListEntry.DisplayName;
			}
			else
			{
				propItem.DisplayName = propItem.PropertyName;
			}

			if (null != underlyingCustomPropertyDescriptorForListEntry && false == string.IsNullOrEmpty(underlyingCustomPropertyDescriptorForListEntry.Description))
			{
				propItem.Description = underlyingCustomPropertyDescriptorForListEntry.Description;
			}

			propItem.IsListEntry = true;
			propItem.ParentItem = parentListItem;
			// Removability is copied from the parent at creation time.
			propItem.IsRemoveableFromList = parentListItem.CanRemoveEntriesFromList;

			IList list2 = list as IList;
			// the containing list is read only or a fixed size, so remove ability to change any index values.
			if (null != list2)
				propItem.IsReadOnly = list2.IsReadOnly;

			// create the pd and connect it to the listtypedescriptor - which will store it and return it from a new customtypedescriptor instance returned to the editor
			// as the selectedObject
			propItem._propertyDescriptor = listTypeDescriptor.AddProperty(propItem.PropertyName, listEntry, listEntryType, propItem, underlyingCustomPropertyDescriptorForListEntry);
			// The descriptor stored is a ListPropertyDescriptor registered with the list's
			// ListTypeDescriptor, so the entry reads its stored value instead of reflecting a
			// property named "[0]" on the list.
			return propItem;
		}
		#endregion //CreatePropertyItemForListEntry

		#region DisconnectEditorsAndClearChildrenList

		private int DisconnectEditorsAndClearChildrenList()
		{
			// Recursion is depth-first: each child disconnects its own descendants before it is
			// counted.
			int descendantsThatWereExpanded = 0;

			foreach (PropertyGridPropertyItem childItem in this.ChildrenInternal)
			{
				childItem.DisconnectEditor();
				descendantsThatWereExpanded += childItem.DisconnectEditorsAndClearChildrenList();
			}

			// Returns direct children plus all rows their subtrees showed; a child with three
			// child rows of its own and one sibling gives 2 + 3 = 5.
			int childCount = this.ChildrenInternal.Count;
			this.ChildrenInternal.Clear();

			return childCount + descendantsThatWereExpanded;
		}
		#endregion //DisconnectEditorsAndClearChildrenList

		#region DoesChildPropertyItemExist

		private bool DoesChildPropertyItemExist(object item)
		{
			// Entries are compared to item by reference, not by Equals.
			if (null == this.ChildrenInternal || this.ChildrenInternal.Count < 1)
				return false;

			foreach (PropertyGridPropertyItem child in this.ChildrenInternal)
			{
				if (child.GetPropertyValue() == item)
				{
					return true;
				}
			}

			return false;
		}
		#endregion //DoesChildPropertyItemExist

		#region FindLastChildItem

		/// <summary>
		/// Will be called when a list entry is added by the user.
		/// </summary>
		private PropertyGridPropertyItem FindLastChildItem(List<PropertyGridPropertyItem> children)
		{
			// Scans forward from this item in the flat list while rows are nested deeper and
			// returns the last of them, or this item when none follow.
			FlatItemList itemsList = this.PropertyGrid.FlatItemList;
			int thisIndex = itemsList.IndexOf(this);
			int indexLimit = this.NestingLevel;
			PropertyGridPropertyItem tempChild = this;

			for (int i = thisIndex + 1; i < itemsList.Count; i++)
			{
				PropertyGridPropertyItem tempItem = itemsList[i] as PropertyGridPropertyItem;
				// Stops at the first row at this item's level or higher, or at a row that is not a
				// property item; with this item at level 0, rows at levels 1, 1, 2 and then 0 stop
				// at the level 0 row and return the level 2 row.
				if (null == tempItem || tempItem.NestingLevel <= indexLimit)
				{
					break;
				}

				tempChild = tempItem;
			}
			return tempChild;
		}
		
		#endregion //FindLastChildItem

		#region GetCanCreateListEntry

		private bool GetCanCreateListEntry(Type propType, ListType listType, out Type entryType)
		{
			// Only collections can get new entries; types that are merely IList or IEnumerable
			// without ICollection return false.
			entryType = null;

			if (0 == (listType & ListType.Collection))
				return false;


			// before checking if can create list entry type based on the property type, we should first try and 
			// support generics instead...ICollection<T>, IList<T>, etc.
			Type iCollectionGenericType = propType.GetICollectionGenericType();
			// Falls back to the type of a public instance property named Item or Items when the
			// type has no generic ICollection element type; interface and object types have no
			// base type and are skipped.
			if (null == iCollectionGenericType)
			{
				PropertyInfo[] propInfo = TypeDescriptor.GetReflectionType(propType).GetProperties(BindingFlags.Public | BindingFlags.Instance);
				for (int i = 0; i < propInfo.Length; i++)
				{
					if (propInfo[i].Name.Equals("Item") || propInfo[i].Name.Equals("Items"))
					{
						Type indexer = propInfo[i].PropertyType;
						Type baseType = indexer.BaseType;
						if (null != baseType && baseType != indexer)
						{
							iCollectionGenericType = indexer;
							break;
						}
					}
				}
			}

			if (null == iCollectionGenericType)
				return false;

			Type genericArg1 = iCollectionGenericType;

			// Primitive and string entry types are always creatable, so List<int> and List<string>
			// qualify; other types need a public parameterless constructor.
			if (genericArg1.IsPrimitive || genericArg1 == typeof(string))
			{
				entryType = genericArg1;
				return true;
			}

			if (genericArg1.HasPublicParameterlessConstructor())
			{
				entryType = genericArg1;
				return true;
			}

			// Do not allow the Count to be incremented for collections without a public parameterless constructor.
			//
			return false;
		}
		#endregion //GetCanCreateListEntry

		#region GetCustomTypeDescriptorProperties

		private PropertyDescriptorCollection GetCustomTypeDescriptorProperties(object instance)
		{
			// for us, make it simple and only look for ICustomTypeDescriptor
			ICustomTypeDescriptor customTypeDescriptor = instance as ICustomTypeDescriptor;

			// Only instances that implement ICustomTypeDescriptor are considered; anything else,
			// including null, returns null.
			return customTypeDescriptor != null ? customTypeDescriptor.GetProperties() : null;
		} 
		#endregion // GetCustomTypeDescriptorProperties

		#region GetDoesEnumerableContainItems

		private bool GetDoesEnumerableContainItems(System.Collections.IEnumerable enumerable)
		{
			// need to iterate the collection to see if it contains any entries.

			foreach (object entry in enumerable)
			{
				// Stops after the first element, so only one element is ever enumerated.
				return true;
			}

			return false;
		} 
		#endregion // GetDoesEnumerableContainItems

		#region GetDoesObjectHaveMethodWithName

		private bool GetDoesObjectHaveMethodWithName(object obj, string methodName)
		{

			if (null == obj)
				return false;

			// Any public instance method with the name counts, whatever its parameters.
			return this.GetDoesTypeHaveMethodWithName(obj.GetType(), methodName);
		}
		#endregion //GetDoesObjectHaveMethodWithName

		#region GetDoesObjectHaveResetMethodForProp

		private bool GetDoesObjectHaveResetMethodForProp(object obj, string propName)
		{
			if (null == obj)
				return false;

			// Checks for a public method named after the property, for example ResetWidth for
			// Width.
			return this.GetDoesObjectHaveMethodWithName(obj, "Reset" + propName);
		}
		#endregion //GetDoesObjectHaveResetMethodForProp

		#region GetDoesObjectHaveShouldSerializeMethodForProp

		private bool GetDoesObjectHaveShouldSerializeMethodForProp(object obj, string propName)
		{
			if (null == obj)
				return false;

			// Checks for a public method named after the property, for example
			// ShouldSerializeWidth for Width.
			return this.GetDoesObjectHaveMethodWithName(obj, "ShouldSerialize" + propName);
		}
		#endregion //GetDoesObjectHaveShouldSerializeMethodForProp

		#region GetDoesTypeHaveMethodWithName

		private bool GetDoesTypeHaveMethodWithName(Type type, string methodName)
		{
			if (null == type)
				return false;

			// Only public instance methods are searched, including inherited ones.
			return type.GetMethods(BindingFlags.Public | BindingFlags.Instance).Any(m => m.Name == methodName);
		}
		#endregion //GetDoesTypeHaveMethodWithName

		#region GetEditorElementFromEditorDefinitions

		private FrameworkElement GetEditorElementFromEditorDefinitions()
		{
			// Returns null when no definition matched or its templates produce no element, which
			// makes ConnectEditor fall back to the default editor.
			if (null != EditorDefinition)
			{
				return LoadEditorDefinitionTemplate(EditorDefinition);
			}

			return null;
		}
		#endregion //GetEditorElementFromEditorDefinitions

		#region GetEnumerableCount

		private int GetEnumerableCount(System.Collections.IEnumerable enumerable)
		{
			int count = 0;
			// Counts by full enumeration, so the cost grows with the number of elements.
			foreach (object o in enumerable)
			{
				count++;
			}

			return count;

		} 
		#endregion // GetEnumerableCount

		#region GetIsListValueModifiable

		private bool GetIsListValueModifiable(Type listType, object listValue)
		{
			IList listInstance = null;

			// An existing value must be an IList; a non-null value that is not one can never be
			// modified here.
			if (null != listValue)
			{
				listInstance = listValue as IList;
				if (null == listInstance)
				{
					return false;
				}
			}
			else
			{
				// Without a value a throwaway instance of the type is created just to read
				// IsFixedSize and IsReadOnly; arrays and types that fail to construct count as not
				// modifiable.
				try
				{
					if(false == listType.IsArray)
						listInstance = Activator.CreateInstance(listType) as IList;
				}
				catch (Exception)
				{
				}
			}

			// if the instance wasn't an IList then it isn't modifiable
			if (null != listInstance)
			{

				// Fixed-size lists such as arrays and read-only lists both reject adding and
				// removing entries.
				if (listInstance.IsFixedSize)
				{
					return false;
				}

				if (listInstance.IsReadOnly)
				{
					return false;
				}

				return true;
			}

			return false;
		}
		#endregion //GetIsListValueModifiable

		#region GetIsPropertyExpandableObject

		private bool GetIsPropertyExpandableObject(object propertyValue)
		{

			Type propType = this.PropertyType;
			// Interface-typed properties are judged by the runtime type of their value, since an
			// interface has no properties to show by itself.
			if (null != propertyValue && propType.IsInterface)
				propType = propertyValue.GetType();

			if (propType.IsPrimitive)
				return false;

			// Without a source object there is nothing to read child properties from.
			if (null == this.SourceObject)
				return false;

			bool isKnownExpandableType = false;

			bool propertiesSupported = null != this.Converter && this.Converter.GetPropertiesSupported();

			if (!propType.IsInterface)
			{
				// Value types whose converter offers no properties, object, string, Color,
				// FontFamily and brushes are never expandable; a null brush is judged by the
				// declared type and a non-null one by its runtime type.
				if ((!propType.IsClass && !propertiesSupported) ||
					propType == typeof(object) ||
					propType == typeof(String) ||
					(propType == typeof(string)) ||
					(propType == typeof(Color)) ||
					(propertyValue == null ? propType == typeof(Brush) : typeof(Brush).IsAssignableFrom(propertyValue.GetType())) ||
					(propType == typeof(FontFamily))
					)
				{
					return false;
				}
			}

			// A type is expandable when it has properties by the utility's reckoning, its
			// converter is an ExpandableObjectConverter, or its converter supports properties.
			var propertyInfos = PropertyGridUtilities.GetPropertyInfoArray(propType);

			if (propertyInfos != null)
				isKnownExpandableType = propertyInfos.Count() > 0;

			if (!isKnownExpandableType)
				isKnownExpandableType = this.Converter is ExpandableObjectConverter;

			if (!isKnownExpandableType)
				isKnownExpandableType = propertiesSupported;

			this.UpdateCanCreateExpandableObjectInstance(isKnownExpandableType);

			// A null value is expandable only if an instance can be created for it; otherwise
			// there would be nothing to expand.
			if (isKnownExpandableType && null == propertyValue && false == this.CanCreateExpandableObjectInstance)
			{
				isKnownExpandableType = false;
			}

			// Refreshes the summary text and the create-instance flag as side effects of
			// classification.
			this.UpdateExpandableObjectValueDescription(isKnownExpandableType, this.GetPropertyValue());
			return isKnownExpandableType;
		}
		#endregion //GetIsPropertyExpandableObject

		#region GetPropertyListType

		private ListType? GetPropertyListType(object propertyValue)
		{
			ListType? listType = null;
			Type propType = this.PropertyType;
			

			// These types implement collection interfaces but are treated as single values;
			// string, for example, is an IEnumerable of characters.
			if (propType == typeof(string) ||
				propType == typeof(String) ||
				propType == typeof(Color) ||
				propType == typeof(Brush) ||
				propType == typeof(ResourceDictionary) ||
				propType == typeof(TriggerCollection))
				return listType;

			// Flags accumulate; List<int> implements ICollection, IList and IEnumerable and gets
			// all three, while a plain IEnumerable type gets only Enumerable.
			if (PropertyGridUtilities.GetDoesTypeImplementInterface(propType, "ICollection", true, true))
			{                                                                                                               
				listType = listType.HasValue ? listType | ListType.Collection : ListType.Collection;
			}

			if (PropertyGridUtilities.GetDoesTypeImplementInterface(propType, "IList", true, true))
			{
				listType = listType.HasValue ? listType | ListType.List : ListType.List;
			}

			if (PropertyGridUtilities.GetDoesTypeImplementInterface(propType, "IEnumerable", true, true))
			{
				listType = listType.HasValue ? listType | ListType.Enumerable : ListType.Enumerable;
			}

			if (listType.HasValue)
			{

				// Each classification starts a fresh descriptor store for the entries created
				// afterwards.
				_customListTypeDescriptor = new ListTypeDescriptor();


				ListType actualListType = listType.Value;
				bool bIsListTypeModifiable = false;
				bool bCanCreateListEntry = false;

				// Only IList types can be modifiable; an entry type is looked for only when the
				// list is modifiable.
				if (actualListType.HasFlag(ListType.List))
				{
					bIsListTypeModifiable = this.GetIsListValueModifiable(propType, propertyValue);
				}
				else
				{
					bIsListTypeModifiable = false;
				}

				if (bIsListTypeModifiable)
				{
					Type entryType = null;
					bCanCreateListEntry = this.GetCanCreateListEntry(propType, actualListType, out entryType);

					if (bCanCreateListEntry)
					{
						_listEntryType = entryType;
					}
				}

				// Add needs both modifiability and a creatable entry type, while remove needs
				// modifiability alone.
				this.IsListModifiable = bIsListTypeModifiable;
				this.CanAddEntryToList = bIsListTypeModifiable && bCanCreateListEntry;
				this.CanRemoveEntriesFromList = bIsListTypeModifiable;

				this.UpdateListValueDescription(actualListType, propertyValue);
			}

			return listType;
		}

		#endregion // GetPropertyListType

		#region GetPropertyNameFromListIndex

		private string GetPropertyNameFromListIndex(int listIndex)
		{
			// Builds an index name such as "[3]" for position 3; OnListContentsChanged compares
			// children against these names to renumber them.
			return string.Format("[{0}]", listIndex.ToString());
		}
		
		#endregion //GetPropertyNameFromListIndex

		#region GetIsPropNameCompatibleWithCustomTypeEditor

		private bool GetIsPropNameCompatibleWithCustomTypeEditor(string propertyName, PropertyGridEditorDefinition customTypeEditor)
		{
			// No target names means the definition does not filter by property name.
			List<string> targetPropertyNames = customTypeEditor.TargetProperties;

			// if there are no target prop names then it is fine.
			if (null == targetPropertyNames || targetPropertyNames.Count < 1)
			{
				return true;
			}

			foreach (string targetPropertyName in targetPropertyNames)
			{
				// The caller passes a lower-cased name, so targets are trimmed and lower-cased to
				// compare case-insensitively.
				string fixedTargetName = targetPropertyName.Trim().ToLower();

				if (fixedTargetName == propertyName)
					return true;
			}

			return false;
		}

		#endregion // GetIsPropNameCompatibleWithCustomTypeEditor

		#region LoadEditorDefinitionTemplate

		private FrameworkElement LoadEditorDefinitionTemplate(PropertyGridEditorDefinition editorDefinition)
		{
			FrameworkElement editorElement = null;

			if (null != editorDefinition)
			{
				// Apply TemplateSelector if present 

				if(editorDefinition.TemplateSelector != null)
				{
					// Need to create a context with the PropertyGridPropertyItem and optional EditTemplate and ReadOnlyTemplate
					PropertyGridTemplateSelectorContext templateSelectorContext = new PropertyGridTemplateSelectorContext(this, editorDefinition.EditTemplate, editorDefinition.ReadOnlyTemplate);
					// With a selector, its choice alone decides: a null result gives no element
					// even if edit or read-only templates are set.
					DataTemplate template = editorDefinition.TemplateSelector.SelectTemplate(templateSelectorContext, this.PropertyGrid);

					// If null then template not selected
					if (null != template)
					{
						return template.LoadContent() as FrameworkElement;
					}
				}
				else // Not template selector. Try to apply template given IsReadonly
				{
					// Without a selector, read-only items use the read-only template with the
					// definition's enabled setting, editable items the edit template; a missing
					// template for the item's state gives null.
					if (this.IsReadOnly && null != editorDefinition.ReadOnlyTemplate)
					{
						editorElement = editorDefinition.ReadOnlyTemplate.LoadContent() as FrameworkElement;
						editorElement.IsEnabled = editorDefinition.ReadOnlyTemplateIsEnabled;
					}
					else if (!this.IsReadOnly && null != editorDefinition.EditTemplate)
					{
						editorElement = editorDefinition.EditTemplate.LoadContent() as FrameworkElement;
					}
				}
			}

			return editorElement;
		}
		#endregion //LoadEditorDefinitionTemplate

		#region OnPropertyDescriptorValueChanged()

		private void OnPropertyDescriptorValueChanged(object sender, EventArgs e)
		{
			// Runs when the descriptor reports a value change on a list property: children are
			// renumbered and the expanded state follows the contents.
			if (this.IsListTypeProperty)
			{
				this.OnListContentsChanged();
				object value = this.GetPropertyValue();
				// Values that are neither IList nor ICollection leave the count at -1, which is
				// treated as empty here.
				int count = -1;

				if (value is IList)
				{
					count = ((IList)value).Count;
				}
				else if(value is ICollection)
				{
					count = ((ICollection)value).Count;
				}

				// An emptied list collapses; a list that gained entries expands to show them.
				if (count < 1 && this.IsExpanded)
				{
					this.IsExpanded = false;
					return;
				}
				else if (count > 0 && false == this.IsExpanded)
				{
					this.IsExpanded = true;
				}
			}
		}
		#endregion //OnPropertyDescriptorValueChanged()
		
		#region ResetPropertyValueSafe

		private void ResetPropertyValueSafe()
		{
			// A merge parent resets each merged child; any other item resets only itself, using
			// this item's reset mode in both cases.
			List<PropertyGridPropertyItem> propItems = new List<PropertyGridPropertyItem>(Math.Max(this.MergedChildren.Count, 1));
			if (this.IsMergeParent)
			{
				propItems.AddRange(this.MergedChildren);
			}
			else
			{
				propItems.Add(this);
			}

			foreach (PropertyGridPropertyItem propItem in propItems)
			{
				Type propType = propItem.PropertyType;
				PropertyDescriptor propDescriptor = propItem.PropertyDescriptor;
				Type objType = propItem.SourceObject.GetType();

				


				switch (_valueResetMode)
				{
					case ValueResetMode.DefaultValueAttribute:
						break;
					case ValueResetMode.PropertyDescriptor:
						{
							try
							{
								// A failing reset is swallowed, and the item's summary and
								// expanded state are still refreshed in finally.
								propItem.PropertyDescriptor.ResetValue(propItem.SourceObject);

								// Resetting a bound dependency property can remove its binding, so
								// the editor is chosen again.
								if (this.IsBoundDependencyProperty)
									this.RequeryEditorDefinition();
							}
							catch (Exception)
							{
							}
							finally
							{
								this.UpdateValueDescriptionsAndCollapseItem(propItem);
							}
						}
						break;
				}
			}

			// The merged children changed underneath the merge parent's adapter, so the editor is
			// given the new value directly.
			if (this.IsMergeParent && null != _bindingAdapter)
			{
				_bindingAdapter.PushValueToEditor(this.GetPropertyValue());
			}
		}
		#endregion //ResetPropertyValueSafe

		#region SetPropertyValueSafe

		private void SetPropertyValueSafe(PropertyGridPropertyItem propItem, object value)
		{
			try
			{
				// Exceptions from the setter are swallowed.
				propItem.PropertyDescriptor.SetValue(propItem.SourceObject, value);
			}
			catch (Exception)
			{
			}
		}
		#endregion //SetPropertyValueSafe

		#region UpdateCanCreateExpandableObjectInstance

		private void UpdateCanCreateExpandableObjectInstance(bool isExpandable)
		{
			object propValue = this.GetPropertyValue();
			// True only for an expandable, writable property whose value is null and whose type
			// has a public parameterless constructor.
			this.CanCreateExpandableObjectInstance = isExpandable && null == propValue && false == this.IsReadOnly && this.PropertyType.HasPublicParameterlessConstructor();
	
		}
		#endregion //UpdateCanCreateExpandableObjectInstance

		#region UpdateCanResetValue

		private void UpdateCanResetValue()
		{
			// Reset support is refreshed first because CanResetValue is false whenever reset is
			// not supported.
			this.UpdateIsValueResetSupported();

			bool? canResetValue = null;

			if (false == this.IsValueResetSupported)
				canResetValue = false;
			else
				canResetValue = this.GetCanResetValue();


			if (false == canResetValue.HasValue)
				canResetValue = false;

			this.CanResetValue = canResetValue.Value;
		}
		#endregion //UpdateCanResetValue

		#region UpdateDescription

		private void UpdateDescription()
		{
			// A non-empty descriptor description replaces the current one; an empty one keeps it,
			// and list entry descriptors are checked first.
			if (null != this.PropertyDescriptor)
			{
				ListPropertyDescriptor lpd = this.PropertyDescriptor as ListPropertyDescriptor;
				if (null != lpd && false == string.IsNullOrEmpty(lpd.Description))
				{
					this.Description = lpd.Description;
					return;
				}


				if (false == string.IsNullOrEmpty(this.PropertyDescriptor.Description))
				{
					this.Description = this.PropertyDescriptor.Description;
				}
			}
		}
		#endregion //UpdateDescription

		#region UpdateDisplayName

		private void UpdateDisplayName()
		{
			// Same rule as UpdateDescription: only a non-empty descriptor display name replaces
			// the current one.
			if (null != this.PropertyDescriptor)
			{
				ListPropertyDescriptor lpd = this.PropertyDescriptor as ListPropertyDescriptor;
				if (null != lpd && false == string.IsNullOrEmpty(lpd.DisplayName))
				{
					this.DisplayName = lpd.DisplayName;
					return;
				}

				if (false == string.IsNullOrEmpty(this.PropertyDescriptor.DisplayName))
				{
					this.DisplayName = this.PropertyDescriptor.DisplayName;
				}
			}

		}
		#endregion //UpdateDisplayName

		#region UpdateExpandableObjectValueDescription

		private void UpdateExpandableObjectValueDescription(bool isExpandable, object expandableObjectPropertyValue = null)
		{
			// The summary is the converter's string for the value; items that are not expandable,
			// converters that cannot produce strings, and failing conversions all give null.
			if (isExpandable && this.Converter.CanConvertTo(typeof(string)))
			{
				try
				{
					this.ExpandableObjectValueDescription = this.Converter.ConvertToString(expandableObjectPropertyValue);
					return;
				}
				catch (Exception)
				{
				}
			}

			this.ExpandableObjectValueDescription = null;
		}
		#endregion //UpdateExpandableObjectValueDescription

		#region UpdateIsBoundDependencyProperty

		private void UpdateIsBoundDependencyProperty()
		{
			// Setting IsBoundDependencyProperty runs its change callback, which can requery the
			// editor and call back here; the flag stops that loop.
			if (_updatingIsBoundDependencyProperty)
				return;

			try
			{
				_updatingIsBoundDependencyProperty = true;
				// The check applies only when the grid prevents editing bound properties, the
				// source is a DependencyObject and the descriptor maps to a dependency property;
				// the flag is true when the local value is a BindingExpression.
				if (this.PropertyGrid.PreventEditingOfBoundProperties)
				{
					if (typeof(DependencyObject).IsAssignableFrom(this.SourceObject.GetType()))
					{
						DependencyPropertyDescriptor propDescriptor = DependencyPropertyDescriptor.FromProperty(this.PropertyDescriptor);
						if (null != propDescriptor)
						{
							if (((DependencyObject)this.SourceObject).ReadLocalValue(propDescriptor.DependencyProperty) is BindingExpression)
							{
								this.IsBoundDependencyProperty = true;
								return;
							}
							else
							{
								this.IsBoundDependencyProperty = false;
								return;
							}
						}
					}
				}
				else
				{
					// With prevention off the property is never treated as bound; with it on but
					// no dependency property found, the flag keeps its previous value.
					this.IsBoundDependencyProperty = false;
				}
			}
			finally
			{
				_updatingIsBoundDependencyProperty = false;
			}
		}

		#endregion //UpdateIsBoundDependencyProperty

		#region UpdateIsExpandableResolved

		private void UpdateIsExpandableResolved()
		{
			this.UpdateIsBoundDependencyProperty();

			// A bound property shows read-only text and never expands.
			if (this.IsBoundDependencyProperty)
			{
				this.IsExpandableResolved = false;
				return;
			}

			switch (this.PropertyKind.Value)
			{
				case PropertyKindEnum.ExpandableObject:
					{
						// An object expands only when it is expandable, its value is not null and
						// a custom editor does not replace expansion.
						bool expandableResolved = this.IsExpandable && null != this.GetPropertyValue()
							&& !this.IsExpandableWithCustomEditorResolved;

						if (this.IsExpandableResolved != expandableResolved)
							this.IsExpandableResolved = expandableResolved;
					}
					break;
				default:
					{
						// A list expands only when it has at least one entry; IList uses Count,
						// other enumerables stop at the first element. Non-list items without the
						// object kind keep their current value.
						if (this.IsListTypeProperty)
						{
							object propValue = this.GetPropertyValue();
							System.Collections.IEnumerable enumerable = propValue as System.Collections.IEnumerable;
							IList list = propValue as IList;
							if(list != null || enumerable != null)
							{
								bool listHasChildren = null != list ? list.Count > 0 : this.GetDoesEnumerableContainItems(enumerable);

								this.IsExpandableResolved = this.IsExpandable && listHasChildren && false == this.IsExpandableWithCustomEditorResolved;
							}
						}
					}
					break;
			}
		}

		#endregion //UpdateIsExpandableResolved

		#region UpdateIsExpandableWithCustomEditor

		private void UpdateIsExpandableWithCustomEditor()
		{
			// Reads EditorDefinition, which runs the editor definition search if it has not run
			// yet.
			this.IsExpandableWithCustomEditor = this.IsExpandable && null != this.EditorDefinition;
		}
		#endregion //UpdateIsExpandableWithCustomEditor

		#region UpdateIsValueResetSupported

		private void UpdateIsValueResetSupported()
		{
			// Also sets _valueResetMode through GetIsValueResetSupported.
			this.IsValueResetSupported = this.GetIsValueResetSupported();

		}
		#endregion //UpdateIsValueResetSupported

		#region UpdateListValueDescription

		private void UpdateListValueDescription(ListType listType, object listPropertyValue = null)
		{
			string propTypeArgStr = PropertyGridUtilities.GetGenericTypeArgumentsAsString(this.PropertyType);
			string displayedListType = string.Empty;

			bool bUsedValueConverter = false;

			// A descriptor with a TypeConverterAttribute whose converter produces strings shows
			// the converter text without a count; otherwise the most specific flag picks the
			// literal, List before Collection before Enumerable, followed by the generic argument
			// text.
			if (null != listPropertyValue &&
				null != this.PropertyDescriptor.GetAttribute<TypeConverterAttribute>() &&
				this.Converter.CanConvertTo(typeof(string)))
			{
				displayedListType = this.Converter.ConvertToString(listPropertyValue);
				bUsedValueConverter = true;
			}
			else if (listType.HasFlag(ListType.List))
			{
				displayedListType = string.Format(PropertyGridUtilities.GetString("ListDescriptionLiteral_List") + "{0}", propTypeArgStr);
			}
			else if (listType.HasFlag(ListType.Collection))
			{
				displayedListType = string.Format(PropertyGridUtilities.GetString("ListDescriptionLiteral_Collection") + "{0}", propTypeArgStr);
			}
			else if (listType.HasFlag(ListType.Enumerable))
			{
				displayedListType = string.Format(PropertyGridUtilities.GetString("ListDescriptionLiteral_Enumerable") + "{0}", propTypeArgStr);
			}

			// A null argument falls back to reading the property, so callers can omit the value.
			if (null == listPropertyValue)
				listPropertyValue = this.GetPropertyValue();


			string displayedCount = string.Empty;
			// The count is appended only for the literal form, using Count for lists and
			// collections and full enumeration otherwise; a list of three entries ends with the
			// count literal and 3.
			if(null != listPropertyValue && !bUsedValueConverter)
			{ 
				string format = ", " + PropertyGridUtilities.GetString("ListDescriptionLiteral_Count") + ": {0}" ;
				if (listPropertyValue is IList)
				{
					displayedCount = string.Format(format, ((IList)listPropertyValue).Count);
				}
				else if(listPropertyValue is ICollection)
				{
					displayedCount = string.Format(format, ((ICollection)listPropertyValue).Count);
				}
				else if (listPropertyValue is IEnumerable)
				{
					displayedCount = string.Format(format, this.GetEnumerableCount((IEnumerable)listPropertyValue));
				}
			}

			this.ListValueDescription = string.Format("{0}{1}", displayedListType, displayedCount);
		}
		#endregion //UpdateListValueDescription

		#region UpdatePropListFromListEntry

		private void UpdatePropListFromListEntry(object list, object listEntry, Type listEntryType, string propertyName, 
			PropertyGridPropertyItem parentListPropertyItem,  List<PropertyGridPropertyItem> propList, PropertyDescriptor underlyingCustomPropertyDescriptorForListEntry)
		{
			// The child's type is the entry's runtime type, else the declared entry type, else
			// object; a List<object> holding "a" gives a string child.
			Type type = typeof(object);
			if (null != listEntry)
				type = listEntry.GetType();
			else if (null != listEntryType)
				type = listEntryType;

			// Creates the child and adds it to propList; callers insert the collected items into
			// the grid afterwards.
			PropertyGridPropertyItem childItem = CreatePropertyItemForListEntry(list, listEntry, propertyName, type, false, this, _customListTypeDescriptor, underlyingCustomPropertyDescriptorForListEntry);

			propList.Add(childItem);
		}
		#endregion //UpdatePropListFromListEntry

		#region UpdateValueDescriptionsAndCollapseItem

		private void UpdateValueDescriptionsAndCollapseItem( PropertyGridPropertyItem propItem)
		{
			// update the list/expandable 'header' descriptions
			switch (propItem.PropertyKind)
			{
				// Refreshes the summary for the kind of the given item after its value was reset.
				case PropertyKindEnum.ExpandableObject:
					{
						propItem.UpdateExpandableObjectValueDescription(propItem.IsExpandableResolved, propItem.GetPropertyValue());
					}
					break;
				case PropertyKindEnum.List:
					{
						propItem.UpdateListValueDescription(propItem._listType.Value, propItem.GetPropertyValue());
					}
					break;
			}


			// collapse this item
			if (propItem.IsExpandable && propItem.IsExpanded)
			{
				propItem.IsExpanded = false;
			}
		}
		#endregion //UpdateValueDescriptionsAndCollapseItem

		#endregion //Private

		#endregion //Methods

		#region IDataErrorInfo implementation

		/// <summary>
		/// Returns validation message information for the <see cref="SourceObject" /> whose <see cref="PropertyName" /> is <see cref="PropertyName" />
		/// </summary>
		/// <seealso cref="IDataErrorInfo.Error"/>
		public string Error 
		{
			get 
			{
				// A source without IDataErrorInfo reports no error.
				if (null == this.SourceObject) return null;
				var info = this.SourceObject as IDataErrorInfo;
				
				if(null == info)
				return null;

				return info.Error; 
			} 
		}

		/// <summary>
		/// Returns validation message for the <see cref="SourceObject" /> whose <see cref="PropertyName" /> is <see cref="PropertyName" />
		/// </summary>
		/// <param name="columnName">
		/// The name of the property being checked for errors, e.g. "FirstName". The IDataErrorInfo implementation forwards the <see cref="PropertyName" /> instead.
		/// </param>
		/// <seealso cref="IDataErrorInfo.this"/>
		public string this[string columnName] 
		{
			get 
			{
				// The requested column name is replaced by this item's property name when asking
				// the source.
				if (null == this.SourceObject) return null;
				var info = this.SourceObject as IDataErrorInfo;
				if (null == info) return null;
				return info[this.PropertyName];
			} 
		}
		#endregion // IDataErrorInfo implementation

		#region Nested Classes

		// special place holder propertydescriptor used if the property cached on the item no longer exists...usually
		// the result of the exception raised when we can't resolve shouldserallize and getvalue calls.  we can't remove
		// it as a property since it's still a member of the property collection.
		private class MissingPropertyDescriptor : PropertyDescriptor
		{
			#region Member Variables

			/// <summary>
			/// The item this descriptor stands in for; its name and type are read through it on
			/// every call.
			/// </summary>
			private PropertyGridPropertyItem _underlyingPropertyItem;

			#endregion //Member Variables

			#region Constructor

			public MissingPropertyDescriptor(PropertyGridPropertyItem underlyingPropertyItem)
				: base(underlyingPropertyItem.PropertyName, null)
			{
				_underlyingPropertyItem = underlyingPropertyItem;
			}
			#endregion //Constructor


			#region Overrides

			#region Description

			public override string Description
			{
				get
				{
					// The description and display name both read "Missing Property 'X'" for a
					// property named X.
					return string.Format("Missing Property '{0}'", _underlyingPropertyItem.PropertyName);
				}
			}
			#endregion //Description

			#region DisplayName

			public override string DisplayName
			{
				get
				{
					return string.Format("Missing Property '{0}'", _underlyingPropertyItem.PropertyName);
				}
			}
			#endregion //DisplayName

			#region CanResetValue

			public override bool CanResetValue(object component)
			{
				// A missing property can never be reset, so CanResetValue on the item is false.
				return false;
			}
			#endregion //CanResetValue

			#region ComponentType

			public override Type ComponentType
			{
				get
				{
					// Reads the item's current source, so it follows a merge parent's fallback to
					// its first merged child.
					return _underlyingPropertyItem.SourceObject.GetType();
				}
			}
			#endregion //ComponentType

			#region GetValue

			public override object GetValue(object component)
			{
				// Returns the default of the property type, such as 0 for int and null for
				// reference types, so the item shows an empty value.
				return this.GetDefaultValue();
			}
			#endregion //GetValue

			#region IsReadOnly

			public override bool IsReadOnly
			{
				get
				{
					// Always read-only; setting and resetting are ignored.
					return true;
				}
			}
			#endregion //IsReadOnly

			#region PropertyType

			public override Type PropertyType
			{
				get
				{
					return _underlyingPropertyItem.PropertyType;
				}
			}
			#endregion //PropertyType

			#region ResetValue

			public override void ResetValue(object component)
			{
			}
			#endregion //ResetValue

			#region SetValue

			public override void SetValue(object component, object value)
			{
			}
			#endregion //SetValue

			#region ShouldSerializeValue

			public override bool ShouldSerializeValue(object component)
			{
				return false;
			}
			#endregion //ShouldSerializeValue

			#region AddValueChanged

			public override void AddValueChanged(object component, EventHandler handler)
			{
				base.AddValueChanged(component, handler);
			}
			#endregion //AddValueChanged

			#endregion //Overrides


			#region Private

			private object GetDefaultValue()
			{
				Type valueType = _underlyingPropertyItem.PropertyType;

				// Value types use their parameterless default; if creating it throws, null is
				// returned instead.
				if (valueType.IsValueType)
				{
					try
					{
						return Activator.CreateInstance(valueType);
					}
					catch (Exception)
					{
						return null;
					}
				}

				return null; // for all reference values we simply default to null.


			}

			#endregion //Private

			#region Internal
			internal void UpdateValue(object value)
			{
			}

			#endregion //Internal
		}

		private class ListTypeDescriptor : CustomTypeDescriptor
		{
			/// <summary>
			/// Holds the descriptors of every entry item created since this descriptor was made;
			/// GetProperties returns them in creation order.
			/// </summary>
			private readonly ICollection<PropertyDescriptor> _propertyDescriptors = new List<PropertyDescriptor>();

			internal ListTypeDescriptor()
			{
			}

			public ListPropertyDescriptor AddProperty(string name, object value, Type type, PropertyGridPropertyItem underlyingPropertyItem, PropertyDescriptor underlyingCustomPropertyDescriptorForListEntry)
			{
				// Creates and registers the descriptor; CreatePropertyItemForListEntry stores the
				// returned descriptor on the entry item.
				ListPropertyDescriptor pd = new ListPropertyDescriptor(name, value, type, underlyingPropertyItem, underlyingCustomPropertyDescriptorForListEntry);
				_propertyDescriptors.Add(pd);
				return pd;
			}

			#region CustomTypeDescriptor Overrides

			public override PropertyDescriptorCollection GetProperties()
			{
				// Each call returns a new collection built from the current descriptors.
				return new PropertyDescriptorCollection(this._propertyDescriptors.ToArray());
			}

			public override PropertyDescriptorCollection GetProperties(Attribute[] attributes)
			{
				return this.GetProperties();
			}

			public override EventDescriptorCollection GetEvents()
			{
				// List entries expose no events.
				return null;
			}

			public override EventDescriptorCollection GetEvents(Attribute[] attributes)
			{
				return null;
			}
			#endregion //CustomTypeDescriptor Overrides
		}

		/// <summary>
		/// The property descriptor for a particular list entry value.
		/// </summary>
		private class ListPropertyDescriptor : PropertyDescriptor
		{
			#region Member Variables

			/// <summary>
			/// The entry's own copy of its value; GetValue ignores the component and returns this
			/// copy.
			/// </summary>
			private object _value;
			private Type _type;
			private PropertyGridPropertyItem _underlyingPropertyItem;
			/// <summary>
			/// When the list supplied its own descriptor for the entry, its display name and
			/// description take precedence.
			/// </summary>
			private PropertyDescriptor _underlyingCustomPropertyDescriptorForListEntry;
			

			#endregion //Member Variables

			#region Constructor

			public ListPropertyDescriptor(string name, object value, Type type, PropertyGridPropertyItem underlyingPropertyItem, PropertyDescriptor underlyingCustomPropertyDescriptorForListEntry)
				: base(name, null)
			{
				_value = value;
				_type = type;
				_underlyingPropertyItem = underlyingPropertyItem;
				_underlyingCustomPropertyDescriptorForListEntry = underlyingCustomPropertyDescriptorForListEntry;
			}
			#endregion //Constructor

			#region Overrides

			#region Description

			public override string Description
			{
				get
				{
					if (null != _underlyingCustomPropertyDescriptorForListEntry)
					{
						return _underlyingCustomPropertyDescriptorForListEntry.Description;
					}

					return base.Description;
				}
			}
			#endregion //Description

			#region DisplayName

			public override string DisplayName
			{
				get
				{
					if (null != _underlyingCustomPropertyDescriptorForListEntry)
					{
						return _underlyingCustomPropertyDescriptorForListEntry.DisplayName;
					}

					return base.DisplayName;
				}
			}
			#endregion //DisplayName

			#region CanResetValue

			public override bool CanResetValue(object component)
			{
				return this._value != this.GetDefaultValue();
			}
			#endregion //CanResetValue

			#region ComponentType

			public override Type ComponentType
			{
				get
				{
					// The component type is the type of the source of the parent list item; an
					// entry without a parent list item throws.
					PropertyGridPropertyItem parent = _underlyingPropertyItem.ParentItem as PropertyGridPropertyItem;
					if (null != parent)
					{
						return parent.SourceObject.GetType();
					}
					else
					{
						throw new InvalidOperationException("Infragistics.Controls.Editors.ListPropertyDescriptor.ComponentType cannot find a valid parent property item that represents the containing list!");
					}
				}
			}
			#endregion //ComponentType

			#region GetValue

			public override object GetValue(object component)
			{
				return this._value;
			}
			#endregion //GetValue

			#region IsReadOnly

			public override bool IsReadOnly
			{
				get
				{
					// Always writable here; the entry item's IsReadOnly, taken from the list,
					// decides whether editing is offered.
					return false;
				}
			}
			#endregion //IsReadOnly

			#region PropertyType

			public override Type PropertyType
			{
				get
				{
					return _type;
				}
			}
			#endregion //PropertyType

			#region ResetValue

			public override void ResetValue(object component)
			{
				// Resets by setting the type's default, which also pushes it through the entry's
				// adapter.
				this.SetValue(component, this.GetDefaultValue());
			}
			#endregion //ResetValue

			#region SetValue

			public override void SetValue(object component, object value)
			{
				// Updates the stored value and, when the entry's editor is connected, pushes it
				// through the entry's adapter so it reaches the list.
				_value = value;

				if (null != _underlyingPropertyItem && null != _underlyingPropertyItem._bindingAdapter)
					_underlyingPropertyItem._bindingAdapter.PushValueToSource(value);

			}
			#endregion //SetValue

			#region ShouldSerializeValue

			public override bool ShouldSerializeValue(object component)
			{
				return false;
			}
			#endregion //ShouldSerializeValue

			#region AddValueChanged

			public override void AddValueChanged(object component, EventHandler handler)
			{
				base.AddValueChanged(component, handler);
			}
			#endregion //AddValueChanged

			#endregion //Overrides

			#region Private
			private object GetDefaultValue()
			{
				// Value types default to a new instance, such as 0 for int; reference types and
				// types that fail to construct default to null.
				Type valueType = _type;

				if (valueType.IsValueType)
				{
					try
					{
						return Activator.CreateInstance(valueType);
					}
					catch (Exception)
					{
						return null;
					}
				}

				return null; // for all reference values we simply default to null.
			}
			#endregion //Private

			#region Internal
			internal void UpdateValue(object value)
			{
				// since we can't map the value back to the collection or update the underlying collection without knowing the index or the item value...
				// that we create...we need to keep track of it.
				this._value = value;
			}

			#endregion //Internal

		}

		/// <summary>
		/// Gives type converters the item's source object as Instance and its descriptor; it offers
		/// no container and no services.
		/// </summary>
		private class PropertyItemTypeDescriptorContext : ITypeDescriptorContext
		{
			#region Member Variables

			private PropertyGridPropertyItem _propertyItem;

			#endregion //Member Variables

			#region Constructor

			internal PropertyItemTypeDescriptorContext(PropertyGridPropertyItem propertyItem)
			{
				CoreUtilities.ValidateNotNull(propertyItem, "propertyItem");

				_propertyItem = propertyItem;
			}
			#endregion //Constructor

			#region ITypeDescriptorContext Members

			public IContainer Container
			{
				get
				{
					return null;
				}
			}

			public object Instance
			{
				get
				{
					return this._propertyItem.SourceObject;
				}
			}

			public void OnComponentChanged()
			{
			}

			public bool OnComponentChanging()
			{
				// Always returns false; OnComponentChanged does nothing.
				return false;
			}

			public PropertyDescriptor PropertyDescriptor
			{
				get
				{
					return _propertyItem.PropertyDescriptor;
				}
			}

			#endregion //ITypeDescriptorContext Members

			#region IServiceProvider Members

			public object GetService(Type serviceType)
			{
				return null;
			}

			#endregion //IServiceProvider Members
		}
		/// <summary>
		/// Tracks changes to non IDependencyObject values - but which still might not know anything about change tracking. The PropertyGridPropertyItem
		/// has no way of knowing if an existing object has had property changes made to it directly.
		/// </summary>
		private class NonEditablePropertyValueChangedSink : DependencyObject, IDisposable
		{
			#region Member Variables

			/// <summary>
			/// The watched item; it stays null when the constructor returns early for a directly
			/// editable item.
			/// </summary>
			private PropertyGridPropertyItem _propertyItem;
			/// <summary>
			/// True while the sink itself sets or clears its binding, so the resulting value change
			/// is not reported as a source change.
			/// </summary>
			private bool _ignoreBoundPropertyValueChanged;
			/// <summary>
			/// These flags record which subscriptions are live so DisconnectListListener and
			/// Dispose only remove what was added.
			/// </summary>
			private bool _listeningToPropertyValuePropertyChanged;
			private bool _listeningToCollectionChanged;
			private bool _listeningToListPropertyChanged;
			/// <summary>
			/// The list currently subscribed to; kept so its handlers can be removed when the
			/// property's value is replaced.
			/// </summary>
			private object _listInstance;

			#endregion //Member Variables

			#region Constructor

			internal NonEditablePropertyValueChangedSink(PropertyGridPropertyItem propertyItem)
			{
				// Both the item and its source object are required; a directly editable item needs
				// no sink and ends up with no listeners.
				CoreUtilities.ValidateNotNull(propertyItem, "propertyItem");
				CoreUtilities.ValidateNotNull(propertyItem.SourceObject, "SourceObject");

				if (propertyItem.IsDirectlyEditable)
					return;

				_propertyItem = propertyItem;

				// A source with INotifyPropertyChanged is watched by event; otherwise a
				// DependencyObject source is watched through a one-way binding to
				// SourcePropertyValue.
				INotifyPropertyChanged npc = propertyItem.SourceObject as INotifyPropertyChanged;
				if (null != npc)
				{
					_listeningToPropertyValuePropertyChanged = true;
					npc.PropertyChanged += new PropertyChangedEventHandler(OnPropertyValueChanged);


				}
				else if (propertyItem.SourceObject is DependencyObject)
				{
					Binding b = new Binding();
					b.Source = propertyItem.SourceObject;
					b.Path = propertyItem.PropertyPathForBinding;
					b.Mode = BindingMode.OneWay;

					// ignore changes caused by our own initialization
					_ignoreBoundPropertyValueChanged = true;
					// The binding transfers the current value immediately; the flag keeps that
					// first transfer from counting as a change.
					try
					{
						BindingOperations.SetBinding(this, SourcePropertyValueProperty, b);
					}
					finally
					{
						_ignoreBoundPropertyValueChanged = false;
					}
				}

				// List properties also watch the list's own contents, not just the property.
				if (propertyItem.IsListTypeProperty)
				{
					this.SetupListListener();
				}

			}
			#endregion //Constructor


			#region SourcePropertyValue

			/// <summary>
			/// Identifies the <see cref="SourcePropertyValue"/> dependency property
			/// </summary>
			/// <seealso cref="SourcePropertyValue"/>
			public static readonly DependencyProperty SourcePropertyValueProperty = DependencyProperty.Register("SourcePropertyValue", typeof(object), typeof(PropertyGridPropertyItem.NonEditablePropertyValueChangedSink),
				new PropertyMetadata(null, new PropertyChangedCallback(OnSourcePropertyValuePropertyChanged)));

			/// <summary>
			/// Changes with identical old and new references are ignored; otherwise the item's
			/// Value is updated without a source push and the item refreshes its flags, summaries
			/// and parent.
			/// </summary>
			private static void OnSourcePropertyValuePropertyChanged(DependencyObject o, DependencyPropertyChangedEventArgs e)
			{
				// do not fire our event when loaded unless the value is bound and the value at the time of first binding
				// equals the value at the time the binding was removed.
				if (e.NewValue == e.OldValue)
					return;

				// We should now update the value on the PropertyGridPropertyItem
				PropertyGridPropertyItem.NonEditablePropertyValueChangedSink proxy = o as PropertyGridPropertyItem.NonEditablePropertyValueChangedSink;

				// Changes made by the sink's own binding setup or teardown are ignored.
				if (false == proxy._ignoreBoundPropertyValueChanged)
				{
					PropertyGridPropertyItem propItem = proxy._propertyItem;
					propItem.SetValueInternal(e.NewValue);

					// We need to update the list and the description when this changes.
					//
					propItem.OnPropertyValueChanged();
				}
			}

			/// <summary>
			/// Returns the cached result of retrieving the property value from the source object. 
			/// </summary>
			public object SourcePropertyValue
			{
				get
				{
					return (object)this.GetValue(PropertyGridPropertyItem.NonEditablePropertyValueChangedSink.SourcePropertyValueProperty);
				}
				set
				{
					this.SetValue(PropertyGridPropertyItem.NonEditablePropertyValueChangedSink.SourcePropertyValueProperty, value);
				}
			}
			#endregion //SourcePropertyValue


			#region Methods

			private void DisconnectListListener()
			{
				if (null == _listInstance)
					return;

				// Only the handlers recorded as added are removed; _listInstance is left set and
				// replaced on the next setup.
				if (_listeningToCollectionChanged)
				{
					INotifyCollectionChanged incc = _listInstance as INotifyCollectionChanged;
					if (null != incc)
					{
						incc.CollectionChanged -= new NotifyCollectionChangedEventHandler(this.OnCollectionChanged);
						_listeningToCollectionChanged = false;
					}
				}

				if (_listeningToListPropertyChanged)
				{
					INotifyPropertyChanged inpc = _listInstance as INotifyPropertyChanged;
					if (null != inpc)
					{
						inpc.PropertyChanged -= new PropertyChangedEventHandler(this.OnListPropertyChanged);
						_listeningToListPropertyChanged = false;
					}
				}
			}

			private void OnCollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
			{
				// CollectionChanged is passed on with its arguments, so ProcessListContentsChanged
				// can take the fast path for adds at the end.
				this.ProcessListContentsChanged(sender, e);
			}

			private void OnListPropertyChanged(object sender, PropertyChangedEventArgs e)
			{
				// Lists without collection notification are tracked through their Count property;
				// other property names are ignored.
				if (e.PropertyName == "Count")
				{
					if (false == _listeningToListPropertyChanged)
						return;

					// to be safe we need to dispatch this since we might be disconnecting the listener when we get these events
					if (false == this.CheckAccess())
					{
						// Events raised on another thread are re-posted to the sink's dispatcher
						// and handled there.
						this.Dispatcher.BeginInvoke(new PropertyChangedEventHandler(this.OnListPropertyChanged), DispatcherPriority.Normal, sender, e);
						return;
					}

					this.ProcessListContentsChanged(sender, null);
				}
			}

			private void OnPropertyValueChanged(object sender, PropertyChangedEventArgs e)
			{
				// Reacts only to the watched property's name, and only while the source
				// subscription is live.
				if (false == _listeningToPropertyValuePropertyChanged)
					return;

				PropertyGridPropertyItem propItem = _propertyItem;
				if (e.PropertyName == propItem.PropertyName)
				{
					// to be safe we need to dispatch this since we might be disconnecting the listener when we get these events
					if (false == this.CheckAccess())
					{
						this.Dispatcher.BeginInvoke(new PropertyChangedEventHandler(this.OnPropertyValueChanged), DispatcherPriority.Normal, sender, e);
						return;
					}

					// Collapsing and expanding again rebuilds the child rows for the new object
					// before its summary is refreshed.
					if (propItem.IsExpandableResolved)
					{
						// refresh the ExpandableObjectValueDescription
						if (propItem.IsExpanded)
						{
							propItem.IsExpanded = false;
							propItem.IsExpanded = true;
						}

						propItem.UpdateExpandableObjectValueDescription(propItem.IsExpandableResolved, propItem.GetPropertyValue());
					}

					if (propItem.IsListTypeProperty)
					{
						// The property may now hold a different list, so the list listener is
						// pointed at the current one before the summary is refreshed.
						this.SetupListListener();
						propItem.UpdateListValueDescription(propItem._listType.Value, propItem.GetPropertyValue());
					}
				}

			}

			#region ProcessListContentsChanged
			private void ProcessListContentsChanged(object sender, NotifyCollectionChangedEventArgs e)
			{
				PropertyGridPropertyItem parentPropName = _propertyItem;

				// The fast path needs IEnumerable<object>; lists of reference types qualify by
				// covariance, while a List<int> does not and always takes the rebuild path.
				IEnumerable<Object> iEnum = sender as IEnumerable<Object>;

				// Do not refresh contents if entry added at the end
				if (e != null && iEnum != null && e.Action == NotifyCollectionChangedAction.Add &&
					parentPropName.HasChildren && e.NewStartingIndex == (iEnum.Count() - 1))
				{
					// we need to update the description and values!
					object list = parentPropName.GetPropertyValue();
					// Fast path for an Add at the last index while rows are shown: the whole list
					// is re-enumerated into candidate rows and only the ones not already in the
					// grid are appended.
					if (null == list)
						return;

					if (parentPropName.IsExpandableWithCustomEditorResolved)
						return;

					List<PropertyGridPropertyItem> propList = new List<PropertyGridPropertyItem>();

					IEnumerable enumerable = list as IEnumerable;
					if (null != enumerable)
					{
						int count = 0;
						foreach (object o in enumerable)
						{
							parentPropName.UpdatePropListFromListEntry(list, o, parentPropName._listEntryType,
								parentPropName.GetPropertyNameFromListIndex(count), parentPropName, propList, null);
							count++;
						}
					}

					if (propList.Count > 0)
					{
						// Need to prevent duplicates (which could occur if the list already has some entries and then we re-enumerate the entire collection).
						var extraItems = new List<PropertyGridPropertyItem>();

						// A candidate is a duplicate when a row with the same name and source
						// already exists; with "[0]" and "[1]" shown, an add at index 2 inserts
						// only "[2]".
						foreach (var newItem in propList)
						{
							foreach (PropertyGridItem childItem in parentPropName.PropertyGrid.FlatItemList)
							{
								if (childItem is PropertyGridPropertyItem)
								{
									PropertyGridPropertyItem property = childItem as PropertyGridPropertyItem;
									if (property.PropertyName.Equals(newItem.PropertyName) &&
										property.SourceObject == newItem.SourceObject)
									{
										extraItems.Add(newItem);
										break;
									}
								}
							}
						}

						foreach (var extra in extraItems)
							propList.Remove(extra);

						if (propList.Count == 0)
							return;
						// Load elements into the collection
						parentPropName.PropertyGrid.FlatItemList.InsertItemsAfterItem(parentPropName.Children.Last(), propList, parentPropName.NestingLevel + 1);
						// Update Children's collection
						parentPropName.ChildrenInternal.AddRange(propList);
					}

					// The list may have gone from empty to non-empty, which changes whether it can
					// expand.
					parentPropName.UpdateIsExpandableResolved();
				}
				else
				{
					// Any other change rebuilds the rows by collapsing and re-expanding an
					// expanded list.
					parentPropName.UpdateIsExpandableResolved();

					if (parentPropName.IsExpanded)
					{
						parentPropName.IsExpanded = false;
						parentPropName.IsExpanded = true;
					}
				}

				// The summary is refreshed on both paths so the count matches the list.
				parentPropName.UpdateListValueDescription(parentPropName._listType.Value, parentPropName.GetPropertyValue());

			}
			#endregion //ProcessListContentsChanged

			#region SetupListListener
			private void SetupListListener()
			{
				// Any previous list subscription is dropped first, so at most one list is watched
				// at a time.
				if (false == _propertyItem.IsListTypeProperty)
					return;

				this.DisconnectListListener();

				object value = _propertyItem.GetPropertyValue();

				// CollectionChanged is preferred; PropertyChanged on the list is used only when
				// the list has no collection notification.
				INotifyCollectionChanged icc = value as INotifyCollectionChanged;
				if (null != icc)
				{
					_listeningToCollectionChanged = true;
					_listInstance = value;
					icc.CollectionChanged += new NotifyCollectionChangedEventHandler(this.OnCollectionChanged);
				}
				else
				{
					INotifyPropertyChanged inpc = value as INotifyPropertyChanged;
					if (null != inpc)
					{
						_listeningToListPropertyChanged = true;
						_listInstance = value;
						inpc.PropertyChanged += new PropertyChangedEventHandler(this.OnListPropertyChanged);
					}
				}
			} 
			#endregion //SetupListListener

			#endregion // Methods

			#region IDisposable implementation
			public void Dispose()
			{
				// Clearing the binding resets SourcePropertyValue, so the flag keeps that reset
				// from being reported as a source change.
				_ignoreBoundPropertyValueChanged = true;
				try
				{
					// detach binding
					BindingOperations.ClearBinding(this, NonEditablePropertyValueChangedSink.SourcePropertyValueProperty);
				}
				finally
				{
					_ignoreBoundPropertyValueChanged = false;
				}

				// The source subscription is removed through the item's current source object.
				if (_listeningToPropertyValuePropertyChanged)
				{
					INotifyPropertyChanged npc = _propertyItem.SourceObject as INotifyPropertyChanged;
					if (null != npc)
					{
						npc.PropertyChanged -= new PropertyChangedEventHandler(this.OnPropertyValueChanged);
						_listeningToPropertyValuePropertyChanged = false;
					}
				}

				this.DisconnectListListener();

			}
			#endregion // IDispose implementation
		}

		/// <summary>
		/// Chosen by GetIsValueResetSupported; ResetPropertyValueSafe resets through the property
		/// descriptor only for PropertyDescriptor.
		/// </summary>
		private enum ValueResetMode
		{
			None,
			DefaultValueAttribute,
			PropertyDescriptor
		}
		#endregion //Nested Classes
	}
}
