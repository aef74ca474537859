/*
 * Turns JSON-described sample data into C# source for .NET targets. StartData writes the item
 * classes and opens a collection class that derives from List, along with its constructor.
 * AddDataItem then writes one this.Add(...) per item through the recursive WriteItem, unless the
 * data is loaded from a CDN. EndData closes the constructor, adds a static Fetch for CDN data and
 * closes the class, so the three calls must come in that order for the braces and indents to pair.
 * The EmitVM* methods write view-model properties that return literals, lazily build data, or
 * fetch it, and each new library file is also listed in the project file writer.
 */
using System;
using System.Collections.Generic;
using Infragistics.ApiDefinitions;
using System.Globalization;

namespace Infragistics.Controls.Description
{
	internal class DotNetCodeGeneratingComponentRendererDataEmitter : CodeGeneratingComponentRendererDataEmitter
	{
		/// <summary>
		/// Set to true by the first EmitLibraryFileStart call and not reset anywhere in this class.
		/// </summary>
		private bool _importedDataNamespace = false;

		public DotNetCodeGeneratingComponentRendererDataEmitter(CodeGenerationRendererOptions options, CodeGeneratingRendererResult result):base(options, result)
		{
		}
		/// <summary>
		/// Besides the base imports, registers the generated file in the library project: key
		/// "Sales" yields a Compile entry for "Sales.cs" with a nested SubType of Code.
		/// </summary>
		protected override void CollectNewFileImports(string key, CodeGeneratingImportManager newFileImportsWriter)
		{
			base.CollectNewFileImports(key, newFileImportsWriter);
			this.VmLibraryProjectFileWriter.WriteLine("<Compile Include=\"" + key + ".cs\">");
			this.VmLibraryProjectFileWriter.IncreaseIndent();
			this.VmLibraryProjectFileWriter.WriteLine("<SubType>Code</SubType>");
			this.VmLibraryProjectFileWriter.DecreaseIndent();
			this.VmLibraryProjectFileWriter.WriteLine("</Compile>");
		}

		/// <summary>
		/// The usings come before the base header so the generated classes can use List&lt;T&gt;
		/// and the System types.
		/// </summary>
		protected override void EmitLibraryFileStart(CodeGeneratingCodeWriter newFileWriter)
		{
			newFileWriter.WriteLine("using System;");
			newFileWriter.WriteLine("using System.Collections.Generic;");
			if (!this._importedDataNamespace)
			{
				this._importedDataNamespace = true;
			}
			base.EmitLibraryFileStart(newFileWriter);
		}
        protected override void EmitLibraryFileEnd(CodeGeneratingCodeWriter newFileWriter) {
            base.EmitLibraryFileEnd(newFileWriter);
        }
        /// <summary>
        /// The collection type and its element type differ only by the "Item" suffix: with the same
        /// refName, isItem false gives the collection class and true gives the class it holds.
        /// Dashes are replaced after Pascalify here, but before it in ToPropertyName and
        /// ToFieldName.
        /// </summary>
        protected override string ToTypeName(string name, bool isItem = false)
		{
			name = CodeGeneratingComponentRenderer.Pascalify(name);
			name = name.Replace("-", "_");
			if (isItem) { 
				name = name + "Item";
			}
			return name;
		}
		protected override string ToPropertyName(string name)
		{
			name = name.Replace("-", "_");
			return CodeGeneratingComponentRenderer.Pascalify(name);
		}
        /// <summary>
        /// Backing-field names for the generated view-model properties: an underscore followed by
        /// the camel-cased key, with dashes turned into underscores.
        /// </summary>
        protected string ToFieldName(string name)
        {
            name = name.Replace("-", "_");
            return "_" + CodeGeneratingComponentRenderer.Camelify(name);
        }

