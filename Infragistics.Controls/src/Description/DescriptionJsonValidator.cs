/*
 * Maps description type names to the modules that register them, and checks a description JSON
 * against that map. The map is built either by reflection, by calling every Register method on
 * types ending in DescriptionModule, or from JSON with FromJson; ToJson writes it back in the same
 * shape. Validate collects every value under a "type" key and every name in the root "modules"
 * array. It warns about each type none of whose modules is listed, and about PropertyEditor when
 * withDescriptions is missing. It returns a JSON object with a "warnings" array of line and column
 * ranges, or null when nothing is found.
 */
namespace Infragistics.Controls.Description
{
    using System;
    using System.Collections.Generic;

    using Infragistics.Controls.Charts;

    using Infragistics.Windows.Charts;

    using Infragistics.Windows.Licensing;

    using Infragistics.Windows.Chart;

    using System.Runtime.CompilerServices;

	[DontObfuscate]
	[DontHide]
	public class DescriptionJsonValidator
	{
		private JsonDictionaryObject _schema;
		private TypeDescriptionContext _context;
		/// <summary>
		/// Description type names with the Description suffix removed, for example
		/// AnchoredCategorySeries; ToJson writes them out.
		/// </summary>
		List<string> _typeNames = new List<string>();
		/// <summary>
		/// Maps a type name to the distinct module names whose Register call registered that type.
		/// </summary>
		Dictionary<string, List<string>> _containingModules = new Dictionary<string, List<string>>();
		public DescriptionJsonValidator()
		{

		}
		public DescriptionJsonValidator(Type[] types)
		{
			List<Type> modules = new List<Type>();
			Dictionary<string, Type> descriptionLookup = new Dictionary<string, Type>();

			// Only loaded assemblies whose name starts with the given prefix are searched. A type
			// counts as a module when its name ends in DescriptionModule and GetMethod finds a
			// public method named Register.
			foreach (var asm in System.AppDomain.CurrentDomain.GetAssemblies())
			{
				if (asm.GetName().Name.StartsWith("InfragisticsWPF4.DataVisualization"))
				{
					foreach (var mod in asm.GetModules())
					{
						foreach (var type in mod.GetTypes())
						{
							if (type.Name.EndsWith("DescriptionModule"))
							{
								if (type.GetMethod("Register") != null)
								{
									modules.Add(type);
								}
							}
						}
					}
				}
			}

			foreach (var type in types)
			{
				if (type.Name.EndsWith("Description"))
				{
					// Dictionary.Add throws ArgumentException if two of the given types share a
					// simple name, even in different namespaces.
					descriptionLookup.Add(type.Name, type);
				}
			}

			// More complete filtering
			List<string> toRemove = new List<string>();
			// The indexer throws KeyNotFoundException unless the types array includes one named
			// Description.
			Type baseDescType = descriptionLookup["Description"];
			foreach (var type in descriptionLookup.Values)
			{
				if (!baseDescType.IsAssignableFrom(type))
				{
					toRemove.Add(type.Name);
				}
			}
			// Removal is done in a second loop because removing entries while enumerating Values
			// would throw InvalidOperationException.
			foreach (var badDesc in toRemove)
			{
				descriptionLookup.Remove(badDesc);
			}

			foreach (var key in descriptionLookup.Keys)
			{
				// Strips the suffix by length; for example, AnchoredCategorySeriesDescription
				// becomes AnchoredCategorySeries.
				this._typeNames.Add(key.Substring(0, key.Length - "Description".Length));
			}

			foreach (var desc in modules)
			{
				// A new renderer, and so a new context, per module means the keys read below come
				// from this module's Register call rather than from earlier ones.
				var renderer = new ComponentRenderer();
				TypeDescriptionContext context = renderer.Context;

				// For example, AbsoluteVolumeOscillatorIndicatorDescriptionModule becomes
				// AbsoluteVolumeOscillatorIndicatorModule.
				string moduleName = desc.Name.Replace("DescriptionModule", "Module");

				desc.GetMethod("Register", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public).Invoke(null, [context]);

				foreach (string k in context.GetAllKeys())
				{
					// Keys with no matching description type among the given types are ignored.
					if (descriptionLookup.ContainsKey(k + "Description"))
					{
						List<string> ct = null;


						if (this._containingModules.ContainsKey(k))
						{
							ct = this._containingModules[k];
						}
						else
						{
							ct = new List<string>();
							this._containingModules[k] = ct;
						}

						// A type registered more than once by the same module still lists that
						// module only once.
						if (!ct.Contains(moduleName))
							ct.Add(moduleName);
					}
				}
			}
		}
		/// <summary>
		/// Returns a new array each call, or null for an unknown type; Validate treats null as
		/// having no containing module.
		/// </summary>
		public string[] GetContainingModules(string type)
		{
			if (this._containingModules.ContainsKey(type))
			{
				return this._containingModules[type].ToArray();
			}
			return null;
		}
		public string Validate(string json)
		{
			JsonDictionaryParser parser = new JsonDictionaryParser();
			// The direct cast throws InvalidCastException when the JSON root is not an object, for
			// example an array.
			JsonDictionaryObject temp = (JsonDictionaryObject)parser.Parse(json);

			string[] attrs = GetAllTypeProperties(temp);
			string[] modules = GetAllModules(temp);
			System.Collections.Generic.HashSet<string> moduleNames = new HashSet<string>();
			foreach (var m in modules)
			{
				moduleNames.Add(m);
			}

			JsonDictionaryObject result = null;
			foreach (var attr in attrs)
			{
				string[] containingM = GetContainingModules(attr);
				bool found = false;
				if (containingM != null)
				{
					// Any single overlap between the type's modules and the listed modules clears
					// the warning; the loop does not stop early, but the outcome is the same.
					foreach (var m in containingM)
					{
						if (moduleNames.Contains(m))
						{
							found = true;
						}
					}
				}

				if (!found)
				{
					// Points the warning at the first occurrence of the quoted name in the raw
					// text, even if the type appears several times.
					int index = json.IndexOf("\"" + attr + "\"");
					var lac = GetLineAndColumn(json, index);
					int line = lac.Item1;
					int column = lac.Item2;
					// The end column includes both quotes. For a 5-letter name found at column 12,
					// the quoted text is 7 characters, so endColumn is 19.
					int endColumn = column + ("\"" + attr + "\"").Length;
					// For a type unknown to the map, containingM is null and the suggestion list
					// is empty.
					result = AddWarning(result, line, column, line, endColumn, "Type " + attr + " appears not to have a containing module, consider adding one of: " + string.Join(", ", containingM ?? new string[0]));
				}
			}

			// A second pass handles a rule separate from the module lookup. Here the location is
			// computed even when no warning follows.
			foreach (var attr in attrs)
			{
				if (attr == "PropertyEditor")
				{
					// now we better have the withDescriptions module
					int index = json.IndexOf('"' + attr + '"');
					var lac = GetLineAndColumn(json, index);
					int line = lac.Item1;
					int column = lac.Item2;
					int endColumn = column + ("\"" + attr + "\"").Length;

					if (!moduleNames.Contains("withDescriptions"))
					{
						result = AddWarning(result, line, column, line, endColumn, "Property editor is included, but withDescriptions is not in modules, did you forget it?");
					}
				}
			}

			// Null means no warnings; otherwise the object holds only the "warnings" array.
			if (result != null)
			{
				return result.ToJson();
			}
			return null;
		}

