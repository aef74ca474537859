/*
 * Generates TypeScript for sample data and for view-model properties. For each data set, StartData
 * writes the item classes and opens a class extending Array whose constructor either spreads the
 * items it is given or builds them from a literal newItems array. AddDataItem appends one "new
 * Item({...})" per JSON item, and EndData closes the array, the constructor and the class, so the
 * calls must come in that order. The VM methods write lazily initialized getters into
 * VmPropsWriter, loading from a CDN URL or an async fetch where needed. WriteItem recurses through
 * nested arrays and objects, naming nested classes as parent type, underscore, property.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Xml.Serialization;
using System.Windows.Markup;

namespace Infragistics.Controls.Description
{
    internal class TSCodeGeneratingComponentRendererDataEmitter : CodeGeneratingComponentRendererDataEmitter
    {
        public TSCodeGeneratingComponentRendererDataEmitter(CodeGenerationRendererOptions options, CodeGeneratingRendererResult result) : base(options, result)
        {
        }

        /// <summary>
        /// Builds the list class name, or with isItem the item class name. For example, a refName
        /// of Countries gives Countries and CountriesItem.
        /// </summary>
        protected override string ToTypeName(string name, bool isItem = false)
        {
            name = CodeGeneratingComponentRenderer.Pascalify(name);
            // A hyphen is not valid in a TypeScript identifier, so any hyphen left after Pascalify
            // becomes an underscore.
            name = name.Replace("-", "_");
            if (isItem)
            {
                name = name + "Item";
            }

            return name;
        }

        /// <summary>
        /// Hyphens always become underscores. With ResolvedSkipAlterDataCasing set, the JSON key's
        /// casing is kept; otherwise the name is camelified.
        /// </summary>
        protected override string ToPropertyName(string name)
        {
            name = name.Replace("-", "_");
            if (this.Options.ResolvedSkipAlterDataCasing)
            {
                return name;
            }
            return CodeGeneratingComponentRenderer.Camelify(name);
        }

        /// <summary>
        /// Backing fields are always camelified, whatever the casing option, so "_" plus
        /// Camelify(key) pairs with the getter named Camelify(key).
        /// </summary>
        protected string ToFieldName(string name)
        {
            name = name.Replace("-", "_");
            return "_" + CodeGeneratingComponentRenderer.Camelify(name);
        }

        protected override string Extension
        {
            get
            {
                return ".ts";
            }
        }

        private Dictionary<CodeGeneratingCodeWriter, int> _importsCount = new Dictionary<CodeGeneratingCodeWriter, int>();
        /// <summary>
        /// Writes every item class from GetItemTypes first, then imports the list class and opens
        /// it. The constructor takes an array or a count that defaults to -1. The method ends
        /// inside an open "const newItems = [", with four levels of indent and three braces still
        /// open, which AddDataItem fills and EndData closes.
        /// </summary>
        protected override void StartData(CodeGenerationLibraryItemContentLocation location, string refName, string[] propertyNames, CodeGeneratingComponentRendererDataEmitterPropertyType[] propertyTypes, CodeGeneratingCodeWriter typeWriter, CodeGeneratingImportManager importsWriter)
        {
            base.StartData(location, refName, propertyNames, propertyTypes, typeWriter, importsWriter);

            var itemTypes = this.GetItemTypes(ToTypeName(refName, true), ToTypeName(refName, false), propertyNames, propertyTypes);
            foreach (var itemType in itemTypes)
            {
                this.EmitItemType(itemType, typeWriter, importsWriter);
            }

            if (importsWriter == this.VmImportsWriter)
            {
                importsWriter.AddPackageImport("./" + ToTypeName(refName, false), ToTypeName(refName, false));
            }
            else
            {
                importsWriter.AddPackageImport("./" + ToTypeName(refName, false), ToTypeName(refName, false));
            }
            typeWriter.WriteLine("export class " + ToTypeName(refName, false) + " extends Array<" + ToTypeName(refName, true) + "> {");
            typeWriter.IncreaseIndent();

            // An array argument is spread as the contents. A number selects how many of the
            // built-in items to keep, and -1 keeps all of them (see EndData).
            typeWriter.WriteLine("public constructor(items: Array<" + ToTypeName(refName, true) + "> | number = -1) {");
            typeWriter.IncreaseIndent();

            typeWriter.WriteLine("if (Array.isArray(items)) {");
            typeWriter.IncreaseIndent();
            typeWriter.WriteLine("super(...items);");
            typeWriter.DecreaseIndent();
            typeWriter.WriteLine("} else {");
            typeWriter.IncreaseIndent();


            typeWriter.WriteLine("const newItems = [");
            typeWriter.IncreaseIndent();
        }

        /// <summary>
        /// Writes a VM getter for an array data set. The CDN kinds type the field as any[] starting
        /// at null. JsonFile types it as any[] initialized to the identifier ToTypeName(key), which
        /// an import must bring into scope. Code keeps the list class type and builds the list on
        /// first read with "new X()", which keeps every item because the count defaults to -1.
        /// </summary>
        protected override void EmitVMArrayProperty(string key, CodeGenerationLibraryItemContentLocation location, CodeGenerationLibraryItemContent libraryItem)
        {
            base.EmitVMArrayProperty(key, location, libraryItem);
            // This is plain concatenation, so the base path needs its own trailing separator. For
            // example, "data/" and Countries give "data/Countries.json".
            var cdnPath = this.Options.CDNBasePath + ToTypeName(key, false) + ".json";
            // This statement runs after an async load so the framework re-renders. React uses
            // setState, WebComponents calls _bind if present, and Angular calls markForCheck on
            // _detector, which the Angular component must therefore provide. Other platforms get
            // no statement.
            var changeDetectionString = "";
            if (Result.Platform == CodeGenerationTargetPlatforms.React)
            {
                changeDetectionString = "this.setState({}); ";
            }
            
            if (Result.Platform == CodeGenerationTargetPlatforms.WebComponents)
            {
                changeDetectionString = "if ((this as any)._bind) { (this as any)._bind(); } ";
            }
            
            if (Result.Platform == CodeGenerationTargetPlatforms.Angular)
            {
                changeDetectionString = "this._detector.markForCheck(); ";
            }
            string typeName = ToTypeName(key, false);
            string initValue = "null";
            switch (location)
            {
                case CodeGenerationLibraryItemContentLocation.CDN:
                case CodeGenerationLibraryItemContentLocation.CDNSkipHydrate:
                    typeName = "any[]";
                    break;
                case CodeGenerationLibraryItemContentLocation.JsonFile:
                    typeName = "any[]";
                    initValue = ToTypeName(key, false);
                    break;
                case CodeGenerationLibraryItemContentLocation.Code:
                    // No code necessary
                    break;
            }

            VmPropsWriter.WriteLine("private " + ToFieldName(key) + ": " + typeName + " = " + initValue + ";");
            // The IsFetching flag exists for CDN locations and async items, so repeated getter
            // reads during a load start only one request.
            if (location == CodeGenerationLibraryItemContentLocation.CDNSkipHydrate || location == CodeGenerationLibraryItemContentLocation.CDN || libraryItem != null && libraryItem.IsAsync)
            {
                VmPropsWriter.WriteLine("private " + ToFieldName(key) + "IsFetching: boolean = false;");
            }
            VmPropsWriter.WriteLine("public get " + CodeGeneratingComponentRenderer.Camelify(key) + "(): " + typeName + " {");
            VmPropsWriter.IncreaseIndent();
            // An async item takes precedence over its location: the getter calls the static
            // fetch() of the list class. The fetch starts only when the field is still null, and
            // until it finishes the getter returns the field's current value.
            if (libraryItem != null && libraryItem.IsAsync)
            {
                VmPropsWriter.WriteLine("if (this." + ToFieldName(key) + " == null && !this." + ToFieldName(key) + "IsFetching)");
                VmPropsWriter.WriteLine("{");
                VmPropsWriter.IncreaseIndent();
                VmPropsWriter.WriteLine("this." + ToFieldName(key) + "IsFetching = true;");
                // The load is wrapped in an immediately invoked async arrow function because a
                // getter cannot be async. The result is assigned first and the change-detection
                // statement runs after.
                VmPropsWriter.WriteLine("( async () => { this." + ToFieldName(key) + " = await (await " + ToTypeName(key, false) + ".fetch()); " + changeDetectionString + " })();");
                VmPropsWriter.DecreaseIndent();
                VmPropsWriter.WriteLine("}");
            }
            else
            {

                // For CDN locations that are not async, the getter fetches cdnPath once and parses
                // the body as JSON.
                if (location == CodeGenerationLibraryItemContentLocation.CDNSkipHydrate || location == CodeGenerationLibraryItemContentLocation.CDN)
                {
                    VmPropsWriter.WriteLine("if (this." + ToFieldName(key) + " == null && !this." + ToFieldName(key) + "IsFetching)");
                    VmPropsWriter.WriteLine("{");
                    VmPropsWriter.IncreaseIndent();
                    VmPropsWriter.WriteLine("this." + ToFieldName(key) + "IsFetching = true;");
                    VmPropsWriter.WriteLine("( async () => {");
                    VmPropsWriter.WriteLine("    const url = '" + cdnPath + "';");
                    VmPropsWriter.WriteLine("    this." + ToFieldName(key) + " = await (await fetch(url)).json();");
                    VmPropsWriter.WriteLine("    " + changeDetectionString);
                    VmPropsWriter.WriteLine("})();");
                    VmPropsWriter.DecreaseIndent();
                    VmPropsWriter.WriteLine("}");
                }

                // JsonFile needs no branch: its field already holds the imported data, so the
                // getter just returns it.
                if (location == CodeGenerationLibraryItemContentLocation.Code)
                {
                    VmPropsWriter.WriteLine("if (this." + ToFieldName(key) + " == null)");
                    VmPropsWriter.WriteLine("{");
                    VmPropsWriter.IncreaseIndent();
                    VmPropsWriter.WriteLine("this." + ToFieldName(key) + " = new " + ToTypeName(key, false) + "();");
                    VmPropsWriter.DecreaseIndent();
                    VmPropsWriter.WriteLine("}");
                }
            }

            VmPropsWriter.WriteLine("return this." + ToFieldName(key) + ";");
            VmPropsWriter.DecreaseIndent();
            VmPropsWriter.WriteLine("}");
            VmPropsWriter.WriteLine("");
        }

        /// <summary>
        /// Writes a primitive VM value as a field initialized with a literal and a plain getter,
        /// with no lazy step. For example, key "title" with the string a`b becomes a string field
        /// whose value is written as `a\`b`.
        /// </summary>
        protected override void EmitVMPrimitiveProperty(string key, JsonDictionaryValue val)
        {
            base.EmitVMPrimitiveProperty(key, val);

            VmPropsWriter.WriteLine("private " + ToFieldName(key) + ": " + GetPrimitivePropertyType(val.Type) + " = " + GetPrimitivePropertyValueString(val) + ";");
            VmPropsWriter.WriteLine("public get " + CodeGeneratingComponentRenderer.Camelify(key) + "(): " + GetPrimitivePropertyType(val.Type) + " {");
            VmPropsWriter.IncreaseIndent();

            VmPropsWriter.WriteLine("return this." + ToFieldName(key) + ";");
            
            VmPropsWriter.DecreaseIndent();
            VmPropsWriter.WriteLine("}");
            VmPropsWriter.WriteLine("");
        }

        /// <summary>
        /// Writes a getter for a single nested object. The field type ToTypeName(key, false) plus
        /// "Item" is the same name WriteItem receives through ToTypeName(key, true), so the
        /// annotation and the constructed class agree. The object is built on first read and
        /// cached.
        /// </summary>
        protected override void EmitVMSubObjectProperty(string key, string[] propertyNames, CodeGeneratingComponentRendererDataEmitterPropertyType[] propertyTypes, JsonDictionaryObject itemObj)
        {
            base.EmitVMSubObjectProperty(key, propertyNames, propertyTypes, itemObj);
            VmPropsWriter.WriteLine("private " + ToFieldName(key) + ": " + ToTypeName(key, false) + "Item = null;");
            VmPropsWriter.WriteLine("public get " + CodeGeneratingComponentRenderer.Camelify(key) + "(): " + ToTypeName(key, false) + "Item {");
            VmPropsWriter.IncreaseIndent();

            VmPropsWriter.WriteLine("if (this." + ToFieldName(key) + " == null)");
            VmPropsWriter.WriteLine("{");
            VmPropsWriter.IncreaseIndent();

            // The assignment target goes on its own line. WriteItem then writes the "new …({ … })"
            // expression that follows it.
            VmPropsWriter.WriteLine("this." + ToFieldName(key) + " = ");
            this.WriteItem(ToTypeName(key, true), propertyNames, propertyTypes, itemObj, VmPropsWriter);
            VmPropsWriter.DecreaseIndent();
            VmPropsWriter.WriteLine("}");

            VmPropsWriter.WriteLine("return this." + ToFieldName(key) + ";");

            VmPropsWriter.DecreaseIndent();
            VmPropsWriter.WriteLine("}");
            VmPropsWriter.WriteLine("");
        }

        /// <summary>
        /// Imports the raw file's export of the same name, key, from "./" plus key.
        /// </summary>
        protected override void AddImportsForRawFile(string key, CodeGeneratingImportManager newFileImportsWriter)
        {
            newFileImportsWriter.AddPackageImport("./" + key, key);
        }

        /// <summary>
        /// Imports the JSON file's default export under the name key.
        /// </summary>
        protected override void AddImportsForRawJsonFile(string key, string file, CodeGeneratingImportManager newFileImportsWriter)
        {
            newFileImportsWriter.AddDefaultImport("./" + file, key);
        }

        /// <summary>
        /// Replaces the VM library import manager with its merge with the new file's imports, so
        /// those imports reach the VM file.
        /// </summary>
        protected override void CollectNewFileImports(string key, CodeGeneratingImportManager newFileImportsWriter)
        {
            this.VmLibraryImportsWriter = CodeGeneratingImportManager.Merge(this.VmLibraryImportsWriter, newFileImportsWriter);
        }

        /// <summary>
        /// Writes one item class. Its constructor takes Partial&lt;T&gt; and copies it with
        /// Object.assign, so callers can pass any subset of fields. Each property is declared with
        /// the type from GetPropertyType.
        /// </summary>
        protected override void EmitItemType(CodeGeneratingComponentRendererDataEmitterItemType itemType, CodeGeneratingCodeWriter writer, CodeGeneratingImportManager importsWriter)
        {
            if (importsWriter == this.VmImportsWriter)
            {
                importsWriter.AddPackageImport("./" + itemType.DataName, itemType.Name);
            }
            else
            {
                importsWriter.AddPackageImport("./" + itemType.DataName, itemType.Name);
            }
            writer.WriteLine("export class " + itemType.Name + " {");
            writer.IncreaseIndent();
            writer.WriteLine("public constructor(init: Partial<" + itemType.Name + ">) {");
            writer.IncreaseIndent();
            writer.WriteLine("Object.assign(this, init);");
            writer.DecreaseIndent();
            writer.WriteLine("}");
            writer.WriteLine("");
            // PropertyNames and PropertyTypes are read by the same index, so they must be the same
            // length.
            for (int i = 0; i < itemType.PropertyNames.Length; i++)
            {
                var pn = itemType.PropertyNames[i];
                var pt = itemType.PropertyTypes[i];
                writer.WriteLine("public " + ToPropertyName(pn) + ": " + this.GetPropertyType(itemType, pn, pt) + ";");
            }
            
            writer.DecreaseIndent();            
            writer.WriteLine("");
            writer.WriteLine("}");
        }

        /// <summary>
        /// Maps a JSON value kind to a TypeScript type. Null and any unlisted kind map to any.
        /// </summary>
        private string GetPrimitivePropertyType(JsonDictionaryValueType type)
        {
            switch (type)
            {
                case JsonDictionaryValueType.BooleanValue:
                    return "boolean";
                case JsonDictionaryValueType.NumberValue:
                    return "number";
                case JsonDictionaryValueType.StringValue:
                    return "string";
                case JsonDictionaryValueType.NullValue:
                    return "any";
                default:
                    return "any";
            }
        }

        /// <summary>
        /// Nested class names must match the ones WriteItem uses. For item type CountriesItem, an
        /// array property cities gives CountriesItem_CitiesItem[], and a sub-object location gives
        /// CountriesItem_Location, if Pascalify capitalizes the first letter.
        /// </summary>
        private string GetPropertyType(CodeGeneratingComponentRendererDataEmitterItemType itemType, string name, CodeGeneratingComponentRendererDataEmitterPropertyType type)
        {
            if (type.IsArray)
            {
                return itemType.Name + "_" + CodeGeneratingComponentRenderer.Pascalify(ToPropertyName(name)) + "Item[]";
            }
            if (type.IsSubObject)
            {
                return itemType.Name + "_" + CodeGeneratingComponentRenderer.Pascalify(ToPropertyName(name));
            }
            
            switch (type.JsonType)
            {
                case JsonDictionaryValueType.BooleanValue:
                    return "boolean";
                case JsonDictionaryValueType.NumberValue:
                    return "number";
                case JsonDictionaryValueType.StringValue:
                    return "string";
                case JsonDictionaryValueType.NullValue:
                    return "any";
                default:
                    return "any";
            }
        }

        /// <summary>
        /// Closes newItems, then the else branch, the constructor and the class, matching the three
        /// braces StartData left open.
        /// </summary>
        protected override void EndData(CodeGenerationLibraryItemContentLocation location, string refName, string[] propertyNames, CodeGeneratingComponentRendererDataEmitterPropertyType[] propertyTypes, CodeGeneratingCodeWriter typeWriter)
        {
            base.EndData(location, refName, propertyNames, propertyTypes, typeWriter);

            typeWriter.DecreaseIndent();
            typeWriter.WriteLine("];");

            // A negative count keeps every built-in item; otherwise slice keeps the first items
            // entries. For example, new Countries(2) keeps two, and a count larger than the list
            // keeps them all.
            typeWriter.WriteLine("super(...(items < 0 ? newItems : newItems.slice(0, items)));");
            typeWriter.DecreaseIndent();
            typeWriter.WriteLine("}");

            typeWriter.DecreaseIndent();
            typeWriter.WriteLine("}");
            typeWriter.DecreaseIndent();
            typeWriter.WriteLine("}");
        }

        /// <summary>
        /// Each item is followed by a comma. A trailing comma after the last element is valid in a
        /// JavaScript array literal.
        /// </summary>
        protected override void AddDataItem(CodeGenerationLibraryItemContentLocation location, string refName, string[] propertyNames, CodeGeneratingComponentRendererDataEmitterPropertyType[] propertyTypes, JsonDictionaryItem item, int i, CodeGeneratingCodeWriter typeWriter)
        {
            base.AddDataItem(location, refName, propertyNames, propertyTypes, item, i, typeWriter);
            WriteItem(ToTypeName(refName, true), propertyNames, propertyTypes, item, typeWriter);
            typeWriter.WriteLine(",");
        }

        /// <summary>
        /// Writes one JSON item recursively. null becomes "null". An array becomes a bracketed list
        /// whose elements reuse the same type name and schema. An object becomes "new typeName({ …
        /// })" with properties in propertyNames order. Any other item kind writes nothing.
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
                typeWriter.WriteLine("[");
                typeWriter.IncreaseIndent();
                // A null or empty Items list produces an empty array literal.
                if (arr.Items != null && arr.Items.Length > 0)
                {
                    for (int i = 0; i < arr.Items.Length; i++)
                    {
                        if (i > 0)
                        {
                            typeWriter.WriteLine(",");
                        }
                        this.WriteItem(typeName, propertyNames, propertyTypes, arr.Items[i], typeWriter);
                    }
                }
                typeWriter.DecreaseIndent();
                typeWriter.WriteLine("]");
            }
            else if (item is JsonDictionaryObject)
            {
                var it = (JsonDictionaryObject)item;

                typeWriter.WriteLine("new " + typeName + "(");
                typeWriter.WriteLine("{");
                typeWriter.IncreaseIndent();
                for (int i = 0; i < propertyNames.Length; i++)
                {
                    string prop = propertyNames[i];
                    CodeGeneratingComponentRendererDataEmitterPropertyType propType = propertyTypes[i];
                    if (i > 0)
                    {
                        typeWriter.WriteLine(",");
                    }

                    typeWriter.Write(this.ToPropertyName(prop) + ": ");
                    if (propType.IsArray)
                    {
                        // Arrays of sub-objects take the "Item" suffix and single sub-objects do
                        // not, which matches GetPropertyType.
                        var subTypeName = typeName + "_" + CodeGeneratingComponentRenderer.Pascalify(this.ToPropertyName(prop)) + "Item";

                        this.WriteItem(subTypeName, propType.SubObjectPropertyNames, propType.SubObjectPropertyTypes, it[prop], typeWriter);
                    }
                    else if (propType.IsSubObject)
                    {
                        var subTypeName = typeName + "_" + CodeGeneratingComponentRenderer.Pascalify(this.ToPropertyName(prop));

                        this.WriteItem(subTypeName, propType.SubObjectPropertyNames, propType.SubObjectPropertyTypes, it[prop], typeWriter);
                    }
                    else
                    {
                        // A primitive field is cast to JsonDictionaryValue and formatted from the
                        // declared column type, not from the value's own type.
                        var val = (JsonDictionaryValue)it[prop];
                        typeWriter.Write(this.GetPropertyValueString(propType, val));
                    }
                }
                typeWriter.WriteLine("");
                typeWriter.DecreaseIndent();
                typeWriter.Write("})");
            }
        }

        /// <summary>
        /// Formats a value by the declared column type. A null Value returns "null" before any
        /// cast. Numbers use the invariant culture, so 1234.5 is always written as 1234.5, never
        /// 1234,5. Strings become escaped template literals, and an unlisted type yields an empty
        /// string.
        /// </summary>
        protected override string GetPropertyValueString(CodeGeneratingComponentRendererDataEmitterPropertyType type, JsonDictionaryValue jsonVal)
        {
            if (jsonVal.Value == null)
            {
                return "null";
            }

            
            switch (type.JsonType)
            {
                case JsonDictionaryValueType.BooleanValue:
                    if ((bool)jsonVal.Value == false)
                    {
                        return "false";
                    }
                    else
                    {
                        return "true";
                    }
                case JsonDictionaryValueType.NumberValue:
                    return ((double)jsonVal.Value).ToString(CultureInfo.InvariantCulture);
                case JsonDictionaryValueType.StringValue:
                    return "`" + EscapeTemplateLiteral((string)jsonVal.Value) + "`";
                case JsonDictionaryValueType.NullValue:
                    return "null";
                default:
                    return "";
            }
        }

        /// <summary>
        /// Backslashes are escaped first so the backslashes added afterwards are not doubled.
        /// Backticks and "${" are escaped so the text can neither end the literal nor start an
        /// interpolation. For example, a`b${c} becomes a\`b\${c}.
        /// </summary>
        private static string EscapeTemplateLiteral(string value)
        {
            return value.Replace("\\", "\\\\").Replace("`", "\\`").Replace("${", "\\${");
        }

        /// <summary>
        /// Like GetPropertyValueString, but the literal is chosen from the value's own Type instead
        /// of a declared column type. This is used for top-level primitive VM fields.
        /// </summary>
        protected string GetPrimitivePropertyValueString(JsonDictionaryValue jsonVal)
        {
            switch (jsonVal.Type)
            {
                case JsonDictionaryValueType.BooleanValue:
                    if ((bool)jsonVal.Value == false)
                    {
                        return "false";
                    }
                    else
                    {
                        return "true";
                    }
                case JsonDictionaryValueType.NumberValue:
                    return ((double)jsonVal.Value).ToString(CultureInfo.InvariantCulture);
                case JsonDictionaryValueType.StringValue:
                    return "`" + EscapeTemplateLiteral((string)jsonVal.Value) + "`";
                case JsonDictionaryValueType.NullValue:
                    return "null";
                default:
                    return "";
            }
        }


    }
}