        /// <summary>
        /// After the base call, emits every item class and then opens "public class X :
        /// List&lt;XItem&gt;" and its parameterless constructor. This leaves two braces and two
        /// indent levels open, and EndData closes both of them.
        /// </summary>
        protected override void StartData(CodeGenerationLibraryItemContentLocation location, string refName, string[] propertyNames, CodeGeneratingComponentRendererDataEmitterPropertyType[] propertyTypes, CodeGeneratingCodeWriter typeWriter, CodeGeneratingImportManager importsWriter)
		{
			base.StartData(location, refName, propertyNames, propertyTypes, typeWriter, importsWriter);



			// Item types come from the element and collection names plus the parallel property
			// name and type arrays, and are written before the collection class that refers to
			// them.
			var types = this.GetItemTypes(this.ToTypeName(refName, true), this.ToTypeName(refName), propertyNames, propertyTypes);

			foreach (var t in types)
            {
				EmitItemType(t, typeWriter, importsWriter);
            }
			typeWriter.WriteLine("");
			typeWriter.WriteLine("public class " + this.ToTypeName(refName));
			typeWriter.IncreaseIndent();
			typeWriter.WriteLine(": List<" + this.ToTypeName(refName, true) + ">");
			typeWriter.DecreaseIndent();
			typeWriter.WriteLine("{");
			typeWriter.IncreaseIndent();

			typeWriter.WriteLine("public " + this.ToTypeName(refName) + "()");
			typeWriter.WriteLine("{");
			typeWriter.IncreaseIndent();
		}

        /// <summary>
        /// Writes one view-model property for a data array in one of three shapes. For
        /// CDNSkipHydrate it writes a RemoteJSON property that loads the JSON URL on every get.
        /// Otherwise it writes a null-initialized backing field and a getter that fills it on first
        /// access: for local data, by constructing the collection, whose constructor adds the
        /// items; for CDN or async library items, by starting Fetch and assigning the result when
        /// the task completes.
        /// </summary>
        protected override void EmitVMArrayProperty(string key, CodeGenerationLibraryItemContentLocation location, CodeGenerationLibraryItemContent libraryItem)
        {
            base.EmitVMArrayProperty(key, location, libraryItem);

			if (location == CodeGenerationLibraryItemContentLocation.CDNSkipHydrate)
            {
				// The URL joins CDNBasePath, the collection type name and ".json", matching the
				// URL that EndData places in Fetch for the same key.
				var url = this.Options.CDNBasePath + this.ToTypeName(key) + ".json";
                this.VmPropsWriter.WriteLine("public RemoteJSON " + this.ToPropertyName(key));
                this.VmPropsWriter.WriteLine("{");
                this.VmPropsWriter.IncreaseIndent();
                this.VmPropsWriter.WriteLine("get");
                this.VmPropsWriter.WriteLine("{");
                this.VmPropsWriter.IncreaseIndent();
				this.VmPropsWriter.WriteLine("return RemoteJSON.LoadFrom(\"" + url + "\");");
                this.VmPropsWriter.DecreaseIndent();
                this.VmPropsWriter.WriteLine("}");
                this.VmPropsWriter.DecreaseIndent();
                this.VmPropsWriter.WriteLine("}");
                this.VmPropsWriter.WriteLine("");
                // Returns early because the RemoteJSON property needs no backing field or lazy
                // getter.
                return;
            }


            string assign = this.ToFieldName(key) + " = new " + this.ToTypeName(key) + "(); ";
			// Only the Fetch continuation uses this, to tell the UI that the field was filled
			// after the getter had already returned.
			string notify = "";
            if (this.Result.Platform == CodeGenerationTargetPlatforms.Blazor)
            {
                // Blazor components refresh through StateHasChanged, while other targets raise
                // OnPropertyChanged with the ToTypeName form of the key.
                notify = " StateHasChanged();";
            }
            else
            {
                notify = " OnPropertyChanged(\"" + this.ToTypeName(key) + "\");";
			}
            // With no library item, the synchronous constructor assignment is kept even for a CDN
            // location.
            if (libraryItem != null)
            {
                if (location == CodeGenerationLibraryItemContentLocation.CDN ||
                    libraryItem.IsAsync)
                {
                    // The generated getter still returns the field, which stays null until the
                    // task completes; the continuation then assigns t.Result and runs the
                    // notification.
                    assign = this.ToTypeName(key) + ".Fetch().ContinueWith((t) => {" + this.ToFieldName(key) + " = t.Result; " + notify + " });";
                }
            }
            this.VmPropsWriter.WriteLine("private " + this.ToTypeName(key) + " " + this.ToFieldName(key) + " = null;");
            this.VmPropsWriter.WriteLine("public " + this.ToTypeName(key) + " " + this.ToPropertyName(key));
            this.VmPropsWriter.WriteLine("{");
            this.VmPropsWriter.IncreaseIndent();
            this.VmPropsWriter.WriteLine("get");
            this.VmPropsWriter.WriteLine("{");
            this.VmPropsWriter.IncreaseIndent();
            this.VmPropsWriter.WriteLine("if (" + this.ToFieldName(key) + " == null)");
            this.VmPropsWriter.WriteLine("{");
            this.VmPropsWriter.IncreaseIndent();
            this.VmPropsWriter.WriteLine(assign);
            this.VmPropsWriter.DecreaseIndent();
            this.VmPropsWriter.WriteLine("}");
            this.VmPropsWriter.WriteLine("return " + this.ToFieldName(key) + ";");
            this.VmPropsWriter.DecreaseIndent();
            this.VmPropsWriter.WriteLine("}");
			this.VmPropsWriter.DecreaseIndent();
            this.VmPropsWriter.WriteLine("}");
            this.VmPropsWriter.WriteLine("");
        }