		private Tuple<int,int> GetLineAndColumn(string json, int pos)
		{
			string[] lines = json.Split('\n');
			int offset = 0;
			int i = 0;
			for (; offset <= pos && i < lines.Length; i++)
			{
				string line = lines[i];
				if (line.Length >= pos - offset)
				{
					return new Tuple<int, int>(i + 1, pos - offset + 1);
				}
				offset += line.Length + 1; // extra for newline
			}
			return new Tuple<int, int>(i + 1, pos - offset + 1);
		}

		/// <summary>
		/// Creates the result object with an empty "warnings" array on first use, so callers start
		/// from null. The array is rebuilt as a copy plus one appended entry, because Items is a
		/// plain array that can also be null.
		/// </summary>
		private JsonDictionaryObject AddWarning(JsonDictionaryObject result, int line, int column, int endLine, int endColumn, string warning)
		{
			if (result == null)
			{
				result = new JsonDictionaryObject();
				result["warnings"] = new JsonDictionaryArray();
			}
			JsonDictionaryArray arr = (JsonDictionaryArray)result["warnings"];

			List<JsonDictionaryItem> items = new List<JsonDictionaryItem>();
			if (arr.Items != null)
			{
				foreach (var i in arr.Items)
				{
					items.Add(i);
				}
			}

			JsonDictionaryObject newWarning = new JsonDictionaryObject();
			// Positions are stored as doubles to match the JSON number value type.
			newWarning["line"] = new JsonDictionaryValue() { Type = JsonDictionaryValueType.NumberValue, Value = (double)line };
			newWarning["column"] = new JsonDictionaryValue() { Type = JsonDictionaryValueType.NumberValue, Value = (double)column };
			newWarning["endLine"] = new JsonDictionaryValue() { Type = JsonDictionaryValueType.NumberValue, Value = (double)endLine };
			newWarning["endColumn"] = new JsonDictionaryValue() { Type = JsonDictionaryValueType.NumberValue, Value = (double)endColumn };
			newWarning["message"] = new JsonDictionaryValue() { Type = JsonDictionaryValueType.StringValue, Value = warning };
			items.Add(newWarning);
			arr.Items = items.ToArray();
			return result;
		}

