/*
 * Turns a tree of code-generation item builders into code text for one target platform, with
 * subclasses supplying the platform-specific formatting, bindings and code-behind emitters. The
 * base keeps a stack of open type names (BeginType/EndType), two parallel stacks for the current
 * element name and whether it was generated, a list of type names to import, and four writers:
 * main output, binding code, binding initialization and binding fields. GetValueAsString picks a
 * format from the property's well-known type. Values that must be set in code go through
 * ConvertToCodeBinding, which emits each nested item with a fresh code-behind emitter and merges
 * that emitter's imports back. Callers then read the text through ToString and the Collect
 * methods.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace Infragistics.Controls.Description
{
	/// <summary>
	/// Renders code for a description document to a text representation.
	/// </summary>
	internal abstract class CodeGeneratingComponentRendererCodeEmitter
	{
		#region Abstract Methods

		/// <summary>
		/// When true, MustSetInCode always answers false, so nothing is deferred to code;
		/// AlwaysNeedsAutoName also follows this value.
		/// </summary>
		protected abstract bool IsCodeBehind { get; }

		/// <summary>
		/// Called by ConvertToCodeBinding once per nested item builder; ConvertItem emits the item
		/// into the returned emitter, then reads its ToString text and copies its imported types
		/// into this emitter.
		/// </summary>
		protected abstract CodeGeneratingComponentRendererCodeEmitter GetCodeBehindEmitter(CodeGenerationRendererOptions options, CodeGeneratingRendererResult result);
		#endregion // Abstract Methods

		#region Members

		/// <summary>
		/// Options are shared with every writer created below; the result object is shared with
		/// code-behind emitters made from it, so auto names and tracked bindings are common to all
		/// of them.
		/// </summary>
		CodeGenerationRendererOptions _options;
		CodeGeneratingRendererResult _result;

		/// <summary>
		/// Only _writer feeds ToString; the other three writers are drained into caller-supplied
		/// builders by CollectBindings, CollectInitBindings and CollectFields.
		/// </summary>
		CodeGeneratingCodeWriter _writer;
		CodeGeneratingCodeWriter _bindingCodeWriter;
		CodeGeneratingCodeWriter _bindingInitCodeWriter;
		CodeGeneratingCodeWriter _bindingFieldsWriter;
		List<CodeGenerationItemBuilderPropertyInfo> _bindings = new List<CodeGenerationItemBuilderPropertyInfo>();
		/// <summary>
		/// Entries are appended without a duplicate check, both here and when ConvertItem merges a
		/// child emitter's list, so CollectImportsOverride can receive the same type more than
		/// once.
		/// </summary>
		List<string> _importedTypes = new List<string>();
		/// <summary>
		/// Depth equals the number of BeginType calls not yet matched by EndType; IsRoot and
		/// CurrentTypeName read it.
		/// </summary>
		Stack<string> _typeNames = new Stack<string>();
		/// <summary>
		/// _currentName and _hasAutoName are always pushed and popped together, so they have the
		/// same depth and the top flag belongs to the top name.
		/// </summary>
		Stack<string> _currentName = new Stack<string>();
		Stack<bool> _hasAutoName = new Stack<bool>();

		#endregion // Members

		#region Constructor

		public CodeGeneratingComponentRendererCodeEmitter(CodeGenerationRendererOptions options, CodeGeneratingRendererResult result)
		{
			_options = options;
			_result = result;
			_writer = new CodeGeneratingCodeWriter(_options);
			_bindingCodeWriter = new CodeGeneratingCodeWriter(_options);
			_bindingInitCodeWriter = new CodeGeneratingCodeWriter(_options);
			_bindingFieldsWriter = new CodeGeneratingCodeWriter(_options);
		}

		#endregion //Constructor

		#region Properties

		/// <summary>
		/// Lower-case token only for Angular, React and Web Components; every other platform yields
		/// an empty string.
		/// </summary>
		protected string PlatformLower
		{
			get
			{
				switch (_result.Platform)
				{
					case CodeGenerationTargetPlatforms.Angular:
						return "angular";
					case CodeGenerationTargetPlatforms.React:
						return "react";
					case CodeGenerationTargetPlatforms.WebComponents:
						return "webcomponents";
					default:
						return "";
				}

			}
		}

		/// <summary>
		/// Prefix that platform component class names start with; a platform not listed falls
		/// through to an empty prefix.
		/// </summary>
		virtual protected string ComponentPrefix { 
			get
			{
				switch (_result.Platform)
				{
					case CodeGenerationTargetPlatforms.Angular:
						return "Igx";
					case CodeGenerationTargetPlatforms.React:
						return "Igr";
					case CodeGenerationTargetPlatforms.WebComponents:
						return "Igc";
					case CodeGenerationTargetPlatforms.WindowsForms:
						return "Ultra";
					case CodeGenerationTargetPlatforms.WPF:
						return "Xam";
					case CodeGenerationTargetPlatforms.Blazor:
						return "Igb";
				}

				return "";
			}
		}

		/// <summary>
		/// Only Angular and Web Components add "Component"; Blazor and any unlisted platform reach
		/// the final empty string.
		/// </summary>
		virtual protected string ComponentSuffix
		{
			get
			{
				switch (_result.Platform)
				{
					case CodeGenerationTargetPlatforms.Angular:
						return "Component";
					case CodeGenerationTargetPlatforms.React:
						return "";
					case CodeGenerationTargetPlatforms.WebComponents:
						return "Component";
					case CodeGenerationTargetPlatforms.WindowsForms:
						return "";
					case CodeGenerationTargetPlatforms.WPF:
						return "";
				}

				return "";
			}
		}

		protected CodeGenerationRendererOptions Options
		{
			get { return _options; }
		}

		#endregion // Properties

		protected void TrackBinding(CodeGenerationItemBuilderPropertyInfo val)
		{
			// Bindings are recorded on the shared result, not on this emitter, so ones found by
			// code-behind emitters created with the same result end up in the same place.
			_result.TrackBinding(val);
		}

		protected CodeGeneratingRendererResult Result
		{
			get { return _result; }
		}

		protected CodeGeneratingCodeWriter Writer
		{
			get { return _writer; }
		}

		protected CodeGeneratingCodeWriter BindingCodeWriter
		{
			get { return _bindingCodeWriter; }
		}

		protected CodeGeneratingCodeWriter BindingInitCodeWriter
		{
			get { return _bindingInitCodeWriter; }
		}

		protected CodeGeneratingCodeWriter BindingFieldsWriter
		{
			get { return _bindingFieldsWriter; }
		}

		protected void AddTypeImport(string typeName)
		{
			// Null and "any" are dropped here, so CollectImportsOverride never sees them.
			if (typeName == null || typeName == "any")
				return;			
			_importedTypes.Add(typeName);
		}

		/// <summary>
		/// Code-behind emitters never defer. Otherwise the property's owner type and name are
		/// looked up in the context's must-set-in-code list, and each entry is parsed
		/// case-insensitively as a platform; entries that do not parse are skipped. Example: a list
		/// of "angular" and "wpf" with the Angular platform: "angular" parses to Angular, matches,
		/// and the method returns true.
		/// </summary>
		protected internal virtual bool MustSetInCode(TypeDescriptionContext context, CodeGenerationItemBuilderPropertyInfo val)
		{
			if (IsCodeBehind == true)
				return false;

			if (context.HasMustSetInCodePlatforms(val.MetaData.OwningType, val.MetaData.PropertyName))
			{
				foreach (string platform in context.GetMustSetInCodePlatforms(val.MetaData.OwningType, val.MetaData.PropertyName))
				{
					CodeGenerationTargetPlatforms plat;
					if (System.Enum.TryParse(platform, true, out plat))
					{
						if (plat == _result.Platform)
							return true;
					}
				}
			}

			return false;
		}

		/// <summary>
		/// A property counts as a binding in two ways: a data, event, template or method reference
		/// that has a source ref, or an exported type, collection or array that MustSetInCode says
		/// must be set in code. Null metadata always gives false.
		/// </summary>
		protected internal bool IsBinding(TypeDescriptionContext context, CodeGenerationItemBuilderPropertyInfo val)
		{
			if(val.MetaData != null)
			{
				if (val.MetaData.KnownType == TypeDescriptionWellKnownType.DataRef ||
					val.MetaData.KnownType == TypeDescriptionWellKnownType.EventRef ||
					val.MetaData.KnownType == TypeDescriptionWellKnownType.TemplateRef ||
					val.MetaData.KnownType == TypeDescriptionWellKnownType.MethodRef)
				{
					if (val.SourceRef != null)
					{
						return true;
					}
				}
			}

			if (val.MetaData != null)
			{
				if (val.MetaData.KnownType == TypeDescriptionWellKnownType.ExportedType ||
					val.MetaData.KnownType == TypeDescriptionWellKnownType.Collection ||
					val.MetaData.KnownType == TypeDescriptionWellKnownType.Array )
				{
					if (MustSetInCode(context, val))
					{
						return true;
					}
				}
			}

			return false;
		}

		protected internal bool IsEventBinding(CodeGenerationItemBuilderPropertyInfo val)
		{
			// Narrower than IsBinding: only event references with a source ref qualify.
			if(val.MetaData != null && val.MetaData.KnownType == TypeDescriptionWellKnownType.EventRef)
			{
				if (val.SourceRef != null)
				{
					return true;
				}
			}
			return false;
		}

		/// <summary>
		/// Peeks the type-name stack, so it throws InvalidOperationException when no BeginType is
		/// open.
		/// </summary>
		protected string CurrentTypeName { get { return _typeNames.Peek(); } }

		/// <summary>
		/// Each call must be matched by EndType, since the stack depth drives IsRoot and
		/// CurrentTypeName.
		/// </summary>
		public virtual void BeginType(
			string typeName,
			string originalType,
			TypeDescriptionContext context)
		{
			_typeNames.Push(typeName);
		}

		public virtual bool IsPlainType(string originalType, TypeDescriptionContext context)
		{
			bool result = false;

			// Only the presence of "__isPlainObject" metadata on the original type matters; its
			// value is not read.
			if ( context.GetMetadata(originalType, "__isPlainObject") != null)
			{
				result = true;
			}

			return result;
		}

		public virtual void StartSubProperties()
		{
		}
		public virtual void EndSubProperties(int subPropCount)
		{
		}

		public virtual void EndType(string typeName)
		{
			_typeNames.Pop();
		}

		public virtual void EmitProperty(
			int simplePropCount, 
			string prop, 
			CodeGenerationItemBuilderPropertyInfo val,
			TypeDescriptionContext context)
			
		{
		}

		public virtual void EmitSubProperty(
			int subPropCount,
			string prop,
			CodeGenerationItemBuilderPropertyInfo val,
			TypeDescriptionContext context)
		{
			// The sub-property count is passed in the position EmitProperty uses for the
			// simple-property count.
			EmitProperty(subPropCount, prop, val, context);
		}
		#region Code Writer

		public override string ToString()
		{
			// Returns only the main writer's text; binding code, init code and fields must be
			// gathered with the Collect methods.
			return _writer.ToString();
		}

		#endregion // Code Writer

		#region Emit Value

		virtual protected string GetNullString()
		{
			return "null";
		}

		/// <summary>
		/// Null metadata means the value is already text and is cast to string as is. A special
		/// value is resolved first and written back into val.Value, so later calls on the same
		/// property see the resolved value. The switch then formats by well-known type. Array,
		/// double-collection, collection and some exported-type values become a code-binding name
		/// instead of a literal when MustSetInCode says so.
		/// </summary>
		virtual protected string GetValueAsString(TypeDescriptionContext context, CodeGenerationItemBuilderPropertyInfo val, bool isPascal)
		{
			if (val.MetaData == null)
			{
				return (string)val.Value;
			}

			if (val.Value is CodeGenerationSpecialValue)
			{
				val.Value = ResolveSpecialValue(val);
			}

			TypeDescriptionWellKnownType originalType = val.MetaData.KnownType;

			switch ( originalType ) 
			{
				// Arrays that must be set in code become a code-binding name; all other arrays
				// become a literal from GetArrayLiteral.
				case TypeDescriptionWellKnownType.Array:
					{
						if(MustSetInCode(context, val))
						{
							return ConvertToCodeBinding(context, val);
						}
						else
						{
							return GetArrayLiteral(context, val);
						}
					}
					
				case TypeDescriptionWellKnownType.DoubleCollection:
					{
						if (MustSetInCode(context, val))
						{
							return ConvertToCodeBinding(context, val);
						}

						return GetArrayLiteral(context, val);
					}
					
				case TypeDescriptionWellKnownType.Boolean:
					{
						return ((bool)val.Value) == false ? "false" : "true";
					}
					
				case TypeDescriptionWellKnownType.Brush:
					{
						return BrushToString( val );
					}
					
				case TypeDescriptionWellKnownType.BrushCollection:
					{
						// Each brush string is joined with a single space, for example two brushes
						// give "first second".
						return string.Join(" ", GetBrushStrings(val, isPascal));
					}
					
				case TypeDescriptionWellKnownType.Collection:
					{
						// Collections have no literal form here: without a code binding this
						// throws NotSupportedException.
						if (MustSetInCode(context, val))
						{
							return ConvertToCodeBinding(context, val);
						}
						throw new NotSupportedException("shouldn't get here");
					}
					
				case TypeDescriptionWellKnownType.Color:
					{
						return ColorToString( val );
					}
					
				case TypeDescriptionWellKnownType.ColorCollection:
					{
						return string.Join(" ", GetColorStrings(val, isPascal));
					}
					
				// With a source ref this formats the reference; with neither a ref nor a value it
				// writes the null literal; a value without a ref breaks out and returns an empty
				// string.
				case TypeDescriptionWellKnownType.DataRef:
					{
						if (!(null == val.SourceRef))
						{
							return GetSourceRef( val );
						}
						else if (val.Value == null)
						{
							return GetNullString();
						}
						break;
					}
					
				case TypeDescriptionWellKnownType.TemplateRef:
					{
						if (!(null == val.SourceRef))
						{
							return GetSourceRef(val);
						}
						else if (val.Value == null)
						{
							return GetNullString();
						}
						break;
					}
					
				case TypeDescriptionWellKnownType.DataTemplate:
					{
						throw new NotSupportedException("need to figure this out");
					}
					
				case TypeDescriptionWellKnownType.Date:
					{
						throw new NotSupportedException("need to figure this out");
					}
					
				case TypeDescriptionWellKnownType.EventRef:
					{
						if ( !(null == val.SourceRef))
						{
							return GetEventReference( val );
						}
						return GetNullString();
					}
					
				case TypeDescriptionWellKnownType.ExportedType:
					{
						// Checked in order: a string-backed enum is written as its value, then a
						// source ref as the referenced name, then a code binding; anything left
						// throws NotSupportedException.
						if (val.MetaData.SpecificExternalType == "string")
						{
							return GetEnumValue(val);
						}
						else if (!(null == val.SourceRef))
						{
							return GetExportedTypeReference(val);
						}
						else if (MustSetInCode(context, val))
						{
							return ConvertToCodeBinding(context, val);
						}
						else
						{
							throw new NotSupportedException("shouldn't get here");
						}
					}
					
				case TypeDescriptionWellKnownType.IList:
					{
						throw new NotSupportedException("shouldn't get here");
					}
					
				case TypeDescriptionWellKnownType.MethodRef:
					{
						if (!(null == val.SourceRef))
						{
							return GetMethodReference( val );
						}
						return GetNullString();
					}
					
				case TypeDescriptionWellKnownType.Number:
					{
						return val.Value.ToString();
					}
					
				case TypeDescriptionWellKnownType.Point:
					{
						System.Windows.Point pointValue = (( System.Windows.Point)val.Value);
						// Components are separated by comma and space, for example a point (3, 4)
						// gives "3, 4"; Rect writes left, top, width, height the same way.
						return pointValue.X.ToString() + ", " + pointValue.Y.ToString();
					}
					
				case TypeDescriptionWellKnownType.Rect:
					{
						System.Windows.Rect rectValue = (( System.Windows.Rect)val.Value);
						return rectValue.Left.ToString() + ", " + rectValue.Top.ToString() + ", " + rectValue.Width.ToString() + ", " + rectValue.Height.ToString();
					}
					
				case TypeDescriptionWellKnownType.Size:
					{
						System.Windows.Size sizeValue = (( System.Windows.Size)val.Value);
						return sizeValue.Width.ToString() + ", " + sizeValue.Height.ToString();
					}
					
				case TypeDescriptionWellKnownType.String:
					{
						if (val.Value == null)
							return GetNullString();
						
						return val.Value.ToString();
					}
					
				case TypeDescriptionWellKnownType.TimeSpan:
					{
						return TimespanToString(val.Value);
					}
					
				case TypeDescriptionWellKnownType.Unknown:
					{
						// Writes the literal "null" directly instead of calling GetNullString, so
						// an override of GetNullString does not change this case.
						if(val.Value == null)
							return "null";
						
						return val.Value.ToString();
					}
					
				case TypeDescriptionWellKnownType.Void:
					{
						throw new NotSupportedException("shouldn't get here");
					}
					
			}

			// Reached by data or template references that have a value but no source ref, and by
			// any well-known type the switch does not list.
			return "";			

		}

		/// <summary>
		/// Null metadata wraps the raw string in a one-item list; otherwise the value must be an
		/// IList, and each element is formatted through BrushObjectToString.
		/// </summary>
		protected virtual List<string> GetBrushStrings(CodeGenerationItemBuilderPropertyInfo val, bool isPascal)
		{
			if (val.MetaData == null)
			{
				return new List<string>() { (string)val.Value };
			}

			if (val.Value is CodeGenerationSpecialValue)
			{
				val.Value = ResolveSpecialValue(val);
			}

			var list = (System.Collections.IList)val.Value;

			var result = new List<string>();
			for (int i = 0; i < list.Count; i++)
			{
				result.Add(BrushObjectToString(list[i]));
			}
			return result;
		}
		/// <summary>
		/// Same flow as GetBrushStrings, with each element formatted through ColorObjectToString.
		/// </summary>
		protected virtual List<string> GetColorStrings(CodeGenerationItemBuilderPropertyInfo val, bool isPascal)
		{
			if (val.MetaData == null)
			{
				return new List<string>() { (string)val.Value };
			}

			if (val.Value is CodeGenerationSpecialValue)
			{
				val.Value = ResolveSpecialValue(val);
			}

			var list = (System.Collections.IList)val.Value;

			var result = new List<string>();
			for(int i = 0; i < list.Count; i++)
			{
				result.Add(ColorObjectToString(list[i]));
			}
			return result;
		}



		protected virtual string TimespanToString(object value)
		{
			if (value == null)
				return "";
			return value.ToString();
		}

		/// <summary>
		/// The name comes from ResolveConvertedBindingName. A single item builder is emitted into
		/// one code-behind emitter and handed to EmitConvertedCodeField, which decides the final
		/// name. An array is emitted item by item, each into its own emitter, and then passed to
		/// EmitConvertedCodeFieldFromArray. Array elements that are not item builders are skipped.
		/// A null value returns the name unchanged.
		/// </summary>
		virtual protected string ConvertToCodeBinding(
			TypeDescriptionContext context, 
			CodeGenerationItemBuilderPropertyInfo val)
		{
			string name = ResolveConvertedBindingName( context, val );

			if (val.Value != null)
			{
				var value = val.Value;

				// A List<object> is turned into an array so it takes the array branch below and
				// not the single-builder branch.
				if(value is System.Collections.Generic.List<object>)
					value = ((System.Collections.Generic.List<object>)value).ToArray();

				if (value is CodeGenerationItemBuilder)
				{
					var emitter = GetCodeBehindEmitter(_options, _result);
					var codeBlock = ConvertItem(name, (CodeGenerationItemBuilder)val.Value, emitter);
					name = EmitConvertedCodeField(context, (CodeGenerationItemBuilder)val.Value, codeBlock, name);
				}
				else if(value is Array)
				{
					var codeBlocks = new List<string>();
					var items  = new List<CodeGenerationItemBuilder>();

					var itemsArray = (object[])value;

					for(int i = 0; i < itemsArray.Length; i++)
					{
						if ( itemsArray[i] is CodeGenerationItemBuilder)
						{
							var emitter = GetCodeBehindEmitter(_options, _result);
							string groupName;
							groupName = name;
							// Each item is named by its explicit name or, failing that, an auto
							// name from its type. If that equals the group name, the index is
							// appended: group "series" and item name "series" at index 2 give
							// "series_2".
							var itemName = ((CodeGenerationItemBuilder)itemsArray[i]).GetNameIfPresent();
							if (itemName == null)
							{
								itemName = ((CodeGenerationItemBuilder)itemsArray[i]).GetItemType();
								itemName = GetAutoName(itemName);
							}

							if (itemName != null)
							{
								if (itemName != groupName)
								{
									groupName = itemName;
								}
								else
								{
									groupName = name + "_" + i.ToString("");
								}
							}
							


							var codeBlock = ConvertItem(groupName, (CodeGenerationItemBuilder)itemsArray[i], emitter);
							items.Add((CodeGenerationItemBuilder)itemsArray[i]);
							codeBlocks.Add(codeBlock);							
							
						}
						
					}
					// items and codeBlocks are filled together, so index i in one matches index i
					// in the other.
					name = EmitConvertedCodeFieldFromArray(val, context, items, codeBlocks, name);
				}
				
			}

			return name;
		}

		private string ConvertItem(
			string name,
			CodeGenerationItemBuilder item, 
			CodeGeneratingComponentRendererCodeEmitter emitter)
		{
			// The suggested root name must be set before Emit so the item's output uses the name
			// chosen by the caller.
			item.SuggestedRootName = name;

			item.Emit(emitter, true);

			string codeBlock = emitter.ToString();

			// Reads the child's private import list, which this class can access, and appends it
			// here so CollectImports on this emitter also covers nested items.
			foreach (var type in emitter._importedTypes)
			{
				_importedTypes.Add(type);
			}

			return codeBlock;
		}

		/// <summary>
		/// Hook for subclasses to write a field for a converted item; the base keeps the proposed
		/// name.
		/// </summary>
		virtual protected string EmitConvertedCodeField(TypeDescriptionContext context, CodeGenerationItemBuilder item, string codeBlock, string name)
		{
			return name;
		}

		virtual protected string EmitConvertedCodeFieldFromArray(CodeGenerationItemBuilderPropertyInfo val, TypeDescriptionContext context, List<CodeGenerationItemBuilder> items, List<string> codeBlocks, string name)
		{
			return name;
		}
		
		/// <summary>
		/// A null value gives the null literal. A single item builder gives its own name or an auto
		/// name from its type. For an IList, a first element that is an item builder supplies the
		/// name the same way, and any other list is auto-named from the property name. Example: a
		/// list whose first builder is named "s1" resolves to "s1".
		/// </summary>
		virtual protected string ResolveConvertedBindingName( 
			TypeDescriptionContext context,
			CodeGenerationItemBuilderPropertyInfo val )
		{
			if (val.Value == null)
				return GetNullString();
			
			if(	val.Value is CodeGenerationItemBuilder)
			{
				string cachedName = ((CodeGenerationItemBuilder)val.Value).GetNameIfPresent();
				if (cachedName != null)
				{
					return cachedName;
				}
				var type = ((CodeGenerationItemBuilder)val.Value).GetItemType();
				return GetAutoName(type);
			}
			else if(val.Value is System.Collections.IList)
			{
				var list = (System.Collections.IList)val.Value;
				if (list.Count > 0 && list[0] is CodeGenerationItemBuilder)
				{
					var item = list[0];
					string cachedName = ((CodeGenerationItemBuilder)item).GetNameIfPresent();
					if (cachedName != null)
					{
						return cachedName;
					}

					var type = ((CodeGenerationItemBuilder)item).GetItemType();
					return GetAutoName(type);
				}
				else
				{
					return GetAutoName(val.MetaData.PropertyName);
				}
			}
			else if(val.Value is Array)
			{
				var list = (object[])val.Value;
				if (list.Length > 0 && list[0] is CodeGenerationItemBuilder)
				{
					var item = (CodeGenerationItemBuilder)val.Value;
					string cachedName = ((CodeGenerationItemBuilder)item).GetNameIfPresent();
					if (cachedName != null)
					{
						return cachedName;
					}
					var type = ((CodeGenerationItemBuilder)item).GetItemType();
					return GetAutoName(type);

				}
				else
				{
					return GetAutoName(val.MetaData.PropertyName);
				}
			}


			return GetNullString();
		}

		/// <summary>
		/// Subclasses that emit array literals override this; the base writes nothing.
		/// </summary>
		virtual protected string GetArrayLiteral(TypeDescriptionContext context, CodeGenerationItemBuilderPropertyInfo val)
		{
			return "";
		}

		/// <summary>
		/// Hook for turning special values into real ones; GetValueAsString and the collection
		/// helpers write its result back into val.Value.
		/// </summary>
		virtual protected object ResolveSpecialValue(CodeGenerationItemBuilderPropertyInfo val)
		{
			return val.Value;
		}
		

		/// <summary>
		/// A named ref that holds a system value becomes an element binding; any other named ref
		/// becomes a ref binding; an unnamed ref becomes the null literal.
		/// </summary>
		private string GetSourceRef( CodeGenerationItemBuilderPropertyInfo val )
		{
			if ( false == string.IsNullOrEmpty( val.SourceRef.Name ) )
			{
				if ( true == val.SourceRef.HasSystemValue )
					return GetElementBinding(val);
				return GetRefBinding( val );
			}
			return GetNullString();
		}
		/// <summary>
		/// Uses the same test as GetSourceRef for choosing an element binding, so both agree on
		/// which refs are element refs.
		/// </summary>
		protected bool IsElementRef(CodeGenerationItemBuilderPropertyInfo val)
		{
			if (val.SourceRef != null && false == string.IsNullOrEmpty(val.SourceRef.Name))
			{
				if (true == val.SourceRef.HasSystemValue)
					return true;
			}
			return false;
		}
		virtual protected string GetRefBinding( CodeGenerationItemBuilderPropertyInfo val )
		{
			return "";
		}

		virtual protected string GetElementBinding( CodeGenerationItemBuilderPropertyInfo val )
		{
			return "";
		}

		private string GetExportedTypeReference( CodeGenerationItemBuilderPropertyInfo val )
		{
			// Returns the ref name as written, with no platform formatting.
			if( false == string.IsNullOrEmpty(val.SourceRef.Name ) )
				return val.SourceRef.Name;
			return GetNullString();
		}

		virtual protected string GetEnumValue(CodeGenerationItemBuilderPropertyInfo val)
		{
			if (val.Value == null)
				return "";
			return val.Value.ToString();
		}

		virtual protected string GetMethodReference( CodeGenerationItemBuilderPropertyInfo val )
		{
			// Method references go through the event path, so they are also recorded with
			// TrackBinding.
			return GetEventReference(val);
		}

		/// <summary>
		/// The binding is tracked only when a name is returned; an unnamed ref writes the null
		/// literal and records nothing.
		/// </summary>
		virtual protected string GetEventReference( CodeGenerationItemBuilderPropertyInfo val )
		{
			if ( false == string.IsNullOrEmpty(val.SourceRef.Name ) )
			{
				TrackBinding( val );
				return val.SourceRef.Name;
			}

			return GetNullString();
		}

		/// <summary>
		/// Passed to every ColorUtil.ColorToString call below, so one override switches the colour
		/// format for single colours, brushes and both collection kinds.
		/// </summary>
		virtual protected bool UseRgba { get { return false; } }

		virtual protected string ColorToString( CodeGenerationItemBuilderPropertyInfo val )
		{
			// The value must be a System.Windows.Media.Color; any other type throws
			// InvalidCastException.
			return ColorUtil.ColorToString( (System.Windows.Media.Color)val.Value, UseRgba);
		}
		virtual protected string ColorObjectToString(object val)
		{
			return ColorUtil.ColorToString((System.Windows.Media.Color)val, UseRgba);
		}

		/// <summary>
		/// Only solid colour brushes can be formatted, through their colour; a null brush gives an
		/// empty string.
		/// </summary>
		virtual protected string BrushToString( CodeGenerationItemBuilderPropertyInfo val )
		{
			if ( val.Value == null )
				return "";
			return ColorUtil.ColorToString( ((System.Windows.Media.SolidColorBrush)val.Value).Color, UseRgba );
		}
		virtual protected string BrushObjectToString(object val)
		{
			if (val == null)
				return "";
			return ColorUtil.ColorToString(((System.Windows.Media.SolidColorBrush)val).Color, UseRgba);
		}

		#endregion // Emit Value

		#region AutoName
		/// <summary>
		/// An explicit name is flagged false, so HasAutoName reports it as not generated.
		/// </summary>
		public void PushName(string value)
		{
			_currentName.Push(value);
			_hasAutoName.Push(false);
		}

		/// <summary>
		/// The generated name is registered through the shared result and flagged true.
		/// </summary>
		public void PushAutoName(string typeName)
		{
			var name = GetAutoName(typeName);
			_currentName.Push(name);
			_hasAutoName.Push(true);

		}

		/// <summary>
		/// Removes the emitter's prefix and every "Component" from the type name, camel-cases the
		/// rest, then lets the shared result turn it into the final auto name. Example with a
		/// prefix of "Igx": "IgxGridComponent" becomes "Grid" before Camelify.
		/// </summary>
		string GetAutoName(string typeName)
		{
			string t = typeName.Replace(this.Prefix, "").Replace("Component", "");
			t = CodeGeneratingComponentRenderer.Camelify(t);

			return _result.GetAutoName(t);
		}


		virtual protected string Prefix { get { return ""; } }

		/// <summary>
		/// Same as PopName: the name is kept in LastPoppedName and its flag is popped with it, so
		/// the two stacks stay in step.
		/// </summary>
		public void PopAutoName()
		{
			LastPoppedName = _currentName.Pop();
			_hasAutoName.Pop();
		}

		public string PackageName { get; internal set; }

		#endregion // AutoName

		#region Name

		/// <summary>
		/// With no name pushed, the name is derived from the current type the same way GetAutoName
		/// derives one, but it is not registered with the result; this also needs an open type.
		/// </summary>
		protected internal string CurrentName { get { 
			if (_currentName.Count > 0)
				return _currentName.Peek();
			else
				return CodeGeneratingComponentRenderer.Camelify(this.CurrentTypeName.Replace(this.Prefix,"").Replace("Component", ""));
		} 
		}

		public virtual bool UsesCamelProperties
		{ 
			get { return true; } 
		}

		/// <summary>
		/// True only while exactly one type is open, that is, the outermost BeginType.
		/// </summary>
		protected bool IsRoot { get { return _typeNames.Count == 1; } }
		protected bool HasAutoName { get 
		{
			// Empty stack means no name is pushed, so it is reported as not generated.
			if (_hasAutoName.Count == 0)
				return false;
			return _hasAutoName.Peek();
		} }
		protected bool HasCurrentName
		{
			get
			{
				if (_currentName.Count > 0)
					return true;
				return false;
			}
		}
		/// <summary>
		/// Lets a caller read a name after popping it, for example to refer to an element that was
		/// just emitted.
		/// </summary>
		public string LastPoppedName { get; set; }

		public virtual bool AlwaysNeedsAutoName { get { return this.IsCodeBehind; } }



		public void PopName()
		{
			LastPoppedName = _currentName.Pop();
			_hasAutoName.Pop();
			
		}
		
		#endregion // Name

		#region Collect

		/// <summary>
		/// Appends only non-empty text and adds no separator, so text from several emitters runs
		/// together in the order they are collected.
		/// </summary>
		public void CollectFields(StringBuilder fields )
		{
			var current = this.BindingFieldsWriter.ToString( );
			if ( current.Length > 0 )
				fields.Append( current );						
		}
		public void CollectInitBindings(StringBuilder bindings)
		{
			var current = this.BindingInitCodeWriter.ToString();
			if ( current.Length > 0 )
				bindings.Append( current );						
		}
		public void CollectBindings( StringBuilder bindings )
		{
			var current = this.BindingCodeWriter.ToString( );
			if ( current.Length > 0 )
				bindings.Append( current );						
		}

		/// <summary>
		/// The subclass hook runs only when at least one import was recorded here or merged from a
		/// child emitter.
		/// </summary>
		public virtual void CollectImports(TypeDescriptionContext context, CodeGeneratingImportManager imports)
		{
			if (this._importedTypes.Count > 0)
			{
				CollectImportsOverride(context, this._importedTypes, imports);
			}
			

		}
		protected virtual void CollectImportsOverride(TypeDescriptionContext context, List<String> importedTypes, CodeGeneratingImportManager imports)
		{
			
		}

		#endregion // Collect

	}
}