        /// <summary>
        /// Writes a read-only property backed by a field that is initialized with the literal
        /// value. For example, a NumberValue of 2.5 yields a double field with initializer 2.5,
        /// printed in invariant culture.
        /// </summary>
        protected override void EmitVMPrimitiveProperty(string key, JsonDictionaryValue val)
        {
            base.EmitVMPrimitiveProperty(key, val);

            this.VmPropsWriter.WriteLine("private " + this.GetPrimitivePropertyType(val.Type) + " " + this.ToFieldName(key) + " = " + this.GetPrimitivePropertyValueString(val) + ";");
            this.VmPropsWriter.WriteLine("public " + this.GetPrimitivePropertyType(val.Type) + " " + this.ToPropertyName(key));
            this.VmPropsWriter.WriteLine("{");
            this.VmPropsWriter.IncreaseIndent();
            this.VmPropsWriter.WriteLine("get");
            this.VmPropsWriter.WriteLine("{");
            this.VmPropsWriter.IncreaseIndent();
            this.VmPropsWriter.WriteLine("return " + this.ToFieldName(key) + ";");
            this.VmPropsWriter.DecreaseIndent();
            this.VmPropsWriter.WriteLine("}");
            this.VmPropsWriter.DecreaseIndent();
            this.VmPropsWriter.WriteLine("}");
            this.VmPropsWriter.WriteLine("");
        }

        /// <summary>
        /// Writes a lazily built single item object. Its type ToTypeName(key) + "Item" is the same
        /// string that ToTypeName(key, true) passes to WriteItem, so the declared type and the
        /// object initializer agree.
        /// </summary>
        protected override void EmitVMSubObjectProperty(string key, string[] propertyNames, CodeGeneratingComponentRendererDataEmitterPropertyType[] propertyTypes, JsonDictionaryObject itemObj)
        {
            base.EmitVMSubObjectProperty(key, propertyNames, propertyTypes, itemObj);

            this.VmPropsWriter.WriteLine("private " + this.ToTypeName(key) + "Item " + this.ToFieldName(key) + " = null;");
            this.VmPropsWriter.WriteLine("public " + this.ToTypeName(key) + "Item " + this.ToPropertyName(key));
            this.VmPropsWriter.WriteLine("{");
            this.VmPropsWriter.IncreaseIndent();
            this.VmPropsWriter.WriteLine("get");
            this.VmPropsWriter.WriteLine("{");
            this.VmPropsWriter.IncreaseIndent();
            this.VmPropsWriter.WriteLine("if (" + this.ToFieldName(key) + " == null)");
            this.VmPropsWriter.WriteLine("{");
            this.VmPropsWriter.IncreaseIndent();
			// WriteItem writes a multi-line initializer between this assignment start and the
			// terminating semicolon below.
			this.VmPropsWriter.WriteLine(this.ToFieldName(key) + " = ");
            this.WriteItem(this.ToTypeName(key, true), propertyNames, propertyTypes, itemObj, this.VmPropsWriter);
            this.VmPropsWriter.WriteLine(";");
            this.VmPropsWriter.DecreaseIndent();
            this.VmPropsWriter.WriteLine("}");
            this.VmPropsWriter.WriteLine("return " + this.ToFieldName(key) + ";");
            this.VmPropsWriter.DecreaseIndent();
            this.VmPropsWriter.WriteLine("}");
            this.VmPropsWriter.DecreaseIndent();
            this.VmPropsWriter.WriteLine("}");
            this.VmPropsWriter.WriteLine("");
        }

