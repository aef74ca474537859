/*
 * Records description-driven edits onto CodeGenerationItemBuilder objects held by a
 * CodeGenerationContainer, instead of changing live controls, and resolves type names by
 * reflection with a per-adapter cache. Dotted property paths such as "A.B.C" are walked one
 * segment at a time, and a builder sub-object is created for any segment that is missing.
 * Collection edits change a list in place, or build a new array and assign it when the stored
 * value is an array. Property sets on targets that are not builders go to the wrapped inner
 * adapter. The two helper classes compose a method-call request as JSON and convert JSON return
 * strings into typed values.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Threading;
using System.Runtime.CompilerServices;
using System.Windows;

namespace Infragistics.Controls.Description
{
    internal class CodeGenerationRendererAdapter : IComponentRendererAdapter
    {
		/// <summary>
		/// Used only by OnUIThread to decide whether an action can run immediately.
		/// </summary>
		private Dispatcher _dispatcher;
		/// <summary>
		/// Handed to every CodeGenerationItemBuilder that CreateObject makes.
		/// </summary>
		private CodeGenerationTargetPlatforms _platform;
        /// <summary>
        /// Receives SetPropertyValue calls whose target is not a CodeGenerationItemBuilder.
        /// </summary>
        private Infragistics.Controls.Description.IComponentRendererAdapter _innerAdapter;
		/// <summary>
		/// Cache of resolved types keyed by the requested name, so description lookups are stored
		/// under the name with the "Description" suffix. Only types found by scanning assemblies
		/// are added.
		/// </summary>
		private Dictionary<string, Type> _qualifiedNames = new Dictionary<string, Type>();

		public CodeGenerationRendererAdapter(CodeGenerationTargetPlatforms platform, IComponentRendererAdapter innerAdapter, Dispatcher dispatcher)
		{
			_innerAdapter = innerAdapter;
			_platform = platform;
			_dispatcher = dispatcher;
		}

		/// <summary>
		/// Resolves a name to a Type. With "_qualifiedName" metadata, the name is matched as a full
		/// name. Without it, the simple name is tried against the filtered product assemblies first
		/// and then against types in namespaces starting with "System". Returns null when nothing
		/// matches.
		/// </summary>
		internal Type GetTypeFromName(string type, TypeDescriptionContext context)
		{
			var meta = context.GetMetadata(type, "_qualifiedName");
			// A cached hit returns at once, without any metadata-driven or assembly scan.
			if (_qualifiedNames.ContainsKey(type))
			{
				return _qualifiedNames[type];
			}

			if (meta != null)
			{
				var typeName = meta.SpecificExternalType;
				// Type.GetType with a name that is not assembly-qualified only searches the
				// calling assembly and the core library, hence the fallback scan below.
				var rType = System.Type.GetType(typeName);
				// A match from an assembly whose full name contains ".Excel" is discarded so that
				// the scan can find the intended type elsewhere.
				if (rType != null && rType.Assembly != null && rType.Assembly.FullName.Contains(".Excel"))
				{
					// Note: some forms of older formats use old ambigous namespaces - so we need to check that the namespace answer is the namespace we want.
					rType = null;
				}

				if (rType == null)
				{
					foreach (var assembly in AppDomain.CurrentDomain.GetAssemblies())
					{
						if (assembly.FullName.Contains("Infragistics") && !assembly.FullName.Contains(".Excel"))
						{
							// An assembly whose types cannot be enumerated is skipped and the scan
							// moves on to the next.
							try
							{
								foreach (var t in GetLoadableTypes(assembly))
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

				// When the scan finds nothing, the result is whatever Type.GetType returned, or
				// null after the ".Excel" rejection; this result is not cached.
				return rType;
			}
			else
			{
				// look first in the product assemblies
				foreach (var assembly in AppDomain.CurrentDomain.GetAssemblies())
				{
					if (assembly.FullName.Contains("Infragistics") && !assembly.FullName.Contains(".Excel"))
					{
						try
						{
							foreach (var t in GetLoadableTypes(assembly))
							{
								// Matching on the simple Name means the first assembly, in load
								// order, that holds a type with this name wins.
								if (t.Name == type)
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

				// then in system
				foreach (var assembly in AppDomain.CurrentDomain.GetAssemblies())
				{
					try
					{
						foreach (var t in GetLoadableTypes(assembly))
						{
							// Types without a namespace are skipped so that StartsWith is never
							// called on null.
							if (t.Namespace != null && t.Namespace.StartsWith("System"))
							{
								if (t.Name == type)
								{
									_qualifiedNames[type] = t;
									return t;
								}
							}
						}
					}
					catch
					{

					}
				}


				return null;
			}
		}

		/// <summary>
		/// Returns every type of the assembly, or only the types that did load when some fail.
		/// </summary>
		internal static IEnumerable<Type> GetLoadableTypes(Assembly assembly)
		{
			try
			{
				return assembly.GetTypes();
			}
			catch (ReflectionTypeLoadException e)
			{
				// When loading fails partway, ReflectionTypeLoadException.Types holds null entries
				// for the types that failed; they are filtered out.
				return e.Types.Where(t => t != null);
			}
		}

		public Type GetObjectType(string type, TypeDescriptionContext context)
		{
			
			return GetTypeFromName(type, context);
			
		} 

		/// <summary>
		/// For example, "Foo" is resolved, and cached, as "FooDescription".
		/// </summary>
		public Type GetDescriptionObjectType(string type, TypeDescriptionContext context)
		{
			
			return GetTypeFromName(type + "Description", context);

		}

		/// <summary>
		/// Copies the items into a List&lt;object&gt; without converting them;
		/// CreateBrushCollection does the same.
		/// </summary>
		public object CreateColorCollection(object[] colors) 
		{
			var result = new List<object>();
			for (var i = 0; i < colors.Length; i++)
			{
				result.Add(colors[i]);
			}
			return result;
		}

		public object CreateBrushCollection(object[] brushes)
		{
			var result = new List<object>();
			for (var i = 0; i < brushes.Length; i++)
			{
				result.Add(brushes[i]);
			}
			return result;
		}

		/// <summary>
		/// Each element must be a boxed double, or unboxing throws InvalidCastException. Unlike the
		/// colour and brush versions, the result is an object[] rather than a list.
		/// </summary>
		public object CreateDoubleCollection(object[] lengths)
		{
			var result = new List<object>();
			for (var i = 0; i < lengths.Length; i++)
			{
				result.Add((double)lengths[i]);
			}
			return result.ToArray();
		}

		/// <summary>
		/// Every object created here is a builder tied to the adapter's platform, the requested
		/// type name and the container; no real instance of the type is made.
		/// </summary>
		public object CreateObject(string type, object container, TypeDescriptionContext context, string nameContext)
		{
			return new CodeGenerationItemBuilder(_platform, type, context, container);
		}

		/// <summary>
		/// Enum values stay as their string text; nothing is parsed against a Type.
		/// </summary>
		public object CoerceToEnum(string type, TypeDescriptionContext context, string value)
		{
			return value;
		}

		

		/// <summary>
		/// On the dispatcher's own thread the action runs synchronously. Otherwise it is queued
		/// with BeginInvoke and the caller returns before the action has run.
		/// </summary>
		public void OnUIThread(object container, Action action)
		{
			if (_dispatcher.Thread == Thread.CurrentThread)
			{
				action();
			}
			else 
			{
				_dispatcher.BeginInvoke(DispatcherPriority.Normal, action);
			}

		}

		/// <summary>
		/// The first assignment, where the current value is null, copies the items into a new list
		/// and sets it. Later assignments clear the existing collection and refill it, keeping the
		/// same instance. The value must be an IList.
		/// </summary>
		public void SetOrUpdateCollectionOnTarget(object container, string propertyName, Infragistics.Controls.Description.TypeDescriptionMetadata propertyMetadata, Infragistics.Controls.Description.TypeDescriptionContext context, object target, object value)
		{
			var currentValue = GetPropertyValue(target, propertyName);			
			
			if (currentValue == null)
			{
				// the first time setting a collection, so the collection is constructed
				// from the given items.
				var values = new List<object>();
				var l = (IList)value;
				for (var i = 0; i < l.Count; i++)
				{
					values.Add(l[i]);
				}
				SetPropertyValue(target, propertyName, propertyMetadata, values, null, null);
			}
			else
			{
				var collValue = (IList)value;
				var currentCollValue = (IList)currentValue;
				// Refilling in place keeps the collection instance that the target already holds.
				currentCollValue.Clear();
				for (var i = 0; i < collValue.Count; i++)
				{
					currentCollValue.Add(collValue[i]);
				}
			}
		}

		/// <summary>
		/// True only for a Freezable whose IsFrozen is set; null and non-Freezable values give
		/// false.
		/// </summary>
		bool IsFrozen(object val)
		{
			if (val == null)
			{
				return false;
			}

			return val is Freezable && ((Freezable)val).IsFrozen;
		}

		public void OnPendingRef(object target, string propertyName, Infragistics.Controls.Description.TypeDescriptionMetadata propertyMetadata, Infragistics.Controls.Description.DescriptionRef sourceRef)
		{
			// The target must be a CodeGenerationItemBuilder, or the cast throws
			// InvalidCastException.
			var item = ((CodeGenerationItemBuilder)target);
			item.OnPendingRef(propertyName, propertyMetadata, sourceRef);
		}

		/// <summary>
		/// For a builder target with a dotted name, each leading segment is resolved before the
		/// final segment is set on the innermost builder. Example: "Axis.Title.Text" reaches the
		/// Axis sub-object, then Title, and sets "Text" there.
		/// </summary>
		public void SetPropertyValue(object target, string propertyName, Infragistics.Controls.Description.TypeDescriptionMetadata propertyMetadata, object value, object oldValue, DescriptionRef sourceRef)
		{
			if (target is CodeGenerationItemBuilder)
			{
				while (propertyName.Contains("."))
				{
					var nameParts = propertyName.Split('.');
					var subTarget = GetPropertyValue(target, nameParts[0]);
					// A frozen Freezable cannot be changed, so it is treated like a missing value
					// and replaced by a fresh sub-object.
					if (subTarget != null && !IsFrozen(subTarget))
					{
						// Rebuilds the rest of the path without its first segment, so each pass of
						// the loop shortens the name by one segment until no dot remains.
						propertyName = "";
						for (var i = 1; i < nameParts.Length; i++)
						{
							if (i > 1)
							{
								propertyName += ".";
							}
							propertyName += nameParts[i];
						}
						target = subTarget;
					}
					else
					{
						subTarget = ((CodeGenerationItemBuilder)target).CreateSubObjectForProperty(nameParts[0]);
						// The recursive call gets a name without a dot, so it attaches the new
						// sub-object directly to its parent before the descent continues.
						SetPropertyValue(target, nameParts[0], propertyMetadata, subTarget, null, sourceRef);
						propertyName = "";
						for (var i = 1; i < nameParts.Length; i++)
						{
							if (i > 1)
							{
								propertyName += ".";
							}
							propertyName += nameParts[i];
						}
						target = subTarget;
					}
				}
				((CodeGenerationItemBuilder)target).SetPropertyValue(propertyName, propertyMetadata, value, sourceRef);	
			}
			else
			{
				// Dotted names are not split on this branch; the whole name goes to the inner
				// adapter.
				_innerAdapter.SetPropertyValue(target, propertyName, propertyMetadata, value, oldValue, sourceRef);
			}
			
		}

		/// <summary>
		/// Walks a dotted path the same way SetPropertyValue does. Every step and the final read
		/// cast the target to CodeGenerationItemBuilder, so any other target throws
		/// InvalidCastException.
		/// </summary>
		public object GetPropertyValue(object target, string propertyName)
		{
			while (propertyName.Contains("."))
			{
				var nameParts = propertyName.Split('.');
				var subTarget = GetPropertyValue(target, nameParts[0]);
				if (subTarget != null)
				{
					propertyName = "";
					for (var i = 1; i < nameParts.Length; i++)
					{
						if (i > 1)
						{
							propertyName += ".";
						}
						propertyName += nameParts[i];
					}
					target = subTarget;
				}
				else
				{
					// The sub-object made here is not attached to its parent, so reading a path
					// through a missing segment gives the value of a fresh builder and changes
					// nothing stored.
					subTarget = ((CodeGenerationItemBuilder)target).CreateSubObjectForProperty(nameParts[0]);
					propertyName = "";
					for (var i = 1; i < nameParts.Length; i++)
					{
						if (i > 1)
						{
							propertyName += ".";
						}
						propertyName += nameParts[i];
					}
					target = subTarget;
				}
			}

			return ((CodeGenerationItemBuilder)target).GetPropertyValue(propertyName);
		}

		/// <summary>
		/// The container holds at most one root builder, so the first child item is the root; an
		/// empty container gives null.
		/// </summary>
		public object GetRootObject(object container)
		{
			var cont = ((CodeGenerationContainer)container);
			if (cont.ChildItems.Count > 0)
			{
				return cont.ChildItems[0];
			}
			return null;
		}

		public void ClearContainer(object container, TypeDescriptionContext context, Action<bool> continueActions)
		{
			var cont = ((CodeGenerationContainer)container);
			if (cont.ChildItems.Count > 0)
			{
				var old = cont.ChildItems[0];
			}

			cont.ChildItems.Clear();
			// The continuation is always called synchronously with false.
			continueActions(false);
		}

		/// <summary>
		/// Calls forItem once for each element of a list-valued property, in index order; a null or
		/// non-list value produces no calls.
		/// </summary>
		public void ForPropertyValueItem(object target, string propertyName, Action<object> forItem)
		{
			var list = GetPropertyValue(target, propertyName);
			if (list is IList)
			{
				var l = (IList)list;
				for (var i = 0; i < l.Count; i++)
				{
					forItem(l[i]);
				}
			}
			else if (list is Array)
			{
				var l = (object[])list;
				for (var i = 0; i < l.Length; i++)
				{
					forItem(l[i]);
				}
			}
		}

		public void ClearCollection(object target, string propertyName, TypeDescriptionMetadata metadata)
		{
			var list = GetPropertyValue(target, propertyName);
			// Lists are emptied in place. Arrays have a fixed size, so they are handled by the
			// other branch.
			if (list is IList && !(list is Array))
			{
				var l = (IList)list;
				l.Clear();
			}
			else if (list is Array)
			{
				// An array property is set to null, and the old array is passed as the previous
				// value.
				SetPropertyValue(target, propertyName, metadata, null, list, null);
			}
		}

		/// <summary>
		/// newIndex must be between 0 and Count inclusive, or Insert throws
		/// ArgumentOutOfRangeException.
		/// </summary>
		public void AddItemToCollection(string propertyName, TypeDescriptionMetadata propertyMetadata, object target, int newIndex, object item)
		{
			var list = GetPropertyValue(target, propertyName);
			if (list is IList && !(list is Array))
			{
				var l = (IList)list;
				l.Insert(newIndex, item);
			}
			else if (list is Array)
			{
				// The array is copied into a list, the item is inserted there, and the list is
				// copied back into an array one element longer. Example: [a, b] with c at index 1
				// gives [a, c, b], which is then assigned.
				IList l = (IList)list;

				var newList = new List<object>();
				for (var i = 0; i < l.Count; i++)
				{
					newList.Add(l[i]);
				}
				newList.Insert(newIndex, item);

				var newArray = new object[l.Count + 1];
				for (var i = 0; i < newArray.Length; i++)
				{
					newArray[i] = newList[i];
				}

				SetPropertyValue(target, propertyName, propertyMetadata, newArray, list, null);
			}
		}

		/// <summary>
		/// Walks a dotted path exactly as SetPropertyValue does, then asks the innermost builder to
		/// reset the final segment. Missing or frozen segments are replaced and attached, with no
		/// source reference.
		/// </summary>
		public void ResetPropertyOnTarget(object container, string propertyName, Infragistics.Controls.Description.TypeDescriptionMetadata propertyMetadata, object target)
		{
			while (propertyName.Contains("."))
			{
				var nameParts = propertyName.Split('.');
				var subTarget = GetPropertyValue(target, nameParts[0]);
				if (subTarget != null && !IsFrozen(subTarget))
				{
					propertyName = "";
					for (var i = 1; i < nameParts.Length; i++)
					{
						if (i > 1)
						{
							propertyName += ".";
						}
						propertyName += nameParts[i];
					}
					target = subTarget;
				}
				else
				{
					subTarget = ((CodeGenerationItemBuilder)target).CreateSubObjectForProperty(nameParts[0]);
					SetPropertyValue(target, nameParts[0], propertyMetadata, subTarget, null, null);
					propertyName = "";
					for (var i = 1; i < nameParts.Length; i++)
					{
						if (i > 1)
						{
							propertyName += ".";
						}
						propertyName += nameParts[i];
					}
					target = subTarget;
				}
			}
			((CodeGenerationItemBuilder)target).ResetPropertyValue(propertyName, propertyMetadata);
		}

		public void ReplaceItemInCollection(string propertyName, TypeDescriptionMetadata propertyMetadata, object target, int newIndex, object item)
		{
			var list = GetPropertyValue(target, propertyName);
			// Arrays also implement IList, and their indexer allows element assignment, so this
			// branch handles both lists and arrays. For a list, newIndex must already exist.
			if (list is IList)
			{
				var l = (IList)list;
				l[newIndex] = item;
			}
			else if (list is Array)
			{
				IList l = (IList)list;

				var newList = new List<object>();
				for (var i = 0; i < l.Count; i++)
				{
					newList.Add(l[i]);
				}
				newList[newIndex] = item;

				var newArray = new object[l.Count + 1];
				for (var i = 0; i < newArray.Length; i++)
				{
					newArray[i] = newList[i];
				}

				SetPropertyValue(target, propertyName, propertyMetadata, newArray, list, null);
			}
		}

		/// <summary>
		/// The new builder is created before the container is cleared, and it becomes the only
		/// child. The continuation is called synchronously with false.
		/// </summary>
		public void ReplaceRootItem(object container, string type, TypeDescriptionContext context, Action<bool> continueActions)
		{
			var obj = CreateObject(type, container, context, null);
			var cont = ((CodeGenerationContainer)container);
			if (cont.ChildItems.Count > 0)
			{
				var old = cont.ChildItems[0];
			}

			cont.ChildItems.Clear();
			cont.ChildItems.Add((CodeGenerationItemBuilder)obj);
			continueActions(false);
		}

		public void RemoveItemFromCollection(string propertyName, TypeDescriptionMetadata propertyMetadata, object target, int oldIndex)
		{
			var list = GetPropertyValue(target, propertyName);
			// Lists lose the item in place; arrays are rebuilt one element shorter and assigned.
			// Example: removing index 0 from [a, b, c] assigns [b, c].
			if (list is IList && !(list is Array))
			{
				var l = (IList)list;
				l.RemoveAt(oldIndex);
			}
			else if (list is Array)
			{
				IList l = (IList)list;

				var newList = new List<object>();
				for (var i = 0; i < l.Count; i++)
				{
					newList.Add(l[i]);
				}
				newList.RemoveAt(oldIndex);

				var newArray = new object[l.Count - 1];
				for (var i = 0; i < newArray.Length; i++)
				{
					newArray[i] = newList[i];
				}

				SetPropertyValue(target, propertyName, propertyMetadata, newArray, list, null);
			}
		}

		/// <summary>
		/// Leaves the container empty and calls the continuation synchronously with false.
		/// </summary>
		public void RemoveRootItem(object container, TypeDescriptionContext context, Action<bool> continueActions)
		{
			var cont = ((CodeGenerationContainer)container);
			if (cont.ChildItems.Count > 0)
			{
				var old = cont.ChildItems[0];
			}

			cont.ChildItems.Clear();
			continueActions(false);
		}

		public void FlushChanges(object container)
		{
			// no op
		}

		/// <summary>
		/// Nothing runs, and the value callback is not called.
		/// </summary>
		public void ExecuteMethod(object target, string methodName, object[] argumentValues, TypeDescriptionMetadata[] argumentMetadata, Action<object> value)
		{
			// no op
		}

		/// <summary>
		/// Every Serialize method in this class returns null, whatever value it is given.
		/// </summary>
		public object SerializeBrush(object value)
		{
			return null;
		}

		public object SerializeColor(object value)
		{
			return null;
		}
		public object SerializeBrushCollection(object value)
		{
			return null;
		}

		public object SerializePoint(object value)
		{
			return null;
		}

		public object SerializeSize(object value)
		{
			return null;
		}

		public object SerializeRect(object value)
		{
			return null;
		}

		public object SerializeColorCollection(object value)
		{
			return null;
		}

		public object SerializeTimespan(object value)
		{
			return null;
		}

		public object SerializeDoubleCollection(object value)
		{
			return null;
		}
	}

	[DontObfuscate]
	public class ComponentRendererMethodHelper
	{
		/// <summary>
		/// Starts a fluent description of a call to methodName, optionally aimed at targetRef,
		/// which Build turns into a JSON string.
		/// </summary>
		public static ComponentRendererMethodHelperBuilder Call(string methodName, string targetRef = null)
		{
			return new ComponentRendererMethodHelperBuilder(methodName, targetRef);
		}

		/// <summary>
		/// Helper to convert the return string of a component renderer method call to an integer.
		/// </summary>
		/// <param name="returnValue">The result of a call to <see cref="IComponentRendererAdapter.ExecuteMethod"/>.</param>
		/// <returns>The value as a integer if the return value was valid. <see cref="Int32.MinValue"/> otherwise.</returns>
		public static int ReturnAsInt(string returnValue)
		{
			// A number in the JSON comes back as a boxed double and is truncated toward zero; for
			// example, 3.7 gives 3. Int32.MinValue marks a missing result.
			var result = ExtractValue(returnValue);
			if (result != null)
			{
				return (int)(double)result;
			}

			return Int32.MinValue;
		}

		/// <summary>
		/// Parses the JSON and returns its "result" entry. A nested object comes back as a
		/// JsonDictionaryObject, and any other entry comes back as the raw Value of its
		/// JsonDictionaryValue. Null means the text did not parse to an object or had no "result"
		/// key.
		/// </summary>
		private static object ExtractValue(string returnValue)
		{
			var parser = new JsonDictionaryParser();
			var parseResult = parser.Parse(returnValue);
			if (parseResult != null && parseResult is JsonDictionaryObject)
			{
				var resultObj = (JsonDictionaryObject)parseResult;
				if (resultObj.ContainsKey("result"))
				{
					if (resultObj["result"] is JsonDictionaryObject)
					{
						return (JsonDictionaryObject)resultObj["result"];
					}
					else
					{
						return ((JsonDictionaryValue)resultObj["result"]).Value;
					}
				}
			}

			return null;
		}

		/// <summary>
		/// Helper to convert the return string of a component renderer method call to a double.
		/// </summary>
		/// <param name="returnValue">The result of a call to <see cref="IComponentRendererAdapter.ExecuteMethod"/>.</param>
		/// <returns>The value as a double precision float if the return value was valid. Double.NaN otherwise.</returns>
		public static double ReturnAsDouble(string returnValue)
		{
			var result = ExtractValue(returnValue);
			if (result != null)
			{
				// Unboxing requires the stored value to be a double, or the cast throws
				// InvalidCastException.
				return (double)result;
			}

			return Double.NaN;
		}

		/// <summary>
		/// Helper to convert the return string of a component renderer method call to a short.
		/// </summary>
		/// <param name="returnValue">The result of a call to <see cref="IComponentRendererAdapter.ExecuteMethod"/>.</param>
		/// <returns>The value as a short if the return value was valid. Int16.MinValue otherwise.</returns>
		public static short ReturnAsShort(string returnValue)
		{
			var result = ExtractValue(returnValue);
			if (result != null)
			{
				return (short)(double)result;
			}

			return Int16.MinValue;
		}

		/// <summary>
		/// Helper to convert the return string of a component renderer method call to a long.
		/// </summary>
		/// <param name="returnValue">The result of a call to <see cref="IComponentRendererAdapter.ExecuteMethod"/>.</param>
		/// <returns>The value as a long if the return value was valid. Int64.MinValue otherwise.</returns>
		public static long ReturnAsLong(string returnValue)
		{
			var result = ExtractValue(returnValue);
			if (result != null)
			{
				return (long)(double)result;
			}

			return Int64.MinValue;
		}

		/// <summary>
		/// Helper to convert the return string of a component renderer method call to a float.
		/// </summary>
		/// <param name="returnValue">The result of a call to <see cref="IComponentRendererAdapter.ExecuteMethod"/>.</param>
		/// <returns>The value as a float if the return value was valid. Float.NaN otherwise.</returns>
		public static float ReturnAsFloat(string returnValue)
		{
			var result = ExtractValue(returnValue);
			if (result != null)
			{
				return (float)(double)result;
			}

			return float.NaN;
		}

		/// <summary>
		/// Helper to convert the return string of a component renderer method call to an enum.
		/// </summary>
		/// <param name="returnValue">The result of a call to <see cref="IComponentRendererAdapter.ExecuteMethod"/>.</param>
		/// <returns>The value as an enum of the given type if the return value was valid. Null otherwise.</returns>
		public static object ReturnAsEnum(Type enumType, string returnValue)
		{
			var result = ExtractValue(returnValue);
			if (result != null)
			{
				// The case-insensitive parse accepts "left" as well as "Left"; a result that is
				// not a string throws InvalidCastException.
				return Enum.Parse(enumType, (string)result, true);
			}

			return null;
		}

		/// <summary>
		/// Helper to convert the return string of a component renderer method call to a string.
		/// </summary>
		/// <param name="returnValue">The result of a call to <see cref="IComponentRendererAdapter.ExecuteMethod"/>.</param>
		/// <returns>The value as a string if the return value was valid. Null otherwise.</returns>
		public static string ReturnAsString(string returnValue)
		{
			var result = ExtractValue(returnValue);
			if (result != null)
			{
				return (string)result;
			}

			return null;
		}

		/// <summary>
		/// The result must be an object with an "id" entry, whose text becomes the Name of a
		/// by-name reference.
		/// </summary>
		public static EmbeddedRefDescription ReturnAsAsPublicTypeRef(string typeName, string returnValue)
		{
			var result = ExtractValue(returnValue);
			if (result != null)
			{
				var resultObj = (JsonDictionaryObject)result;
				var ref1 = new EmbeddedRefDescription();
				ref1.RefType = "name";
				ref1.Name = ((JsonDictionaryValue)resultObj["id"]).Value.ToString();
				return ref1;
			}

			return null;
		}

		/// <summary>
		/// X and Y are read from the "x" and "y" entries of the result object, and both must be
		/// doubles.
		/// </summary>
		public static PointDescription ReturnAsPoint(string returnValue)
		{
			var result = ExtractValue(returnValue);
			if (result != null)
			{
				var point = (JsonDictionaryObject)result;
				return new PointDescription()
				{
					X = (double)((JsonDictionaryValue)point["x"]).Value,
					Y = (double)((JsonDictionaryValue)point["y"]).Value
				};
			}

			return null;
		}

		/// <summary>
		/// Width and Height are read from the "width" and "height" entries of the result object.
		/// </summary>
		public static SizeDescription ReturnAsSize(string returnValue)
		{
			var result = ExtractValue(returnValue);
			if (result != null)
			{
				var size = (JsonDictionaryObject)result;
				return new SizeDescription()
				{
					Width = (double)((JsonDictionaryValue)size["width"]).Value,
					Height = (double)((JsonDictionaryValue)size["height"]).Value
				};
			}

			return null;
		}

		/// <summary>
		/// Width and Height come from the result object's "width" and "height" entries.
		/// </summary>
		public static RectDescription ReturnAsRect(string returnValue)
		{
			var result = ExtractValue(returnValue);
			if (result != null)
			{
				var rect = (JsonDictionaryObject)result;
				return new RectDescription()
				{
					Width = (double)((JsonDictionaryValue)rect["width"]).Value,
					Height = (double)((JsonDictionaryValue)rect["height"]).Value
				};
			}

			return null;
		}

		/// <summary>
		/// Helper to convert the return string of a component renderer method call to a method reference.
		/// </summary>
		/// <param name="returnValue">The result of a call to <see cref="IComponentRendererAdapter.ExecuteMethod"/>.</param>
		/// <returns>The value as a reference by name if the return value was valid. Null otherwise.</returns>
		public static EmbeddedRefDescription AsMethodRef(string returnValue)
		{
			// Uses the same conversion as ReturnAsAsPublicTypeRef: the "id" entry becomes the
			// Name, and RefType is "name".
			var result = ExtractValue(returnValue);
			if (result != null)
			{
				var resultObj = (JsonDictionaryObject)result;
				var ref1 = new EmbeddedRefDescription();
				ref1.RefType = "name";
				ref1.Name = ((JsonDictionaryValue)resultObj["id"]).Value.ToString();
				return ref1;
			}

			return null;
		}

		/// <summary>
		/// Helper to convert the return string of a component renderer method call that is a bool type return to a bool type.
		/// </summary>
		/// <param name="returnValue">The result of a call to <see cref="IComponentRendererAdapter.ExecuteMethod"/>.</param>
		/// <returns>The value as a bool if the return value was valid. False otherwise.</returns>
		public static bool ReturnAsBool(string returnValue)
		{
			var result = ExtractValue(returnValue);
			if (result != null)
			{
				// A missing result also gives false, so a false return alone cannot tell "false"
				// apart from "no result".
				return (bool)result;
			}

			return false;
		}
	}

	[DontObfuscate]
	public class ComponentRendererMethodHelperBuilder
	{
		private string _methodName;
		private string _targetRef;
		/// <summary>
		/// Argument builders in the order Argument was called; Build emits them in this order.
		/// </summary>
		private List<ComponentRendererMethodHelperArgumentBuilder> _argBuilders = 
			new List<ComponentRendererMethodHelperArgumentBuilder>();
		/// <summary>
		/// The most recent return builder; null until Return is called, or until Build supplies a
		/// void default.
		/// </summary>
		private ComponentRendererMethodHelperReturnBuilder _return;

		public ComponentRendererMethodHelperBuilder(string methodName, string targetRef)
		{
			_methodName = methodName;
			_targetRef = targetRef;
		}

		public ComponentRendererMethodHelperArgumentBuilder Argument()
		{
			// The argument builder receives this builder so that it can refer back to it; every
			// call appends another argument.
			var arg = new ComponentRendererMethodHelperArgumentBuilder(this);
			_argBuilders.Add(arg);
			return arg;
		}

		/// <summary>
		/// Calling Return again replaces the earlier return description.
		/// </summary>
		public ComponentRendererMethodHelperReturnBuilder Return()
		{
			var ret = new ComponentRendererMethodHelperReturnBuilder(this);
			_return = ret;
			return ret;
		}

		/// <summary>
		/// Produces one JSON object with "args", "methodName" and "return", plus "targetRef" only
		/// when one was given.
		/// </summary>
		public string Build()
		{
			var obj = new JsonDictionaryObject();

			var args = new JsonDictionaryArray();
			obj["args"] = args;
			// Each argument builder serializes itself, and the results fill the array in order.
			var items = new JsonDictionaryItem[_argBuilders.Count];
			int i = 0;
			foreach (var argBuilder in _argBuilders)
			{
				items[i] = argBuilder.ToJson();
				i++;
			}
			args.Items = items;

			if (_targetRef != null)
			{
				obj["targetRef"] = new JsonDictionaryValue()
				{
					Type = JsonDictionaryValueType.StringValue,
					Value = _targetRef
				};
			}

			obj["methodName"] = new JsonDictionaryValue()
			{
				Type = JsonDictionaryValueType.StringValue,
				Value = _methodName
			};

			if (_return == null)
			{
				// Return() stores the new builder in _return, so a method with no declared return
				// is described as void, and later Build calls keep that setting.
				Return().AsVoid();
			}

			obj["return"] = _return.ToJson();

			return obj.ToJson();

		}

	}
}
