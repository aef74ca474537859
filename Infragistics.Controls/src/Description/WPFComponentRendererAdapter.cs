/*
 * Connects a type-description system to live WPF objects by reflection: names are resolved to
 * Types (cached in _qualifiedNames), objects are created with Activator, and properties, events,
 * collections and dependency-property resets are applied by walking dotted property paths.
 * Collection edits are made in place on IList values, while arrays are rebuilt and reassigned
 * through SetPropertyValue. The container given to the root and threading methods must be a Panel,
 * and its first child is treated as the root object. The serialization group turns brushes,
 * colors, points, sizes, rects, timespans and double collections into strings, numbers or JSON
 * dictionaries.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Threading;
using Infragistics.Windows.Licensing;

namespace Infragistics.Controls.Description
{
	class WPFComponentRendererAdapter : IComponentRendererAdapter
	{
		/// <summary>
		/// Maps each requested name to its resolved Type. Only the assembly scans below fill it, so
		/// a direct Type.GetType hit is not cached and is resolved again on the next call.
		/// </summary>
		Dictionary<string, Type> _qualifiedNames = new Dictionary<string, Type>();

		/// <summary>
		/// Resolves a name in one of two ways. With _qualifiedName metadata, the specific external
		/// type name is tried with Type.GetType and, if that fails or the type lands in an excluded
		/// assembly, it is matched by full name across assemblies whose name contains either
		/// marker. Without metadata, a public type with that simple name is searched for in those
		/// assemblies, then any type in a namespace starting with System. The first match, in the
		/// order GetAssemblies returns assemblies, wins; null means nothing matched.
		/// </summary>
		internal Type GetTypeFromName(string type, TypeDescriptionContext context)
		{
			TypeDescriptionMetadata meta = context.GetMetadata(type, "_qualifiedName");

			if (_qualifiedNames.ContainsKey(type))
				return _qualifiedNames[type];
			else if (meta != null)
			{
				string typeName = meta.SpecificExternalType;
				// One full type name is remapped to a different namespace before any lookup.
				if (typeName == "Infragistics.Controls.Grids.XamDataGrid")
					typeName = "Infragistics.Controls.XamDataGrid";
				Type foundType = Type.GetType(typeName);
				
				// Don't count non-Charting assemblies for this, or else our charting types later 
				// are not found (or vice-versa).
				if ( null != foundType 
					&& null != foundType.Assembly 
					&& foundType.Assembly.FullName.Contains(".Excel") )
					foundType = null;

				if (foundType == null)
				{
					// An assembly whose types cannot be enumerated throws inside the try and is
					// skipped, so one failing assembly does not stop the scan.
					foreach (Assembly asm in AppDomain.CurrentDomain.GetAssemblies())
					{
						if (asm.FullName.Contains("Infragistics") || asm.FullName.Contains("Reveal"))
						{
							if (!asm.FullName.Contains(".Excel"))
							{
								try
								{
									foreach (Type t in CodeGenerationRendererAdapter.GetLoadableTypes(asm))
									{
										if (t.FullName == typeName)
										{
											_qualifiedNames[type] = t;
											return t;
										}
									}
								}
								catch
								{

								}
							}
						}
					}
				}
				return foundType;
			}
			else
			{
				foreach (Assembly asm in AppDomain.CurrentDomain.GetAssemblies())
				{
					if (asm.FullName.Contains("Infragistics") || asm.FullName.Contains("Reveal"))
					{
						if (!asm.FullName.Contains(".Excel"))
						{
							try
							{
								foreach (Type t in CodeGenerationRendererAdapter.GetLoadableTypes(asm))
								{
									// Only the simple Name is compared, so public types sharing a
									// name in different namespaces resolve to whichever is found
									// first.
									if (t.IsPublic && t.Name == type)
									{
										_qualifiedNames[type] = t;
										return t;
									}
								}
							}
							catch
							{

							}
						}
					}
				}

				// Fallback for framework types that carry no metadata: any namespace beginning
				// with System qualifies, which includes System.Windows.Media.
				foreach (Assembly asm in AppDomain.CurrentDomain.GetAssemblies())
				{
					try
					{
						foreach (Type t in CodeGenerationRendererAdapter.GetLoadableTypes(asm))
						{
							if (t.Namespace != null && t.Namespace.StartsWith("System") && t.Name == type)
							{
								_qualifiedNames[type] = t;
								return t;
							}
						}
					}
					catch
					{

					}
				}
			}
			return null;
		}

		public Type GetObjectType(string type, TypeDescriptionContext context)
		{
			return GetTypeFromName(type, context);
		}

		public Type GetDescriptionObjectType(string type, TypeDescriptionContext context)
		{
			// Description types are found by suffix; for example, "NumericXAxis" resolves
			// "NumericXAxisDescription" through the same lookup and cache.
			return GetTypeFromName(type + "Description", context);
		}

		public Object CreateColorCollection(object[] colors)
		{
			// Each element must already be a boxed Color; the cast unboxes and does not convert.
			ObservableCollection<Color> newCollection = new ObservableCollection<Color>();
			for (int i = 0; i < colors.Length; i++)
			{
				newCollection.Add((Color)colors[i]);
			}
			return newCollection;
		}

		public Object CreateBrushCollection(object[] brushes)
		{
			BrushCollection newCollection = new BrushCollection();
			for (int i = 0; i < brushes.Length; i++)
			{
				newCollection.Add((Brush)brushes[i]);
			}
			return newCollection;
		}

		public Object CreateDoubleCollection(object[] lengths)
		{
			// Elements must be boxed doubles, so a boxed int fails to unbox here.
			DoubleCollection newCollection = new DoubleCollection();
			for (int i = 0; i < lengths.Length; i++)
			{
				newCollection.Add((double)lengths[i]);
			}
			return newCollection;
		}

		public Object CreateObject(string type, object container, TypeDescriptionContext context, string nameContext)
		{
			Type objType = GetObjectType(type, context);
			if (objType == null) // wouldn't know how to create a generic object anyway
			{
				return null; // return null, and SetPropertyValue will handle attaching event handler to a method
			}
			// The resolved type needs a public parameterless constructor.
			return Activator.CreateInstance(objType);
		}

		public Object CoerceToEnum(string type, TypeDescriptionContext context, string value)
		{
			Type objType = GetObjectType(type, context);
			if (objType != null && objType.IsEnum)
			{
				// Parsing ignores case, so "auto" matches a member named Auto; if the type is
				// unknown or not an enum, the original string is returned unchanged.
				return Enum.Parse(objType, value, true);
			}
			return value;
		}

		public void OnUIThread(Object container, Action action)
		{
			Panel panel = (Panel)container;
			// Runs the action inline when the caller is already on the panel's dispatcher thread;
			// otherwise Dispatcher.Invoke blocks the caller until the action has run on that
			// thread.
			if (panel.Dispatcher.Thread == System.Threading.Thread.CurrentThread)
				action();
			else
				panel.Dispatcher.Invoke(DispatcherPriority.Normal, action);
		}

		public void SetOrUpdateCollectionOnTarget(object container, string propertyName, TypeDescriptionMetadata propertyMetadata, TypeDescriptionContext context, object target, object value)
		{
			// If the property is null, a new collection of the metadata's SpecificType is created,
			// filled and assigned. Otherwise the existing collection is cleared and refilled in
			// place, so anything holding a reference to it sees the new items.
			object collectionValue = GetPropertyValue(target, propertyName);
			if (collectionValue == null)
			{
				System.Collections.IList collection = (System.Collections.IList)CreateObject(propertyMetadata.SpecificType, container, context, null);
				System.Collections.IList valueCollection = (System.Collections.IList)value;
				for (int i = 0; i < valueCollection.Count; i++)
				{
					collection.Add(valueCollection[i]);
				}
				SetPropertyValue(target, propertyName, propertyMetadata, collection, null, null);
			}
			else
			{
				System.Collections.IList valueCollection = (System.Collections.IList)value;
				System.Collections.IList collection = (System.Collections.IList)collectionValue;
				collection.Clear();
				for (int i = 0; i < valueCollection.Count; i++)
				{
					collection.Add(valueCollection[i]);
				}
			}
		}

		/// <summary>
		/// Only a frozen Freezable counts as frozen; callers test for null separately before
		/// deciding to reuse an object.
		/// </summary>
		private bool IsFrozen(object val)
		{
			if (val == null) // null is frozen so we know to create a new one
				return false;
			if (val is Freezable && ((Freezable)val).IsFrozen)
				return true;
			return false;
		}

		public void OnPendingRef(object target, string propertyName, TypeDescriptionMetadata propertyMetadata, DescriptionRef sourceRef)
		{
		}
		/// <summary>
		/// Walks a dotted path one segment at a time, then sets a CLR property, falls back to a
		/// Foreground property for names ending in TextColor, or attaches or detaches an event
		/// handler when no property exists. For "A.B.C", the first pass reads A, shortens the path
		/// to "B.C" and makes A the target. A null or frozen A is first replaced by a new instance
		/// of A's declared type, which is assigned back through this method.
		/// </summary>
		public void SetPropertyValue(object target, string propertyName, TypeDescriptionMetadata propertyMetadata, object value, object oldValue, DescriptionRef sourceRef)
		{
			while (propertyName.Contains("."))
			{
				string[] propertyNames = propertyName.Split('.');
				object propertyObject = GetPropertyValue(target, propertyNames[0]);
				if (propertyObject != null && !IsFrozen(propertyObject)) // Assume that frozen objects should be created regardless so we aren't re-using the frozen objects
				{
					propertyName = "";
					for (int i = 1; i < propertyNames.Length; i++)
					{
						if (i > 1)
							propertyName += ".";
						propertyName += propertyNames[i];
					}
					target = propertyObject;
				}
				else
				{
					propertyObject = Activator.CreateInstance(GetPropertyType(target, propertyNames[0]));
					SetPropertyValue(target, propertyNames[0], propertyMetadata, propertyObject, null, sourceRef);
					propertyName = "";
					for (int i = 1; i < propertyNames.Length; i++)
					{
						if (i > 1)
							propertyName += ".";
						propertyName += propertyNames[i];
					}
					target = propertyObject;
				}
			}
			PropertyInfo info = target.GetType().GetProperty(propertyName);
			if (info == null)
			{
				// to make sharedobjects work with wpfcharts, as well as MS charts
				if ( propertyName.EndsWith("TextColor") ) 
				{
					// For example, "AxisTextColor" is retried as "AxisForeground"; every
					// occurrence of TextColor in the name is replaced.
					info = target.GetType().GetProperty(propertyName.Replace("TextColor", "Foreground"));
				}
			}

			if (info == null)
			{
				EventInfo eventInfo = target.GetType().GetEvent(propertyName);
				if (eventInfo != null)
				{
					// A Delegate value adds a handler, and a null value with a non-null oldValue
					// removes the old handler; anything else is ignored. The method returns here
					// whether or not an event was found, so an unknown name has no effect.
					if (value != null && value is Delegate)
						eventInfo.AddEventHandler(target, (Delegate)value);
					else if ( value == null && oldValue != null )
						eventInfo.RemoveEventHandler(target,(Delegate)oldValue);
				}
				return;
			}
			if (info.PropertyType.IsArray && value != null && value is Array)
			{
				Type valueType = value.GetType();
				if (valueType.HasElementType)
				{
					// Element-typed copy: for example, object[] {1.0, 2.0} for a double[] property
					// becomes a new double[2], with SetValue unboxing each item into its slot.
					if (valueType.GetElementType() != info.PropertyType.GetElementType()) // if the value type isn't the appropriate type, clone it to the appropriate type
					{
						Array v = (Array)value;
						Array newV = Array.CreateInstance(info.PropertyType.GetElementType(), v.Length);
						for (int c = 0; c < v.Length; c++)
						{
							newV.SetValue(v.GetValue(c), c);
						}
						value = newV;
					}
				}
			}
			//WPF timespans are saved in as ints, but real WPF timespans should be castable.
			if (info.PropertyType == typeof(TimeSpan) && value is int)
				value = TimeSpan.FromMilliseconds((int)value);
			if (value is string && info.PropertyType.IsEnum)
			{
				// Enum names given as strings are parsed case-insensitively; other values reach
				// the setter as they are.
				value = Enum.Parse(info.PropertyType, (string)value, true);
			}
			info.SetValue(target, value, null);
		}


		/// <summary>
		/// Follows the same dotted-path walk as SetPropertyValue. A null intermediate is replaced
		/// by a new instance of the property's type that is not stored on its owner, so the read
		/// returns that new instance's value.
		/// </summary>
		public Object GetPropertyValue(object target, string propertyName)
		{
			while (propertyName.Contains("."))
			{
				string[] propertyNames = propertyName.Split('.');
				object propertyObject = GetPropertyValue(target, propertyNames[0]);
				if (propertyObject != null)
				{
					propertyName = "";
					for (int i = 1; i < propertyNames.Length; i++)
					{
						if (i > 1)
							propertyName += ".";
						propertyName += propertyNames[i];
					}
					target = propertyObject;
				}
				else
				{
					propertyObject = Activator.CreateInstance(GetPropertyType(target, propertyNames[0]));
					propertyName = "";
					for (int i = 1; i < propertyNames.Length; i++)
					{
						if (i > 1)
							propertyName += ".";
						propertyName += propertyNames[i];
					}
					target = propertyObject;
				}
			}
			// The final segment must name a public property on the current target.
			PropertyInfo info = target.GetType().GetProperty(propertyName);
			return info.GetValue(target, null);
		}

		public Object GetRootObject(object container)
		{
			// The container must be a Panel; the root is its first child, or null when it has
			// none.
			Panel rootPanel = (Panel)container;
			if (rootPanel.Children.Count > 0)
			{
				return rootPanel.Children[0];
			}
			return null;
		}

		private Type GetPropertyType(object target, string propertyName)
		{
			PropertyInfo info = target.GetType().GetProperty(propertyName);
			return info.PropertyType;
		}

		public void ClearContainer(object container, TypeDescriptionContext context, Action<Boolean> continueActions)
		{
			Panel rootPanel = (Panel)container;
			rootPanel.Children.Clear();
			// The continuation runs synchronously, with false, after the children are removed.
			continueActions(false);
		}

		public void ForPropertyValueItem(object target, string propertyName, Action<Object> forItem)
		{
			object val = GetPropertyValue(target, propertyName);
			if (val is System.Collections.IList)
			{
				System.Collections.IList list = (System.Collections.IList)val;
				for (int i = 0; i < list.Count; i++)
				{
					forItem(list[i]);
				}
			}
			else if (val is Array)
			{
				// Array values are cast to object[], so this branch expects an array with
				// reference-type elements.
				object[] array = (object[])val;
				for (int i = 0; i < array.Length; i++)
				{
					forItem(array[i]);
				}
			}
		}

		public void ClearCollection(object target, string propertyName, TypeDescriptionMetadata metadata)
		{
			object val = GetPropertyValue(target, propertyName);
			// Arrays implement IList but are fixed-size, so they are cleared by assigning null to
			// the property, with the old array passed as oldValue.
			if (val is System.Collections.IList && !(val is Array))
			{
				((System.Collections.IList)val).Clear();
			}
			else if (val is Array)
			{
				SetPropertyValue(target, propertyName, metadata, null, val, null);
			}
		}

		public void AddItemToCollection(string propertyName, TypeDescriptionMetadata propertyMetadata, object target, int newIndex, object item)
		{
			object val = GetPropertyValue(target, propertyName);
			Type propertyType = GetPropertyType(target, propertyName);
			if (val is System.Collections.IList && !(val is Array))
			{
				((System.Collections.IList)val).Insert(newIndex, item);
			}
			else if (val is Array)
			{
				// A fixed-size array is rebuilt: its items are copied to a list, the item is
				// inserted, and a new array of the property's declared type one longer is created.
				// For example, a length-3 array with newIndex 1 becomes length 4, with the item at
				// index 1 and old items 1 and 2 moved to 2 and 3; the new array is assigned with
				// the old one as oldValue.
				System.Collections.IList list = (System.Collections.IList)val;
				List<object> tempList = new List<object>();
				for (int i = 0; i < list.Count; i++)
				{
					tempList.Add(list[i]);
				}
				tempList.Insert(newIndex, item);
				Array array = (Array)Activator.CreateInstance(propertyType, list.Count + 1);
				for (int i = 0; i < array.Length; i++)
				{
					array.SetValue(tempList[i], i);
				}
				SetPropertyValue(target, propertyName, propertyMetadata, array, val, null);
			}
		}
		/// <summary>
		/// Walks the dotted path like SetPropertyValue, then clears the local value of the
		/// dependency property found through the static field named with a Property suffix (Brush
		/// looks up BrushProperty), so the property falls back to its default or inherited value.
		/// Without such a field, nothing is reset.
		/// </summary>
		public void ResetPropertyOnTarget(object container, string propertyName, TypeDescriptionMetadata propertyMetadata, object target)
		{
			while (propertyName.Contains("."))
			{
				string[] propertyNames = propertyName.Split('.');
				object propertyObject = GetPropertyValue(target, propertyNames[0]);
				if (propertyObject != null && !IsFrozen(propertyObject)) // Assume that frozen objects should be created regardless so we aren't re-using the frozen objects
				{
					propertyName = "";
					for (int i = 1; i < propertyNames.Length; i++)
					{
						if (i > 1)
							propertyName += ".";
						propertyName += propertyNames[i];
					}
					target = propertyObject;
				}
				else
				{
					propertyObject = Activator.CreateInstance(GetPropertyType(target, propertyNames[0]));
					SetPropertyValue(target, propertyNames[0], propertyMetadata, propertyObject, null, null);
					propertyName = "";
					for (int i = 1; i < propertyNames.Length; i++)
					{
						if (i > 1)
							propertyName += ".";
						propertyName += propertyNames[i];
					}
					target = propertyObject;
				}
			}

			FieldInfo info = target.GetType().GetField(propertyName + "Property");
			if (info == null)
			{
				// to make sharedobjects work with wpfcharts, as well as MS charts
				if ( propertyName.EndsWith("TextColor") ) 
				{
					info = target.GetType().GetField(propertyName.Replace("TextColor", "Foreground") + "Property");
				}
			}

			if (info != null)
			{
				// The static field is read with a null instance; the target must be a
				// DependencyObject for the cast to succeed.
				DependencyProperty dp = (DependencyProperty)info.GetValue(null);
				DependencyObject depObj = (DependencyObject)target;

				depObj.ClearValue(dp);
			}
		}

		public void ReplaceItemInCollection(string propertyName, TypeDescriptionMetadata propertyMetadata, object target, int newIndex, object item)
		{
			object val = GetPropertyValue(target, propertyName);
			Type propertyType = GetPropertyType(target, propertyName);
			if (val is System.Collections.IList && !(val is Array))
			{
				((System.Collections.IList)val)[newIndex] = item;
			}
			else if (val is Array)
			{
				System.Collections.IList list = (System.Collections.IList)val;
				List<object> tempList = new List<object>();
				for (int i = 0; i < list.Count; i++)
				{
					tempList.Add(list[i]);
				}
				tempList[newIndex] = item;
				// Same rebuild as AddItemToCollection, but the length is kept, so only the slot at
				// newIndex changes.
				Array array = (Array)Activator.CreateInstance(propertyType, list.Count);
				for (int i = 0; i < array.Length; i++)
				{
					array.SetValue(tempList[i], i);
				}
				SetPropertyValue(target, propertyName, propertyMetadata, array, val, null);
			}
		}

		public void ReplaceRootItem(object container, string type, TypeDescriptionContext context, Action<bool> continueActions)
		{
			Object item = CreateObject(type, container, context, null);
			Panel rootPanel = (Panel)container;
			rootPanel.Children.Clear();
			// An item that is not a UIElement, including null from an unresolved type, leaves the
			// panel empty.
			if (item is UIElement)
				rootPanel.Children.Add((UIElement)item);
			continueActions(false);
		}

		public void RemoveItemFromCollection(string propertyName, TypeDescriptionMetadata propertyMetadata, object target, int oldIndex)
		{
			object val = GetPropertyValue(target, propertyName);
			Type propertyType = GetPropertyType(target, propertyName);
			if (val is System.Collections.IList && !(val is Array))
			{
				((System.Collections.IList)val).RemoveAt(oldIndex);
			}
			else if (val is Array)
			{
				System.Collections.IList list = (System.Collections.IList)val;
				List<object> tempList = new List<object>();
				for (int i = 0; i < list.Count; i++)
				{
					tempList.Add(list[i]);
				}
				tempList.RemoveAt(oldIndex);
				// The rebuilt array is one shorter; for example, removing index 0 from [a, b, c]
				// yields [b, c].
				Array array = (Array)Activator.CreateInstance(propertyType, list.Count - 1);
				for (int i = 0; i < array.Length; i++)
				{
					array.SetValue(tempList[i], i);
				}
				SetPropertyValue(target, propertyName, propertyMetadata, array, val, null);
			}
		}

		public void RemoveRootItem(object container, TypeDescriptionContext context, Action<bool> continueActions)
		{
			Panel rootPanel = (Panel)container;
			rootPanel.Children.Clear();
			continueActions(false);
		}

		public void FlushChanges(Object container)
		{
		}

		public void ExecuteMethod(Object target, string methodName, Object[] argumentValues, TypeDescriptionMetadata[] argumentMetadata, Action<Object> onFinished)
		{
			// The method name is converted to Pascal case and looked up as a public method. When
			// none is found, onFinished receives null; the callback runs synchronously in both
			// cases.
			string typeName = TypeDescriptionMetadata.ToPascal(methodName);
			{
				MethodInfo info = target.GetType().GetMethod(typeName);
				Object retVal = null;
				if (info != null)
				{
					retVal = info.Invoke(target, argumentValues);
				}
				onFinished(retVal);
			}
		}



		#region Serialization
		public Object SerializeBrush(object value)
		{
			if (value == null)
				return null;
			Brush brush = (Brush)value;
			return Infragistics.CSSColorUtil.BrushToString(brush);
		}

		public Object SerializeColor(object value)
		{
			if (value == null)
				return null;
			Color col = (Color)value;
			return Infragistics.CSSColorUtil.ColorToString(col);
		}
		public Object SerializeBrushCollection(object value)
		{
			if (value == null)
				return null;
			// Brushes are joined with ", ", and an empty collection gives an empty string.
			string retVal = "";
			BrushCollection colors = (BrushCollection)value;
			bool first = true;
			foreach (Brush b in colors)
			{
				if (first)
					first = false;
				else
					retVal += ", ";
				retVal += SerializeBrush(b);
			}
			return retVal;
		}
		public Object SerializePoint(object value)
		{
			Point point = (Point)value;

			// Returns a JSON dictionary with numeric x and y; for example, Point(3, 4) gives x 3
			// and y 4. SerializeSize and SerializeRect build the same shape with their own keys.
			var jobj = new JsonDictionaryObject();
			jobj["x"] = new JsonDictionaryValue() { Type = JsonDictionaryValueType.NumberValue, Value = point.X };
			jobj["y"] = new JsonDictionaryValue() { Type = JsonDictionaryValueType.NumberValue, Value = point.Y };
			return jobj;
		}
		public Object SerializeSize(object value)
		{
			Size size = (Size)value;
			var jobj = new JsonDictionaryObject();
			jobj["width"] = new JsonDictionaryValue() { Type = JsonDictionaryValueType.NumberValue, Value = size.Width };
			jobj["height"] = new JsonDictionaryValue() { Type = JsonDictionaryValueType.NumberValue, Value = size.Height };
			return jobj;
		}
		public Object SerializeRect(object value)
		{
			Rect r = (Rect)value;
			var jobj = new JsonDictionaryObject();
			jobj["left"] = new JsonDictionaryValue() { Type = JsonDictionaryValueType.NumberValue, Value = r.Left };
			jobj["top"] = new JsonDictionaryValue() { Type = JsonDictionaryValueType.NumberValue, Value = r.Top };
			jobj["width"] = new JsonDictionaryValue() { Type = JsonDictionaryValueType.NumberValue, Value = r.Width };
			jobj["height"] = new JsonDictionaryValue() { Type = JsonDictionaryValueType.NumberValue, Value = r.Height };
			return jobj;
		}
		public Object SerializeColorCollection(object value)
		{
			if (value == null)
				return null;
			string retVal = "";
			ObservableCollection<Color> colors = (ObservableCollection<Color>)value;
			bool first = true;
			foreach (Color c in colors)
			{
				if (first)
					first = false;
				else
					retVal += ", ";
				retVal += Infragistics.CSSColorUtil.ColorToString(c);
			}
			return retVal;
		}
		public Object SerializeTimespan(object value)
		{
			if (value == null)
				return null;
			// Returns milliseconds as a double, matching the int-milliseconds input that
			// SetPropertyValue turns back into a TimeSpan; for example, 1.5 seconds gives 1500.
			return ((TimeSpan)value).TotalMilliseconds;
		}
		public Object SerializeDoubleCollection(object value)
		{
			if (value == null)
				return null;
			string retVal = "";
			var lengths = (DoubleCollection)value;
			bool first = true;
			foreach (Double d in lengths)
			{
				if (first)
					first = false;
				else
					retVal += ", ";
				// Invariant culture fixes the decimal separator, so 0.5 is written as "0.5" under
				// any current culture.
				retVal += d.ToString(System.Globalization.CultureInfo.InvariantCulture);
			}
			return retVal;
		}
		#endregion
	}
}