        protected override string Extension
		{
			get
			{
				return ".cs";
			}
		}

		/// <summary>
		/// Writes one auto-property per entry. PropertyNames and PropertyTypes are index-aligned,
		/// so entry i of each describes the same property.
		/// </summary>
		protected override void EmitItemType(CodeGeneratingComponentRendererDataEmitterItemType itemType, CodeGeneratingCodeWriter writer, CodeGeneratingImportManager importsWriter)
		{
			writer.WriteLine("public class " + itemType.Name);
			writer.WriteLine("{");
			writer.IncreaseIndent();
			for (var i = 0; i < itemType.PropertyNames.Length; i++)
			{
				var name = itemType.PropertyNames[i];
				var type = itemType.PropertyTypes[i];

                writer.WriteLine("public " + this.GetPropertyType(itemType, name, type) + " " + this.ToPropertyName(name) + " { get; set; }");
			}
			writer.DecreaseIndent();
			writer.WriteLine("}");
		}

		/// <summary>
		/// Null and unrecognized kinds both become object, and every number becomes double whether
		/// it is integral or not.
		/// </summary>
		private string GetPrimitivePropertyType(JsonDictionaryValueType type)
		{
			switch (type)
			{
				case JsonDictionaryValueType.BooleanValue: return "bool";
				case JsonDictionaryValueType.NumberValue: return "double";
				case JsonDictionaryValueType.StringValue: return "string";
				case JsonDictionaryValueType.NullValue: return "object";
			}
			return "object";
		}

        /// <summary>
        /// The item classes are needed even for CDN data, because the generated Fetch deserializes
        /// the JSON into them.
        /// </summary>
        protected override bool RequiresDataTypesForCDN
        {
            get
            {
				return true;
            }
        }
		/// <summary>
		/// Nested types are named by appending an underscore and the Pascal property name to the
		/// owning type, with "Item" added for arrays. For a "Sales" item with an array property
		/// "orders", the element type is "Sales_" + ToPropertyName("orders") + "Item". WriteItem
		/// builds the same names, so the two must be changed together.
		/// </summary>
		private string GetPropertyType(CodeGeneratingComponentRendererDataEmitterItemType itemType, string name, CodeGeneratingComponentRendererDataEmitterPropertyType type)
		{
			if (type .IsArray) {
				return "List<" + itemType.Name + "_" + this.ToPropertyName(name) + "Item>";
			}
			if (type.IsSubObject)
			{
				return itemType.Name + "_" + this.ToPropertyName(name);
			}
			switch (type.JsonType)
			{
				case JsonDictionaryValueType.BooleanValue: return "bool";
				case JsonDictionaryValueType.NumberValue: return "double";
				case JsonDictionaryValueType.StringValue: return "string";
				case JsonDictionaryValueType.NullValue: return "object";
			}
			return "object";
		}

