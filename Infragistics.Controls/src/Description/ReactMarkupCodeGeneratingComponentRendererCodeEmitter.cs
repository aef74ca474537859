/*
 * Generates React JSX markup for a component tree, plus the TypeScript class members that the
 * markup refers to. Callers drive it one element at a time. BeginType opens a "<Name" tag and
 * raises the indent, EmitProperty appends attributes, StartSubProperties closes the opening tag
 * with ">", EmitSubProperty emits child builders back through this same emitter, and EndType
 * writes the closing tag. Alongside this, fields, lazy getters and the root's ref callback go to
 * BindingFieldsWriter, and bind statements go to BindingInitCodeWriter. The two name sets last as
 * long as the emitter, so a field, bind line or import is written once however many elements share
 * it.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Infragistics.Controls.Description
{
    internal class ReactMarkupCodeGeneratingComponentRendererCodeEmitter :
        CodeGeneratingComponentRendererCodeEmitter
    {
        /// <summary>
        /// Names that already have a class field or a bind line. BeginType and GetEventReference
        /// share this set, so if an element name equals a handler name, only the first of the two
        /// outputs is written.
        /// </summary>
        private HashSet<string> _boundItems = new HashSet<string>();
        /// <summary>
        /// Type names already passed to AddTypeImport, so many elements of one type trigger a
        /// single import.
        /// </summary>
        private HashSet<string> _imports = new HashSet<string>();
        public ReactMarkupCodeGeneratingComponentRendererCodeEmitter(CodeGenerationRendererOptions options, CodeGeneratingRendererResult result)
            : base(options, result)
        {

        }
        /// <summary>
        /// Returns "{null}" for a missing value; otherwise the result is a joined list whose form
        /// depends on the metadata. The casts below need Value to be an object[].
        /// </summary>
        protected override string GetArrayLiteral(TypeDescriptionContext context, CodeGenerationItemBuilderPropertyInfo val)
        {
            if (val.Value == null)
            {
                return "{null}";
            }

            // A DoubleCollection is written as bare comma-separated numbers with no brackets, e.g.
            // 1, 2.5 and 3 give "1, 2.5, 3"; a null element leaves an empty slot.
            if (val.MetaData != null && val.MetaData.KnownType == TypeDescriptionWellKnownType.DoubleCollection)
            {
                object[] arr = (object[])val.Value;
                string result = "";
                for (int i = 0; i < arr.Length; i++)
                {

                    if (i > 0)
                    {
                        result += ", ";
                    }
                    result += arr[i]?.ToString();
                }
                return result;

            }

            // Any other array becomes a bracketed literal. With SpecificExternalType "int" or
            // "double", elements stay unquoted, as in [1, 2]; otherwise each element's text is
            // quoted, so a and b give ["a", "b"].
            object[] objArr = (object[])val.Value;
            string r = "[";
            for (int i = 0; i < objArr.Length; i++)
            {
                if (i > 0)
                {
                    r += ", ";
                }

                if (val.MetaData != null)
                {
                    if (val.MetaData.SpecificExternalType == "int" || val.MetaData.SpecificExternalType == "double")
                    {
                        r += objArr[i].ToString(); 
                        continue;
                    }
                }

                r += "\"" + objArr[i].ToString() + "\"";
            }
            r += "]";

        
            return r;
        }

        protected override bool IsCodeBehind
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Emits a cached getter for a value that needs construction code. The private field starts
        /// at null. On the first read, the getter runs codeBlock and stores the variable it
        /// created; later reads return the stored object. The stored variable is spelled exactly as
        /// name, so codeBlock has to declare it. The caller gets the Pascal-cased name, while the
        /// field and getter use the camel-cased one.
        /// </summary>
        protected override string EmitConvertedCodeField(TypeDescriptionContext context, CodeGenerationItemBuilder item, string codeBlock, string name)
        {
            name = base.EmitConvertedCodeField(context, item, codeBlock, name);
            string itemType = item.GetPlatformItemType();


            BindingFieldsWriter.WriteLine("private  _" + CodeGeneratingComponentRenderer.Camelify(name) + ": " + itemType + " | null = null;");
            BindingFieldsWriter.WriteLine("public get " + CodeGeneratingComponentRenderer.Camelify(name) + "(): " + itemType + " {");
            BindingFieldsWriter.IncreaseIndent();
            BindingFieldsWriter.WriteLine("if (this._" + CodeGeneratingComponentRenderer.Camelify(name) + " == null)");
            BindingFieldsWriter.WriteLine("{");
            BindingFieldsWriter.IncreaseIndent();
            BindingFieldsWriter.WriteCode(codeBlock);
            BindingFieldsWriter.WriteLine("this._" + CodeGeneratingComponentRenderer.Camelify(name) + " = " + name + ";");
            BindingFieldsWriter.DecreaseIndent();
            BindingFieldsWriter.WriteLine("}");
            BindingFieldsWriter.WriteLine("return this._" + CodeGeneratingComponentRenderer.Camelify(name) + ";");
            BindingFieldsWriter.DecreaseIndent();
            BindingFieldsWriter.WriteLine("}");
            return CodeGeneratingComponentRenderer.Pascalify(name);
        }


        /// <summary>
        /// Emits a cached getter that builds an array on its first read. It declares an empty
        /// camel-named local, runs each item's code block, pushes that item's SuggestedRootName,
        /// and stores the array in the private field.
        /// </summary>
        protected override string EmitConvertedCodeFieldFromArray(CodeGenerationItemBuilderPropertyInfo val, TypeDescriptionContext context, List<CodeGenerationItemBuilder> items, List<string> codeBlocks, string name)
        {
            name = base.EmitConvertedCodeFieldFromArray(val, context, items, codeBlocks, name);

            string itemType = null;
            // The array type comes from the first item alone, e.g. a first item whose platform
            // type is IgrFoo gives IgrFoo[]; later items do not affect it.
            if (items.Count > 0)
            {
                itemType = items[0].GetPlatformItemType() + "[]";

            }
            else
            {
                // With no items, the declared external element type is used instead, so
                // val.MetaData must be non-null on this path, and the getter returns an empty
                // array.
                string specificType = val.MetaData.SpecificExternalType;
                itemType = CodeGenerationItemBuilder.GetItemTypeHelper(Result.Platform, specificType, context, ComponentPrefix, ComponentSuffix) + "[]";
            }

            BindingFieldsWriter.WriteLine("private _" + CodeGeneratingComponentRenderer.Camelify(name) + ": " + itemType + " | null = null;");
            BindingFieldsWriter.WriteLine("public get " + CodeGeneratingComponentRenderer.Camelify(name) + "(): " + itemType + " {");
            BindingFieldsWriter.IncreaseIndent();
            BindingFieldsWriter.WriteLine("if (this._" + CodeGeneratingComponentRenderer.Camelify(name) + " == null)");
            BindingFieldsWriter.WriteLine("{");
            BindingFieldsWriter.IncreaseIndent();
            BindingFieldsWriter.WriteCode("let " + CodeGeneratingComponentRenderer.Camelify(name) + ": " + itemType + " = [];");


            // codeBlocks is read by the same index as items, so it needs at least items.Count
            // entries. Each block comes before its push, e.g. items with root names a1 and b1
            // produce block A, push(a1), block B, push(b1).
            for (int i = 0; i < items.Count; i++)
            {
                BindingFieldsWriter.WriteCode(codeBlocks[i]);
                BindingFieldsWriter.WriteCode(CodeGeneratingComponentRenderer.Camelify(name) + ".push(" + items[i].SuggestedRootName + ")");
            }

            BindingFieldsWriter.WriteLine("this._" + CodeGeneratingComponentRenderer.Camelify(name) + " = " + CodeGeneratingComponentRenderer.Camelify(name) + ";");
            BindingFieldsWriter.DecreaseIndent();
            BindingFieldsWriter.WriteLine("}");
            BindingFieldsWriter.WriteLine("return this._" + CodeGeneratingComponentRenderer.Camelify(name) + ";");
            BindingFieldsWriter.DecreaseIndent();
            BindingFieldsWriter.WriteLine("}");


            return CodeGeneratingComponentRenderer.Pascalify(name);

        }

        protected override CodeGeneratingComponentRendererCodeEmitter GetCodeBehindEmitter(CodeGenerationRendererOptions options, CodeGeneratingRendererResult result)
        {
            return new ReactCodeBehindCodeGeneratingComponentRendererCodeEmitter(options, result);
        }

        protected override bool UseRgba
        {
            get
            {
                return true;
            }
        }

        /// <summary>
        /// GetAnonName strips this prefix from type names, and WebImportsHalper removes it before
        /// the package metadata lookup.
        /// </summary>
        protected override string Prefix
        {
            get
            {
                return "Igr"; 
            }
        }

        /// <summary>
        /// Opens an element and registers it. The tag is left open for attributes and the indent is
        /// raised; StartSubProperties later writes the "&gt;". A new type name is imported once,
        /// and a new element name gets one typed class field.
        /// </summary>
        public override void BeginType(string typeName, string originalType, TypeDescriptionContext context)
        {
            base.BeginType(typeName, originalType, context);

            Writer.WriteLine("<" + ToMarkupName(typeName));
            Writer.IncreaseIndent();

            if (!_imports.Contains(CurrentTypeName))
            {
                _imports.Add(CurrentTypeName);
                AddTypeImport(CurrentTypeName);
            }

            if (!_boundItems.Contains(CurrentName))
            {
                _boundItems.Add(CurrentName);
                BindingFieldsWriter.WriteLine("private " + CodeGeneratingComponentRenderer.Camelify(CurrentName) + ": " + CurrentTypeName);

                // Only the root gets a ref callback. EmitProperty writes ref={this.<name>Ref} for
                // the root's name property. The bind line in init code keeps this pointing at the
                // component when React calls the callback.
                if (IsRoot)
                {
                    BindingFieldsWriter.WriteLine("private " + CodeGeneratingComponentRenderer.Camelify(CurrentName) + "Ref(r: " + CurrentTypeName + ") {");
                    BindingFieldsWriter.IncreaseIndent();
                    BindingFieldsWriter.WriteLine("this." + CodeGeneratingComponentRenderer.Camelify(CurrentName) + " = r;");
                    // setState({}) triggers a re-render once React hands over the element, so
                    // render output that reads the field sees it set.
                    BindingFieldsWriter.WriteLine("this.setState({});");   
                    BindingFieldsWriter.DecreaseIndent();
                    BindingFieldsWriter.WriteLine("}");
                    BindingInitCodeWriter.WriteLine("this." + CodeGeneratingComponentRenderer.Camelify(CurrentName) + "Ref = this." + CodeGeneratingComponentRenderer.Camelify(CurrentName) + "Ref.bind(this);");
                }

            }
        }

        /// <summary>
        /// Drops a trailing "Component" and Pascal-cases the rest, e.g. IgrDataChartComponent is
        /// cut to IgrDataChart first. BeginType and EndType both use this, so the opening and
        /// closing tags match.
        /// </summary>
        private string ToMarkupName(string typeName)
        {
            if (typeName.EndsWith("Component"))
            {
                typeName = typeName.Substring(0, typeName.Length - ("Component".Length));
            }

            return CodeGeneratingComponentRenderer.Pascalify(typeName);
        }

        /// <summary>
        /// The empty WriteLine calls end the previous attribute, which EmitProperty writes without
        /// a line break.
        /// </summary>
        public override void StartSubProperties()
        {

            // A non-root element with no name of its own gets a generated name attribute; the root
            // never gets one here.
            if (!IsRoot && !this.HasCurrentName)
            {
                string name = GetAnonName();
                Writer.WriteLine("");
                Writer.WriteLine("name=\"" + name + "\"");
            }

            // The indent drops back to the tag's level for ">", then rises again for the children
            // that follow.
            Writer.DecreaseIndent();
            Writer.WriteLine(">");
            Writer.IncreaseIndent();

        }

        /// <summary>
        /// Removes every occurrence of Prefix and "Component" from the type name, camel-cases the
        /// rest, and passes it through Result.Decollide; e.g. IgrLegendComponent is reduced to
        /// Legend before Camelify.
        /// </summary>
        private string GetAnonName()
        {
            string name = CodeGeneratingComponentRenderer.Camelify(CurrentTypeName.Replace(this.Prefix, "").Replace("Component", ""));
            name = Result.Decollide(name);
            return name;

        }

        /// <summary>
        /// SourceRef must be non-null. On first use, a named handler gets a bind line in init code
        /// so it keeps this when called back. The result is this.&lt;handler&gt;; an empty or null
        /// name gives "null".
        /// </summary>
        protected override string GetEventReference(CodeGenerationItemBuilderPropertyInfo val)
        {
            if (!string.IsNullOrEmpty(val.SourceRef.Name))
            {
                TrackBinding(val);

                if (!_boundItems.Contains(val.SourceRef.Name))
                {
                    _boundItems.Add(val.SourceRef.Name);
                    BindingInitCodeWriter.WriteLine("this." + CodeGeneratingComponentRenderer.Camelify(val.SourceRef.Name) + " = this." + CodeGeneratingComponentRenderer.Camelify(val.SourceRef.Name) + ".bind(this);");
                }

                return "this." + CodeGeneratingComponentRenderer.Camelify(val.SourceRef.Name);

            }
            return GetNullString();
        }

        /// <summary>
        /// Lowers the indent raised by StartSubProperties, writes a closing tag with the opening
        /// tag's name, and only then lets the base finish the type.
        /// </summary>
        public override void EndType(string typeName)
        {
            Writer.DecreaseIndent();
            Writer.WriteLine("</" + ToMarkupName(typeName) + ">");
            base.EndType(typeName);
        }

        /// <summary>
        /// Writes one attribute of the open tag by one of three routes: a name binding, an ordinary
        /// attribute, or a ref for the root's name property. When simplePropCount &gt; 0, a new
        /// line starts, so each attribute after the first sits on its own line.
        /// </summary>
        public override void EmitProperty(int simplePropCount, string prop, CodeGenerationItemBuilderPropertyInfo val, TypeDescriptionContext context)
        {
            string valueAsString = GetValueAsString(context, val, true);

            string p = CodeGeneratingComponentRenderer.Camelify(prop);

            // A property with a name binding is written by name, not value: a property xAxis whose
            // source is named axis1 gives xAxisName="axis1", or xAxisName={null} when the source
            // has no name.
            if (val.MetaData != null && context.HasNameBinding(val.MetaData.OwningType, CodeGeneratingComponentRenderer.Pascalify(val.MetaData.PropertyName))
                                    && IsBinding(context, val))
            {
                TrackBinding(val);
                if (simplePropCount > 0)
                {
                    Writer.WriteLine("");
                }
                if (val.SourceRef == null || val.SourceRef.Name == null)
                {
                    Writer.Write(p + "Name={null}");
                    return;
                }
                Writer.Write(p + "Name=\"" + val.SourceRef.Name + "\"");
                return;
            }

            if (!(p == "name" && IsRoot))
            {


                // Array values are JSX expressions, so they get braces instead of quotes, e.g. [1,
                // 2] becomes {[1, 2]}.
                bool arrayHack = val.MetaData != null && val.MetaData.KnownType == TypeDescriptionWellKnownType.Array;

                if (IsBinding(context, val))
                {
                    TrackBinding(val);

                    // Binding text is camel-cased and gets a this. prefix unless it is "null" or
                    // already starts with this., e.g. a binding to handler becomes {this.handler}.
                    string bindingText = CodeGeneratingComponentRenderer.Camelify(valueAsString);
                    if (bindingText != "null" && !bindingText.StartsWith("this."))
                    {
                        bindingText = "this." + bindingText;
                    }
                    valueAsString = "{" + bindingText + "}";

                }
                else if (arrayHack)
                {
                    valueAsString = "{" + valueAsString + "}";
                }

                if (simplePropCount > 0)
                {
                    Writer.WriteLine("");
                }
                Writer.Write(p);
                Writer.Write("=");
                if (!IsBinding(context, val) && !arrayHack)
                {
                    Writer.Write("\"");
                }
                Writer.Write(valueAsString);
                if (!IsBinding(context, val) && !arrayHack)
                {
                    Writer.Write("\"");
                }
                simplePropCount++;
            }

            // Pairs with the ref callback that BeginType declares, e.g. a root named chart gives
            // ref={this.chartRef}.
            if (p == "name" && IsRoot)
            {
                if (simplePropCount > 0)
                {
                    Writer.WriteLine("");
                }
                Writer.Write("ref={this." + CodeGeneratingComponentRenderer.Camelify(GetValueAsString(context, val, true)) + "Ref}");
            }

        }

        /// <summary>
        /// val.Value must be a CodeGenerationSpecialValue. Each case, default included, returns the
        /// wrapped Value unchanged, so colors and font settings reach the markup as given.
        /// </summary>
        protected override object ResolveSpecialValue(CodeGenerationItemBuilderPropertyInfo val)
        {

            CodeGenerationSpecialValue specialVal = (CodeGenerationSpecialValue)val.Value;

            switch (specialVal.Type)
            {
                case CodeGenerationSpecialValueType.Color:
                    return specialVal.Value;

                case CodeGenerationSpecialValueType.FontFamily:
                    return specialVal.Value;

                case CodeGenerationSpecialValueType.FontStyles:
                    return specialVal.Value;

                case CodeGenerationSpecialValueType.FontWeights:
                    return specialVal.Value;

                default:
                    return specialVal.Value;

            }
        }

        /// <summary>
        /// EmitProperty compares binding text against this literal to skip the this. prefix, and
        /// GetEventReference returns it for an unnamed handler.
        /// </summary>
        protected override string GetNullString()
        {
            return "null";
        }

        /// <summary>
        /// Matches the this.&lt;name&gt; field that BeginType declares for an element with that
        /// name; SourceRef must be non-null.
        /// </summary>
        protected override string GetElementBinding(CodeGenerationItemBuilderPropertyInfo val)
        {
            return "this." + CodeGeneratingComponentRenderer.Camelify(val.SourceRef.Name);
        }

        protected override string GetRefBinding(CodeGenerationItemBuilderPropertyInfo val)
        {
            return "this." + CodeGeneratingComponentRenderer.Camelify(val.SourceRef.Name);
        }

        /// <summary>
        /// Each CodeGenerationItemBuilder in a Collection value, or a single builder value, is
        /// emitted through this same emitter, so it nests inside the current tag. Non-builder items
        /// are skipped, other values write nothing, and val.MetaData must be non-null.
        /// </summary>
        public override void EmitSubProperty(int subPropCount, string prop, CodeGenerationItemBuilderPropertyInfo val, TypeDescriptionContext context)
        {

            if (val.MetaData.KnownType == TypeDescriptionWellKnownType.Collection)
            {
                System.Collections.IList list = val.Value as System.Collections.IList;
                if (list != null)
                {
                    foreach (object item in list)
                    {
                        if (item is CodeGenerationItemBuilder)
                        {
                            ((CodeGenerationItemBuilder)item).Emit(this, false);
                        }
                    }
                }
            }
            else if (val.Value is CodeGenerationItemBuilder)
            {
                ((CodeGenerationItemBuilder)val.Value).Emit(this, false);
            }
        }

        protected override void CollectImportsOverride(TypeDescriptionContext context, List<string> importedTypes, CodeGeneratingImportManager imports)
        {
            base.CollectImportsOverride(context, importedTypes, imports);

            WebImportsHalper.CollectImportsOverride(Result, PlatformLower, PackageName, Prefix, context, importedTypes, imports);
        }

    }
}
