/*
 * Generates Web Components HTML markup, with tag and attribute names passed through Spinalify, and
 * moves every bound property into TypeScript. Plain properties become quoted attributes, and a
 * name property also yields a matching id. For a bound property, init code first looks the element
 * up into a field: by getElementById when it is named, or by tag for an unnamed root.
 * BindingCodeWriter then assigns the property or adds an event listener. Tags open in BeginType,
 * close their opening tag in StartSubProperties and end in EndType, and the two name sets keep
 * each field, lookup and import to one per name.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Infragistics.Controls.Description
{
    internal class WebComponentsMarkupCodeGeneratingComponentRendererCodeEmitter :
        CodeGeneratingComponentRendererCodeEmitter
    {
        /// <summary>
        /// Names that already have a field and element lookup, or a bind line; BeginType,
        /// EmitProperty and GetEventReference all check it, so each name is declared once.
        /// </summary>
        private HashSet<string> _boundItems = new HashSet<string>();
        /// <summary>
        /// Type names already passed to AddTypeImport.
        /// </summary>
        private HashSet<string> _imports = new HashSet<string>();
        public WebComponentsMarkupCodeGeneratingComponentRendererCodeEmitter(CodeGenerationRendererOptions options, CodeGeneratingRendererResult result)
            : base(options, result)
        {

        }


        /// <summary>
        /// Returns "null" for a missing value. Any other array, whatever its metadata, is joined
        /// with ", " and no brackets, e.g. 1, 2 and 3 give "1, 2, 3"; a null element leaves an
        /// empty slot. Value must be an object[].
        /// </summary>
        protected override string GetArrayLiteral(TypeDescriptionContext context, CodeGenerationItemBuilderPropertyInfo val)
        {
            if (val.Value == null)
            {
                return "null";
            }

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

        protected override bool IsCodeBehind
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// True only when the property's metadata lists string-union platforms and one of them,
        /// once lower-cased, equals PlatformLower. PlatformLower itself is compared as is, and
        /// val.MetaData must be non-null.
        /// </summary>
        private bool MustUseStringUnion(CodeGenerationItemBuilderPropertyInfo val)
        {
            // see if metadata associated has string unions
            if (!val.MetaData.OwningContext.HasStringUnionPlatforms(val.MetaData.OwningType, val.MetaData.PropertyName))
            {
                return false;
            }

            var platforms = val.MetaData.OwningContext.GetStringUnionPlatforms(val.MetaData.OwningType, val.MetaData.PropertyName);

            foreach (string p in platforms)
            {
                if (p.ToLower() == this.PlatformLower)
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// For string-union properties, the value's name is written through SmartCamelify; every
        /// other enum uses the base form.
        /// </summary>
        protected override string GetEnumValue(CodeGenerationItemBuilderPropertyInfo val)
        {
            if (MustUseStringUnion(val))
            {
                return (CodeGeneratingComponentRenderer.SmartCamelify(val.Value.ToString()));
            }

            return base.GetEnumValue(val);
            
        }

        /// <summary>
        /// Web Components markup takes its code-behind from the Web Components code-behind emitter.
        /// </summary>
        protected override CodeGeneratingComponentRendererCodeEmitter GetCodeBehindEmitter(CodeGenerationRendererOptions options, CodeGeneratingRendererResult result)
        {
            return new WebComponentsCodeBehindCodeGeneratingComponentRendererCodeEmitter(options, result);
        }

        /// <summary>
        /// Emits a cached getter. The private field starts at null, and the first read runs
        /// codeBlock and stores the variable it declared, which must be spelled exactly as name.
        /// Returns the Pascal-cased name, while the field and getter use the camel-cased one.
        /// </summary>
        protected override string EmitConvertedCodeField(TypeDescriptionContext context, CodeGenerationItemBuilder item, string codeBlock, string name)
        {
            name = base.EmitConvertedCodeField(context, item, codeBlock, name);
            string itemType = item.GetPlatformItemType();


            BindingFieldsWriter.WriteLine("private _" + CodeGeneratingComponentRenderer.Camelify(name) + ": " + itemType + " | null = null;");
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
        /// Emits a cached getter that builds an array on its first read. The local array and its
        /// pushes use name as given; the field and getter use its camel-cased form.
        /// </summary>
        protected override string EmitConvertedCodeFieldFromArray(CodeGenerationItemBuilderPropertyInfo val, TypeDescriptionContext context, List<CodeGenerationItemBuilder> items, List<string> codeBlocks, string name)
        {
            name = base.EmitConvertedCodeFieldFromArray(val, context, items, codeBlocks, name);

            string itemType = null;
            // The array type comes from the first item alone. With no items, it comes from the
            // declared external type, which needs val.MetaData, and the getter returns an empty
            // array.
            if (items.Count > 0)
            {
                itemType = items[0].GetPlatformItemType() + "[]";

            }
            else
            {
                string specificType = val.MetaData.SpecificExternalType;
                itemType = CodeGenerationItemBuilder.GetItemTypeHelper(Result.Platform, specificType, context, ComponentPrefix, ComponentSuffix) + "[]";
            }

            BindingFieldsWriter.WriteLine("private _" + CodeGeneratingComponentRenderer.Camelify(name) + ": " + itemType + " | null = null;");
            BindingFieldsWriter.WriteLine("public get " + CodeGeneratingComponentRenderer.Camelify(name) + "(): " + itemType + " {");
            BindingFieldsWriter.IncreaseIndent();
            BindingFieldsWriter.WriteLine("if (this._" + CodeGeneratingComponentRenderer.Camelify(name) + " == null)");
            BindingFieldsWriter.WriteLine("{");
            BindingFieldsWriter.IncreaseIndent();
            BindingFieldsWriter.WriteCode("let " + name + ": " + itemType + " = [];");


            // codeBlocks is indexed with items and needs at least items.Count entries. Each block
            // runs before the push of its SuggestedRootName, e.g. block A, push(a1), block B,
            // push(b1).
            for (int i = 0; i < items.Count; i++)
            {
                BindingFieldsWriter.WriteCode(codeBlocks[i]);
                BindingFieldsWriter.WriteCode(name + ".push(" + items[i].SuggestedRootName + ")");
            }
            
            BindingFieldsWriter.WriteLine("this._" + CodeGeneratingComponentRenderer.Camelify(name) + " = " + name + ";");
            BindingFieldsWriter.DecreaseIndent();
            BindingFieldsWriter.WriteLine("}");
            BindingFieldsWriter.WriteLine("return this._" + CodeGeneratingComponentRenderer.Camelify(name) + ";");
            BindingFieldsWriter.DecreaseIndent();
            BindingFieldsWriter.WriteLine("}");


            return CodeGeneratingComponentRenderer.Pascalify(name);

        }

        protected override bool UseRgba
        {
            get
            {
                return true;
            }
        }

        /// <summary>
        /// Opens a tag without raising the indent, so attributes line up with the tag;
        /// StartSubProperties raises it after "&gt;". A new element name gets its type imported, a
        /// typed field, and, where possible, an init line that finds the element in the page.
        /// </summary>
        public override void BeginType(string typeName, string originalType, TypeDescriptionContext context)
        {
            base.BeginType(typeName, originalType, context);

            Writer.WriteLine("<" + ToMarkupName(typeName));

            if (!_boundItems.Contains(CurrentName))
            {
                _boundItems.Add(CurrentName);
                // The import sits inside the name check, so a type is imported only when an
                // element name not seen before uses it.
                if (!_imports.Contains(CurrentTypeName))
                {
                    _imports.Add(CurrentTypeName);
                    AddTypeImport(CurrentTypeName);
                }

                BindingFieldsWriter.WriteLine("private " + CodeGeneratingComponentRenderer.Camelify(CurrentName) + ": " + CurrentTypeName);

                // An unnamed root is found by its tag through querySelector, using the spinal form
                // of the type name without "Component"; unnamed non-root elements get a field but
                // no lookup line.
                if (!HasCurrentName)
                {
                    if (IsRoot)
                    {
                        // var x = this.x = ... stores the element in both the field and a local,
                        // and BindingCodeWriter lines refer to the bare local name.
                        BindingInitCodeWriter.WriteLine("var " + CodeGeneratingComponentRenderer.Camelify(CurrentName) + " = this." + CodeGeneratingComponentRenderer.Camelify(CurrentName) + " = document.querySelector('" + CodeGeneratingComponentRenderer.Spinalify( CurrentTypeName.Replace("Component","")) + "') as " + CurrentTypeName + ";");
                    }
                }
                else
                {
                    // A named element is found by id; EmitProperty writes an id attribute equal to
                    // the name, so the lookup matches.
                    BindingInitCodeWriter.WriteLine("var " + CodeGeneratingComponentRenderer.Camelify(CurrentName) + " = this." + CodeGeneratingComponentRenderer.Camelify(CurrentName) + " = document.getElementById('" + CurrentName + "') as " + CurrentTypeName + ";");
                }
            }
        }

        /// <summary>
        /// Drops a trailing "Component" and passes the rest through Spinalify; BeginType and
        /// EndType share it, so the tags match.
        /// </summary>
        private string ToMarkupName(string typeName)
        {
            if (typeName.EndsWith("Component"))
            {
                typeName = typeName.Substring(0, typeName.Length - ("Component".Length));
            }

            return CodeGeneratingComponentRenderer.Spinalify(typeName);
        }

        public override void StartSubProperties()
        {
            Writer.WriteLine(">");
            Writer.IncreaseIndent();
        }

        /// <summary>
        /// Lowers the indent raised in StartSubProperties, writes the matching closing tag, then
        /// lets the base finish the type.
        /// </summary>
        public override void EndType(string typeName)
        {
            Writer.DecreaseIndent();
            Writer.WriteLine("</" + ToMarkupName(typeName) + ">");
            base.EndType(typeName);
        }

        /// <summary>
        /// Passed to WebImportsHalper, which strips it from type names before looking up their
        /// package.
        /// </summary>
        protected override string Prefix
        {
            get
            {
                return "Igc"; 
            }
        }

        protected override void CollectImportsOverride(TypeDescriptionContext context, List<string> importedTypes, CodeGeneratingImportManager imports)
        {
            base.CollectImportsOverride(context, importedTypes, imports);

            WebImportsHalper.CollectImportsOverride(Result, PlatformLower, PackageName, Prefix, context, importedTypes, imports);
        }

        /// <summary>
        /// Bound properties stay out of the markup and become TypeScript that acts on the element
        /// found by the init lookup. Plain properties become quoted attributes with spinal names.
        /// </summary>
        public override void EmitProperty(int simplePropCount, string prop, CodeGenerationItemBuilderPropertyInfo val, TypeDescriptionContext context)
        {
            string p = CodeGeneratingComponentRenderer.Camelify(prop);

            if (IsBinding(context, val))
            {
                TrackBinding(val);

                // Same registration as in BeginType, against the same sets, so an element already
                // registered there is skipped.
                if (!_boundItems.Contains(CurrentName))
                {
                    _boundItems.Add(CurrentName);
                    if (!_imports.Contains(CurrentTypeName))
                    {
                        _imports.Add(CurrentTypeName);
                        AddTypeImport(CurrentTypeName);
                    }
                    BindingFieldsWriter.WriteLine("private " + CodeGeneratingComponentRenderer.Camelify(CurrentName) + ": " + CurrentTypeName);
                    if (!HasCurrentName)
                    {
                        if (IsRoot)
                        {
                            BindingInitCodeWriter.WriteLine("var " + CodeGeneratingComponentRenderer.Camelify(CurrentName) + " = this." + CodeGeneratingComponentRenderer.Camelify(CurrentName) + " = document.querySelector('" + CodeGeneratingComponentRenderer.Spinalify(CurrentTypeName.Replace("Component", "")) + "') as " + CurrentTypeName + ";");
                        }
                    }
                    else
                    {
                        BindingInitCodeWriter.WriteLine("var " + CodeGeneratingComponentRenderer.Camelify(CurrentName) + " = this." + CodeGeneratingComponentRenderer.Camelify(CurrentName) + " = document.getElementById('" + CurrentName + "') as " + CurrentTypeName + ";");
                    }
                }

                // The binding text is camel-cased and prefixed with this. unless it is "null" or
                // already has that prefix.
                string bindingText = CodeGeneratingComponentRenderer.Camelify(GetValueAsString(context, val, true));
                if (bindingText != "null" && !bindingText.StartsWith("this."))
                {
                    bindingText = "this." + bindingText;
                }

                // val.MetaData must be non-null. A custom event is hooked with addEventListener,
                // using the camel property name as the event name, e.g.
                // chart.addEventListener("seriesClick", this.onClick); any other binding becomes
                // an assignment such as chart.brush = this.myBrush;.
                if (val.MetaData.IsCustomEvent)
                {
                    BindingCodeWriter.WriteLine(CodeGeneratingComponentRenderer.Camelify(CurrentName) + ".addEventListener(\"" + p + "\", " + bindingText + ");");
                    
                }
                else
                {
                    BindingCodeWriter.WriteLine(CodeGeneratingComponentRenderer.Camelify(CurrentName) + "." + p + " = " + bindingText + ";");
                }
            }
            else
            {
                // Each attribute after the first starts on a new line.
                if (simplePropCount > 0)
                {
                    Writer.WriteLine("");
                }
                Writer.Write(CodeGeneratingComponentRenderer.Spinalify(p));
                Writer.Write("=");
                Writer.Write("\"");
                Writer.Write(GetValueAsString(context, val, true));
                Writer.Write("\"");

                // The name is mirrored as an id so that the getElementById line in init code finds
                // the element, e.g. name="chart1" adds id="chart1".
                if (p == "name")
                {
                    Writer.WriteLine("");
                    Writer.Write("id=\"" + GetValueAsString(context, val, true) + "\"");
                }
            }
        }

        /// <summary>
        /// val.Value must be a CodeGenerationSpecialValue; each case, default included, returns the
        /// wrapped Value unchanged.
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
        /// EmitProperty compares against this literal to leave a null binding without the this.
        /// prefix, and GetEventReference returns it for an unnamed handler.
        /// </summary>
        protected override string GetNullString()
        {
            return "null";
        }

        /// <summary>
        /// Bare camel-cased name with no this., matching the local variable that the init lookup
        /// declares next to the field.
        /// </summary>
        protected override string GetElementBinding(CodeGenerationItemBuilderPropertyInfo val)
        {
            return CodeGeneratingComponentRenderer.Camelify(val.SourceRef.Name);
        }

        protected override string GetRefBinding(CodeGenerationItemBuilderPropertyInfo val)
        {
            return CodeGeneratingComponentRenderer.Camelify(val.SourceRef.Name);
        }

        /// <summary>
        /// SourceRef must be non-null. On first use, a named handler gets one bind line in init
        /// code so it keeps this when used as a callback, and it is returned as
        /// this.&lt;handler&gt;. An empty or null name returns "null".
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
        /// Each builder in a Collection value, or a single builder value, is emitted through this
        /// emitter, so it nests inside the current tag; anything else writes nothing. val.MetaData
        /// must be non-null.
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
    }
}