		/// <summary>
		/// Closes the constructor opened in StartData. For CDN locations it then adds a Fetch
		/// method that downloads the JSON with HttpClient and deserializes it with System.Text.Json
		/// into the collection type, and finally it closes the class.
		/// </summary>
		protected override void EndData(CodeGenerationLibraryItemContentLocation location, string refName, string[] propertyNames, CodeGeneratingComponentRendererDataEmitterPropertyType[] propertyTypes, CodeGeneratingCodeWriter typeWriter)
		{
			base.EndData(location, refName, propertyNames, propertyTypes, typeWriter);
			
			typeWriter.DecreaseIndent();
			typeWriter.WriteLine("}");

			// For CDN data the constructor is left empty, because AddDataItem writes nothing for
			// these locations.
			if (location == CodeGenerationLibraryItemContentLocation.CDN || location == CodeGenerationLibraryItemContentLocation.CDNSkipHydrate)
			{
				var url = this.Options.CDNBasePath + this.ToTypeName(refName) + ".json";

				typeWriter.WriteLine("public async static System.Threading.Tasks.Task<" + this.ToTypeName(refName) + "> Fetch()");
				typeWriter.WriteLine("{");
				typeWriter.IncreaseIndent();
				typeWriter.WriteLine("var url = \"" + url + "\" ;");
				typeWriter.WriteLine("var client = new System.Net.Http.HttpClient();");
				typeWriter.WriteLine("var str = await client.GetStringAsync(url);");
				typeWriter.WriteLine("var arr = System.Text.Json.JsonSerializer.Deserialize<" + this.ToTypeName(refName) + ">(str);");
				typeWriter.WriteLine("return arr;");
				typeWriter.DecreaseIndent();
				typeWriter.WriteLine("}");
				typeWriter.WriteLine("");
			}
		
			typeWriter.DecreaseIndent();
			typeWriter.WriteLine("}");
		}

