/*
 * Turns a JSON dictionary of data references and the result's tracked bindings into generated
 * view-model text. EmitData first walks each top-level key and routes it by kind: primitive values
 * become properties, arrays become named data in the shared Writer, and objects become item types
 * plus a sub-object property. It then writes one new file for each library data source that a
 * binding points at. Last, it stores the writers' text and the import managers in the result under
 * fixed keys. Every virtual hook here is empty, so the actual output comes only from overrides,
 * driven by shapes inferred from representative JSON items.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Infragistics.Controls.Description
{
    /// <summary>
    /// This class emits data into VM files
    /// </summary>
    internal class CodeGeneratingComponentRendererDataEmitter
    {
        /// <summary>
        /// Options and result are shared with each writer and are read during EmitData.
        /// </summary>
        private CodeGenerationRendererOptions _options;
        private CodeGeneratingRendererResult _result;
        /// <summary>
        /// Shared writer for inline data and types. Its text is stored as "vmData" at the end of
        /// EmitData.
        /// </summary>
        private CodeGeneratingCodeWriter _writer;
        /// <summary>
        /// Read only when EmitData stores "vmProperties". Anything in it is written by overriding
        /// hooks.
        /// </summary>
        private CodeGeneratingCodeWriter _vmPropsWriter;
        /// <summary>
        /// Stored as "vmLibraryProjectFiles". It can be replaced through its protected setter
        /// before EmitData runs.
        /// </summary>
        private CodeGeneratingCodeWriter _vmLibraryProjectFilesWriter;

        protected CodeGenerationRendererOptions Options { get { return _options;} }
        protected CodeGeneratingRendererResult Result { get { return _result; } }

        /// <summary>
        /// The base version returns the name unchanged and ignores isItem. EmitData asks for the
        /// item type name with true and the data name with false, and GetItemTypes uses false when
        /// it builds nested type prefixes.
        /// </summary>
        protected virtual string ToTypeName(string name, bool isItem = false)
        {
            return name;
        }

        protected virtual string ToPropertyName(string name)
        {
            return name;
        }

        /// <summary>
        /// Imports for the shared view-model data carry a package override; the library imports
        /// manager has none.
        /// </summary>
        private CodeGeneratingImportManager _vmImportsWriter = new CodeGeneratingImportManager() { PackageOverride = "./SampleData" };
        private CodeGeneratingImportManager _vmLibraryImportsWriter = new CodeGeneratingImportManager();
        /// <summary>
        /// Creates the three code writers, each with the same options. The two import managers are
        /// created by their field initializers.
        /// </summary>
        public CodeGeneratingComponentRendererDataEmitter(CodeGenerationRendererOptions options, CodeGeneratingRendererResult result)
        {
            this._options = options;
            this._result = result;
            this._writer = new CodeGeneratingCodeWriter(_options);
            this._vmPropsWriter = new CodeGeneratingCodeWriter(_options);
            this._vmLibraryProjectFilesWriter = new CodeGeneratingCodeWriter(_options);
        }
        protected CodeGeneratingCodeWriter Writer
        {
            get
            {
                return this._writer;
            }
        }
        protected CodeGeneratingCodeWriter VmPropsWriter
        {
            get
            {
                return this._vmPropsWriter;
            }
        }
        protected CodeGeneratingImportManager VmImportsWriter
        {
            get
            {
                return this._vmImportsWriter;
            }
        }
        /// <summary>
        /// Replacing this before EmitData changes which manager is stored under "vmLibraryImports".
        /// </summary>
        protected CodeGeneratingImportManager VmLibraryImportsWriter
        {
            get
            {
                return this._vmLibraryImportsWriter;
            }
            set
            {
                this._vmLibraryImportsWriter = value;
            }
        }
        protected CodeGeneratingCodeWriter VmLibraryProjectFileWriter
        {
            get
            {
                return this._vmLibraryProjectFilesWriter;
            }
            set
            {
                this._vmLibraryProjectFilesWriter = value;
            }
        }

        /// <summary>
        /// The base implementation yields null for every property type and value.
        /// </summary>
        protected virtual string GetPropertyValueString(CodeGeneratingComponentRendererDataEmitterPropertyType type, JsonDictionaryValue jsonVal)
        {
            return null;
        }

        /// <summary>
        /// Suffix appended to a library item's key to name its generated file; empty by default, so
        /// the file name is just the key.
        /// </summary>
        protected virtual string Extension
        {
            get
            {
                return "";
            }
        }

        /// <summary>
        /// Used in place of Extension only for JsonFile library items; for example, key "stocks"
        /// gives "stocks.json".
        /// </summary>
        protected virtual string JsonExtension
        {
            get
            {
                return ".json";
            }
        }

        /// <summary>
        /// When true, CDN-located library items still get a generated data file; otherwise they
        /// only get a view-model property.
        /// </summary>
        protected virtual bool RequiresDataTypesForCDN
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Runs in two phases, then publishes results. A null refs skips only the first phase; the
        /// library-binding phase and the final result entries still happen. Any non-null refs that
        /// is not a JsonDictionaryObject makes the cast below throw.
        /// </summary>
        public void EmitData(JsonDictionaryItem refs)
        {
            if (refs != null)
            {
                JsonDictionaryObject jsonObj = (JsonDictionaryObject)refs;
                string[] keys = jsonObj.GetKeys();
                foreach (string key in keys)
                {
                    JsonDictionaryItem itemJson = jsonObj[key];

                    // Top-level scalars become primitive view-model properties with no data
                    // emitted.
                    if (itemJson is JsonDictionaryValue)
                    {
                        JsonDictionaryValue valObj = (JsonDictionaryValue)itemJson;
                        this.EmitVMPrimitiveProperty(key, valObj);
                    }
                    else if (itemJson is JsonDictionaryArray)
                    {
                        // Inline arrays from refs always use the Code location and have no library
                        // content, so the array property gets null content.
                        CodeGenerationLibraryItemContentLocation location = CodeGenerationLibraryItemContentLocation.Code;
                        JsonDictionaryArray jsonArray = (JsonDictionaryArray)itemJson;
                        this.EmitNamedData(location, key, jsonArray, this.Writer, this.VmImportsWriter);
                        this.EmitVMArrayProperty(key, location, null);
                    }
                    else
                    {
                        // Anything that is neither a value nor an array is treated as an object,
                        // and its own keys define the shape.
                        JsonDictionaryObject itemObj = (JsonDictionaryObject)itemJson;
                        string[] propertyNames = GetPropertyNames(itemObj);
                        CodeGeneratingComponentRendererDataEmitterPropertyType[] propertyTypes = GetPropertyTypes(itemObj);


                        // The root type comes first, followed by nested types depth-first, so each
                        // is emitted into the shared Writer in that order.
                        List<CodeGeneratingComponentRendererDataEmitterItemType> itemTypes = GetItemTypes(ToTypeName(key, true), ToTypeName(key, false), propertyNames, propertyTypes);
                        foreach (CodeGeneratingComponentRendererDataEmitterItemType itemType in itemTypes)
                        {
                            this.EmitItemType(itemType, this.Writer, this.VmImportsWriter);
                        }

                        this.EmitVMSubObjectProperty(key, propertyNames, propertyTypes, itemObj);
                    }
                }
            }

            // Several bindings can name the same library item; this set makes sure each item
            // produces only one file.
            HashSet<string> seenLibraryItems = new HashSet<string>();

            for (int i = 0; i < _result.TrackedBindings.Count; i++)
            {
                CodeGenerationItemBuilderPropertyInfo binding = _result.TrackedBindings[i];
                // Only bindings that reference a source and carry no literal value need library
                // data.
                if (binding.SourceRef != null && binding.Value == null)
                {
                    if (this._options.Library != null && this._options.Library.HasItem(binding.SourceRef.Name))
                    {
                        if (!seenLibraryItems.Contains(binding.SourceRef.Name))
                        {
                            seenLibraryItems.Add(binding.SourceRef.Name);

                            // Each library item gets its own writer and import manager, kept
                            // separate from the shared view-model ones.
                            CodeGeneratingCodeWriter newFileWriter = new CodeGeneratingCodeWriter(this._options);
                            CodeGeneratingImportManager newFileImportsWriter = new CodeGeneratingImportManager();

                            CodeGenerationLibraryItem item = this._options.Library.GetItem(binding.SourceRef.Name);

                            // This may change to JsonExtension in the JsonFile case, which changes
                            // the file name registered below.
                            string extension = this.Extension;

                            if (item.Type == LibraryItemType.DataSource)
                            {
                                string key = item.Name;
                                CodeGenerationLibraryItemContent content = item.GetContentForPlatform(_result.Platform);
                                // The location comes from the platform configuration and falls
                                // back to Code when there is none.
                                if (content.IsJson)
                                {
                                    CodeGenerationLibraryItemContentConfiguration config = item.GetConfigForPlatform(this._result.Platform);

                                    CodeGenerationLibraryItemContentLocation location = CodeGenerationLibraryItemContentLocation.Code;
                                    if (config != null)
                                    {
                                        location = config.Location;
                                    }

                                    switch (location)
                                    {
                                        case CodeGenerationLibraryItemContentLocation.Code:
                                        {
                                            // The content must parse to a JSON array, because the
                                            // cast throws otherwise. Only parsed data is wrapped
                                            // in the library file start and end hooks.
                                            JsonDictionaryParser parser = new JsonDictionaryParser();
                                            JsonDictionaryArray arrItem = (JsonDictionaryArray)parser.Parse(content.Content);
                                            this.EmitLibraryFileStart(newFileWriter);
                                            this.EmitNamedData(location, key, arrItem, newFileWriter, newFileImportsWriter);
                                            this.EmitLibraryFileEnd(newFileWriter);
                                            this.EmitVMArrayProperty(key, location, content);
                                            break;
                                        }
                                        // Nothing is written to the new file writer here, yet its
                                        // empty text is still registered as a file after the
                                        // switch.
                                        case CodeGenerationLibraryItemContentLocation.CDNSkipHydrate:
                                            this.EmitVMArrayProperty(key, location, content);
                                            break;
                                        case CodeGenerationLibraryItemContentLocation.CDN:
                                            if (this.RequiresDataTypesForCDN)
                                            {
                                                JsonDictionaryParser parser = new JsonDictionaryParser();
                                                JsonDictionaryArray arrItem = (JsonDictionaryArray)parser.Parse(content.Content);
                                                this.EmitLibraryFileStart(newFileWriter);
                                                this.EmitNamedData(location, key, arrItem, newFileWriter, newFileImportsWriter);
                                                this.EmitLibraryFileEnd(newFileWriter);
                                            }
                                            this.EmitVMArrayProperty(key, location, content);
                                            break;
                                        // The raw JSON is copied verbatim into the file. The file
                                        // name passed to the imports hook uses JsonExtension,
                                        // matching the name registered after the switch.
                                        case CodeGenerationLibraryItemContentLocation.JsonFile:
                                            this.EmitVMArrayProperty(key, location, content);
                                            // here the content is the json file
                                            string json = content.Content;
                                            extension = this.JsonExtension;
                                            this.AddImportsForRawJsonFile(key, key + extension, newFileImportsWriter);
                                            newFileWriter.Write(json);
                                            break;
                                    }
                                }
                                else
                                {
                                    // here the content is the code file
                                    string code = content.Content;
                                    this.AddImportsForRawFile(key, newFileImportsWriter);
                                    newFileWriter.Write(code);
                                    this.EmitVMArrayProperty(key, CodeGenerationLibraryItemContentLocation.Code, content);
                                }
                                // Gives overrides a chance to use the per-file imports before the
                                // file text is stored under key plus extension.
                                this.CollectNewFileImports(key, newFileImportsWriter);
                                _result.AddContainerNewFileResult(key + extension, newFileWriter.ToString());
                            }

                        }
                    }
                }

            }

            // Publishing happens after both phases, so anything written through the hooks during
            // either phase is included.
            _result.AddContainerResult("vmProperties", this.VmPropsWriter.ToString());
            _result.AddImportResult("vmImports", this.VmImportsWriter);
            _result.AddImportResult("vmLibraryImports", this.VmLibraryImportsWriter);
            _result.AddContainerResult("vmLibraryProjectFiles", this.VmLibraryProjectFileWriter.ToString());
            _result.AddContainerResult("vmData", this.Writer.ToString());
        }

        /// <summary>
        /// Called only after generated data for a library file, never around raw copied content.
        /// </summary>
        protected virtual void EmitLibraryFileEnd(CodeGeneratingCodeWriter newFileWriter)
        {
        }

        protected virtual void EmitLibraryFileStart(CodeGeneratingCodeWriter newFileWriter)
        {
        }

        /// <summary>
        /// Called once per library item file, after its content is written.
        /// </summary>
        protected virtual void CollectNewFileImports(string key, CodeGeneratingImportManager newFileImportsWriter)
        {
        }

        protected virtual void AddImportsForRawFile(string key, CodeGeneratingImportManager newFileImportsWriter)
        {
        }

        protected virtual void AddImportsForRawJsonFile(string key, string file, CodeGeneratingImportManager newFileImportsWriter)
        {
        }

        /// <summary>
        /// Receives the object's key order, its inferred property types, and the raw object, for
        /// reading actual values.
        /// </summary>
        protected virtual void EmitVMSubObjectProperty(string key, string[] propertyNames, CodeGeneratingComponentRendererDataEmitterPropertyType[] propertyTypes, JsonDictionaryObject itemObj)
        {
        }

        /// <summary>
        /// libraryItem is null for arrays that come inline from refs, and non-null for library data
        /// sources.
        /// </summary>
        protected virtual void EmitVMArrayProperty(string key, CodeGenerationLibraryItemContentLocation location, CodeGenerationLibraryItemContent libraryItem)
        {
        }

        protected virtual void EmitVMPrimitiveProperty(string key, JsonDictionaryValue val)
        {
        }

        /// <summary>
        /// Does nothing for non-array data and for null or empty arrays. The shape comes from one
        /// representative item. Every item is then passed to AddDataItem with its index, including
        /// nulls and items shaped differently from the representative, so overrides must cope with
        /// those.
        /// </summary>
        public void EmitNamedData(CodeGenerationLibraryItemContentLocation location, string refName, JsonDictionaryItem data, CodeGeneratingCodeWriter typeWriter, CodeGeneratingImportManager importsWriter)
        {
            if (data is JsonDictionaryArray)
            {
                // the first non-null array item with fully known property types determines the data structure.
                JsonDictionaryArray arr = (JsonDictionaryArray)data;
                if(arr.Items == null || arr.Items.Length == 0)
                {
                    return;
                }

                JsonDictionaryItem representativeItem = this.GetRepresentativeItem((arr.Items));
                // A representative is always an object, so arrays of plain values, or arrays with
                // no qualifying object, emit nothing, not even StartData.
                if (representativeItem != null)
                {
                    string[] propertyNames = GetPropertyNames(representativeItem);
                    CodeGeneratingComponentRendererDataEmitterPropertyType[] propertyTypes = GetPropertyTypes(representativeItem);

                    if (propertyNames != null)
                    { 
                        StartData(location, refName, propertyNames, propertyTypes, typeWriter, importsWriter);
                        for (int i = 0; i < arr.Items.Length; i++)
                        {
                            AddDataItem(location, refName, propertyNames, propertyTypes, arr.Items[i], i, typeWriter);
                        }
                        EndData(location, refName, propertyNames, propertyTypes, typeWriter);
                    }
                }
            }
        }

        protected virtual void EndData(CodeGenerationLibraryItemContentLocation location, string refName, string[] propertyNames, CodeGeneratingComponentRendererDataEmitterPropertyType[] propertyTypes, CodeGeneratingCodeWriter typeWriter)
        {
        }

        protected virtual void EmitItemType(CodeGeneratingComponentRendererDataEmitterItemType itemType, CodeGeneratingCodeWriter typeWriter, CodeGeneratingImportManager importsWriter)
        {
        }

        /// <summary>
        /// Recursively flattens a shape into a list of types, all sharing dataName. For example,
        /// typeName "Sales" with property "region" as an object and "orders" as an array of objects
        /// yields Sales, Sales_region and Sales_ordersItem, assuming the default ToTypeName. Empty
        /// arrays and arrays with no object representative have no sub-shape and add no type.
        /// </summary>
        protected virtual List<CodeGeneratingComponentRendererDataEmitterItemType> GetItemTypes(string typeName, string dataName, string[] propertyNames, CodeGeneratingComponentRendererDataEmitterPropertyType[] propertyTypes)
        {
            List<CodeGeneratingComponentRendererDataEmitterItemType> types = new List<CodeGeneratingComponentRendererDataEmitterItemType>();

            CodeGeneratingComponentRendererDataEmitterItemType currentType = new CodeGeneratingComponentRendererDataEmitterItemType();
            currentType.Name = typeName;
            currentType.DataName = dataName;
            currentType.PropertyNames = propertyNames;
            currentType.PropertyTypes = propertyTypes;
            types.Add(currentType);

            for (int i = 0; i < propertyNames.Length; i++)
            {
                string propName = propertyNames[i];
                CodeGeneratingComponentRendererDataEmitterPropertyType propType = propertyTypes[i];
                if (propType.IsSubObject)
                {
                    List<CodeGeneratingComponentRendererDataEmitterItemType> nestedTypes = GetItemTypes(ToTypeName(typeName, false) + "_" + propName, dataName, propType.SubObjectPropertyNames, propType.SubObjectPropertyTypes);
                    types.AddRange(nestedTypes);
                }
                else if (propType.IsArray && propType.SubObjectPropertyNames != null)
                {
                    List<CodeGeneratingComponentRendererDataEmitterItemType> nestedTypes = GetItemTypes(ToTypeName(typeName, false) + "_" + propName + "Item", dataName, propType.SubObjectPropertyNames, propType.SubObjectPropertyTypes);
                    types.AddRange(nestedTypes);
                }
            }

            return types;
        }

        protected virtual void AddDataItem(CodeGenerationLibraryItemContentLocation location, string refName, string[] propertyNames, CodeGeneratingComponentRendererDataEmitterPropertyType[] propertyTypes, JsonDictionaryItem jsonDictionaryItem, int i, CodeGeneratingCodeWriter typeWriter)
        {
        }

        protected virtual void StartData(CodeGenerationLibraryItemContentLocation location, string refName, string[] propertyNames, CodeGeneratingComponentRendererDataEmitterPropertyType[] propertyTypes, CodeGeneratingCodeWriter typeWriter, CodeGeneratingImportManager importsWriter)
        {
        }

        /// <summary>
        /// Returns null for anything that is not an object. Otherwise it returns one entry per key,
        /// in GetKeys order, matching GetPropertyNames on the same object index by index. Objects
        /// recurse into their own shape, arrays take the shape of their own representative item,
        /// and values record their JSON type.
        /// </summary>
        private CodeGeneratingComponentRendererDataEmitterPropertyType[] GetPropertyTypes(JsonDictionaryItem representativeItem)
        {
            List<CodeGeneratingComponentRendererDataEmitterPropertyType> propertyTypesDict = new List<CodeGeneratingComponentRendererDataEmitterPropertyType>();

            if (representativeItem is JsonDictionaryObject)
            {
                JsonDictionaryObject obj = (JsonDictionaryObject)representativeItem;
                string[] propertyNames = obj.GetKeys();
                foreach (string propertyName in propertyNames)
                {
                    JsonDictionaryItem itemObj = obj[propertyName];
                    CodeGeneratingComponentRendererDataEmitterPropertyType propType = new CodeGeneratingComponentRendererDataEmitterPropertyType();
                    if (itemObj is JsonDictionaryObject)
                    {
                        propType.IsSubObject = true;
                        string[] subPropNames = GetPropertyNames(itemObj);
                        CodeGeneratingComponentRendererDataEmitterPropertyType[] subPropTypes = GetPropertyTypes(itemObj);
                        propType.SubObjectPropertyNames = subPropNames;
                        propType.SubObjectPropertyTypes = subPropTypes;
                    }
                    else if (itemObj is JsonDictionaryArray)
                    {
                        propType.IsArray = true;
                        JsonDictionaryArray arr = (JsonDictionaryArray)itemObj;
                        // An empty array is marked as an array but gets no sub-shape, so
                        // GetItemTypes creates no item type for it.
                        if (arr.Items != null && arr.Items.Length != 0)
                        {
                            // This recurses through GetRepresentativeItem, which calls
                            // GetPropertyTypes on each candidate, so deeply nested arrays are
                            // scanned repeatedly.
                            JsonDictionaryItem representativeArrayItem = GetRepresentativeItem(arr.Items);
                            string[] subPropNames = GetPropertyNames(representativeArrayItem);
                            CodeGeneratingComponentRendererDataEmitterPropertyType[] subPropTypes = GetPropertyTypes(representativeArrayItem);
                            propType.SubObjectPropertyNames = subPropNames;
                            propType.SubObjectPropertyTypes = subPropTypes;
                        }
                    }
                    else
                    {
                        JsonDictionaryValue valObj = (JsonDictionaryValue)itemObj;
                        propType.JsonType = valObj.Type;
                    }
                    propertyTypesDict.Add(propType);
                }
                return propertyTypesDict.ToArray();
            }
            return null;
        }

        private string[] GetPropertyNames(JsonDictionaryItem representativeItem)
        {
            if (representativeItem is JsonDictionaryObject)
            {
                JsonDictionaryObject obj = (JsonDictionaryObject)representativeItem;
                return obj.GetKeys();
            }
            return null;
        }

        /// <summary>
        /// Returns the first non-null object whose every property type reports IsComplete, or null
        /// if none does. An empty object has zero property types and so qualifies immediately.
        /// </summary>
        private JsonDictionaryItem GetRepresentativeItem(JsonDictionaryItem[] items)
        {
            // Represent types based on the first non-null array item whose property types are all complete.
            for (int i = 0; i < items.Length; i++)
            {
                if (items[i] != null)
                {
                    CodeGeneratingComponentRendererDataEmitterPropertyType[] propertyTypes = GetPropertyTypes(items[i]);
                    if (propertyTypes != null)
                    {
                        bool allComplete = true;
                        for (int j = 0; j < propertyTypes.Length; j++)
                        {
                            if(!propertyTypes[j].IsComplete())
                            {
                                allComplete = false;
                            }
                        }
                        if(allComplete)
                        {
                            return items[i];
                        }
                    }
                }
            }

            return null;
        }

        
    }
}