		/// <summary>
		/// Reads names from the root "modules" array only. A missing or non-array value yields an
		/// empty result. A name containing "/" keeps only its second segment, so
		/// "x/withDescriptions" gives "withDescriptions" and "x/y/z" gives "y". An item that is not
		/// a JsonDictionaryValue throws InvalidCastException.
		/// </summary>
		private string[] GetAllModules(JsonDictionaryObject jsonObj)
		{
			List<string> moduleNames = new List<string>();
			if (jsonObj != null)
			{
				if (jsonObj.ContainsKey("modules"))
				{
					if (jsonObj["modules"] is JsonDictionaryArray)
					{
						JsonDictionaryArray modules = (JsonDictionaryArray)jsonObj["modules"];
						if (modules.Items != null)
						{
							for (int i = 0; i < modules.Items.Length; i++)
							{
								var inner = modules.Items[i];
								string moduleName = ((JsonDictionaryValue)inner).Value.ToString();
								if (moduleName.Contains("/")) // we have minified
								{
									var vars = moduleName.Split('/');
									moduleNames.Add(vars[1]);
								}
								else
								{
									moduleNames.Add(moduleName);
								}
							}
						}
					}
				}
			}
			return moduleNames.ToArray();
		}
		/// <summary>
		/// The HashSet removes duplicates, so a type used many times is checked and warned about
		/// once.
		/// </summary>
		private string[] GetAllTypeProperties(JsonDictionaryObject jsonObj)
		{
			HashSet<string> props = new HashSet<string>();
			GetAllTypePropertiesHelper(props, null, jsonObj);
			List<string> propVals = new List<string>();
			foreach (var s in props)
			{
				propVals.Add(s);
			}
			return propVals.ToArray();
		}
		/// <summary>
		/// Walks the tree depth-first and collects every value whose immediate key is "type". Array
		/// elements get keys such as "children[0]", so a value sitting directly in an array under
		/// "type" is not collected. For {"type":"A","children":[{"type":"B"}]} the set becomes A
		/// and B.
		/// </summary>
		private void GetAllTypePropertiesHelper(HashSet<string> props, string parentKey, JsonDictionaryItem curr)
		{
			if (curr is JsonDictionaryObject)
			{
				var currObj = (JsonDictionaryObject)curr;
				foreach (var key in currObj.GetKeys())
				{
					GetAllTypePropertiesHelper(props, key, currObj[key]);
				}
			}
			if (curr is JsonDictionaryArray)
			{
				var currObj = (JsonDictionaryArray)curr;
				if (currObj.Items != null)
				{
					for (int i = 0; i < currObj.Items.Length; i++)
					{
						GetAllTypePropertiesHelper(props, parentKey + "[" + i + "]", currObj.Items[i]);
					}
				}
			}
			if (curr is JsonDictionaryValue)
			{
				if (parentKey != null && parentKey == "type")
				{
					props.Add(((JsonDictionaryValue)curr).Value.ToString());
				}
			}
		}
		/// <summary>
		/// Reverses ToJson: "types" must be an array of string values, and "containingModules" an
		/// object of arrays. A root that is not an object gives an empty validator rather than an
		/// error.
		/// </summary>
		public static DescriptionJsonValidator FromJson(string json)
		{
			var result = new DescriptionJsonValidator();

			JsonDictionaryParser jparser = new JsonDictionaryParser();
			object temp = jparser.Parse(json);
			JsonDictionaryObject obj = temp as JsonDictionaryObject;

			if (obj != null)
			{
				if (obj.ContainsKey("types"))
				{
					JsonDictionaryArray types = (JsonDictionaryArray)obj["types"];
					if (types.Items != null)
					{
						for (var i = 0; i < types.Items.Length; i++)
						{
							result._typeNames.Add(((JsonDictionaryValue)types.Items[i]).Value.ToString());
						}
					}
				}

				if (obj.ContainsKey("containingModules"))
				{
					var obj2 = (JsonDictionaryObject)obj["containingModules"];
					var keys = obj2.GetKeys();
					foreach (var type in keys)
					{
						var modules = (JsonDictionaryArray)obj2[type];
						result._containingModules[type] = new List<string>();
						for (var i = 0; i < modules.Items.Length; i++)
						{
							var mod = (JsonDictionaryValue)modules.Items[i];
							result._containingModules[type].Add(mod.Value.ToString());
						}
					}
				}
			}

			return result;
		}
		/// <summary>
		/// Writes {"types":[...],"containingModules":{type:[modules]}}, the shape FromJson reads,
		/// so a validator built by reflection can be saved and rebuilt without scanning assemblies.
		/// </summary>
		public string ToJson()
		{
			var obj = new JsonDictionaryObject();

			// do types
			var types = new JsonDictionaryArray();
			List<JsonDictionaryItem> items = new List<JsonDictionaryItem>();
			foreach (var type in this._typeNames)
			{
				items.Add(new JsonDictionaryValue() { Value = type, Type = JsonDictionaryValueType.StringValue });
			}
			types.Items = items.ToArray();
			obj["types"] = types;

			// do module registrations
			var modules = new JsonDictionaryObject();
			foreach (var key in _containingModules.Keys)
			{
				var modList = new JsonDictionaryArray();
				List<JsonDictionaryItem> mods = new List<JsonDictionaryItem>();
				foreach (var mod in _containingModules[key])
				{
					mods.Add(new JsonDictionaryValue() { Value = mod, Type = JsonDictionaryValueType.StringValue });
				}
				modList.Items = mods.ToArray();
				modules[key] = modList;
			}
			obj["containingModules"] = modules;

			return obj.ToJson();
		}
	}
}