		/// <summary>
		/// Each item becomes one this.Add(new XItem() { ... }); line inside the constructor opened
		/// by StartData.
		/// </summary>
		protected override void AddDataItem(CodeGenerationLibraryItemContentLocation location, string refName, string[] propertyNames, CodeGeneratingComponentRendererDataEmitterPropertyType[] propertyTypes, JsonDictionaryItem item, int i, CodeGeneratingCodeWriter typeWriter)
		{
			base.AddDataItem(location, refName, propertyNames, propertyTypes, item, i, typeWriter);
			// CDN data is loaded at runtime through Fetch or RemoteJSON, so no items are embedded
			// in the source.
			if (location == CodeGenerationLibraryItemContentLocation.CDN || location == CodeGenerationLibraryItemContentLocation.CDNSkipHydrate)
			{
				return;
			}
			typeWriter.Write("this.Add(");
			this.WriteItem(this.ToTypeName(refName, true), propertyNames, propertyTypes, item, typeWriter);
			typeWriter.WriteLine(");");
		}
		/// <summary>
		/// Recursively writes a C# expression for a JSON item. Null gives "null". An array gives a
		/// List collection initializer whose elements are written with the same type name and
		/// property metadata. An object gives an object initializer that lists, in propertyNames
		/// order, only the properties present in the object. Other item kinds write nothing.
		/// </summary>
		private void WriteItem(string typeName, string[] propertyNames, CodeGeneratingComponentRendererDataEmitterPropertyType[] propertyTypes, JsonDictionaryItem item, CodeGeneratingCodeWriter typeWriter)
        {
			if (item == null)
            {
				typeWriter.Write("null");
				return;
            }
			if (item is JsonDictionaryArray)
            {
				var arr = (JsonDictionaryArray)item;
				typeWriter.WriteLine("new List<" + typeName + ">()");
				typeWriter.WriteLine("{");
				typeWriter.IncreaseIndent();
				if (arr.Items != null && arr.Items.Length > 0)
				{
					for (var i = 0; i < arr.Items.Length; i++)
					{
						// Commas go between elements only, so a list with one element or none has
						// no stray separator.
						if (i > 0)
						{
							typeWriter.WriteLine(",");
						}
						this.WriteItem(typeName, propertyNames, propertyTypes, arr.Items[i], typeWriter);
					}
				}
				typeWriter.DecreaseIndent();
				typeWriter.WriteLine("}");
				return;
			}
			else if (item is JsonDictionaryObject)
			{
				var obj = (JsonDictionaryObject)item;
				var wroteProp = false;
				
				typeWriter.WriteLine("new " + typeName + "()");
				typeWriter.WriteLine("{");
				typeWriter.IncreaseIndent();
				for (var i = 0; i < propertyNames.Length; i++)
				{
					var propName = propertyNames[i];
					var type = propertyTypes[i];
					// Keys missing from the JSON object are left out, so those properties keep the
					// defaults of the generated class.
					var hasProp = obj.ContainsKey(propName);

					if (hasProp)
					{
						// wroteProp tracks whether an earlier property was written, so the comma
						// goes before every written property except the first, even when leading
						// keys are missing.
						if (wroteProp)
						{
							typeWriter.WriteLine(",");
						}
						wroteProp = true;
						typeWriter.Write(this.ToPropertyName(propName) + " = ");
						if (type.IsArray)
                        {
							// These names must match GetPropertyType, which declared the nested
							// property types with the same underscore and "Item" scheme.
							var subTypeName = typeName +"_" + this.ToPropertyName(propName) + "Item";
							this.WriteItem(subTypeName, type.SubObjectPropertyNames, type.SubObjectPropertyTypes, obj[propName],typeWriter);
							
                        } else if (type.IsSubObject)
						{
							var subTypeName = typeName + "_"+ this.ToPropertyName(propName);
							this.WriteItem(subTypeName, type.SubObjectPropertyNames, type.SubObjectPropertyTypes, obj[propName], typeWriter);
						}
						else
						{
							var val = (JsonDictionaryValue)obj[propName];
							try
							{
								typeWriter.Write(this.GetPropertyValueString(type, val));
							}
							catch(Exception x)
                            {
								// Builds a readable error. For example, an expected NumberValue
								// that holds the string "12" gives actualType "String" and
								// expectedType "Number", and the message says that property (12)
								// is 'String' instead of 'Number' type, followed by the original
								// error message.
								var actualType = val.Value?.GetType().Name ?? "null";
								var expectedType = type.JsonType.ToString().Replace("Value", "");
								var obs = "'" + propName + "' property (" + val.Value?.ToString() + ") is '" + actualType + "' instead of '" + expectedType + "' type.";
								throw new Exception("Failed on creating '" + typeName + "' because " + obs + "\n" + x.Message);
                            }
						}
					}
				}
				// The closing brace is written without a line break so the caller can append ")",
				// "," or ";" right after it.
				typeWriter.WriteLine("");
				typeWriter.DecreaseIndent();
				typeWriter.Write("}");
				return;
			}
		}
		/// <summary>
		/// Formats a primitive by its declared JSON type. A null number becomes double.NaN, and
		/// other numbers use invariant culture, so 1.5 stays "1.5" under any locale. Strings become
		/// verbatim literals with doubled quotes: He said "hi" becomes @"He said ""hi""". A value
		/// of another type makes the cast throw, which WriteItem turns into its descriptive error.
		/// </summary>
		protected override string GetPropertyValueString(CodeGeneratingComponentRendererDataEmitterPropertyType type, JsonDictionaryValue jsonVal)
        {
            switch (type.JsonType)
            {
                case JsonDictionaryValueType.BooleanValue: return ((bool)jsonVal.Value == false ? "false" : "true");
                case JsonDictionaryValueType.NumberValue: return jsonVal == null || jsonVal.Value == null ? "double.NaN" : ((double)jsonVal.Value).ToString(CultureInfo.InvariantCulture);
                case JsonDictionaryValueType.StringValue: return jsonVal.Value == null ? "null" : "@\"" + ((string)jsonVal.Value).Replace("\"", "\"\"") + "\"";
                case JsonDictionaryValueType.NullValue: return "null";
            }
            return "";
        }
        /// <summary>
        /// Uses the value's own type rather than a declared one, and has no null checks: a null
        /// number or string value makes the unboxing or the Replace call throw.
        /// </summary>
        protected string GetPrimitivePropertyValueString(JsonDictionaryValue jsonVal)
        {
            switch (jsonVal.Type)
            {
                case JsonDictionaryValueType.BooleanValue: return ((bool)jsonVal.Value == false ? "false" : "true");
                case JsonDictionaryValueType.NumberValue: return ((double)jsonVal.Value).ToString(CultureInfo.InvariantCulture);
                case JsonDictionaryValueType.StringValue: return "@\"" + ((string)jsonVal.Value).Replace("\"", "\"\"") + "\"";
                case JsonDictionaryValueType.NullValue: return "null";
            }
            return "";
        }
    }
}
