/*
 * Turns a tree of item builders into Blazor Razor markup. BeginType opens `<Type`, EmitProperty
 * writes `Prop="value"` attributes, StartSubProperties closes the start tag so child items can be
 * emitted nested inside it, and EndType writes `</Type>`. Because of this order, all attributes
 * must be written before StartSubProperties. Alongside the markup, BindingFieldsWriter collects
 * the C# members: private fields for referenced components, and lazily built properties for
 * converted code blocks and arrays. BindingCodeWriter collects element-reference assignments. The
 * sets _boundItems and _imports make sure each name is declared once and each type is imported
 * once.
 */
using System;
using System.Collections.Generic;

namespace Infragistics.Controls.Description
{
	/// <summary>
	/// Razor counterpart of the code-behind emitter: it writes tags and attributes where the
	/// code-behind emitter writes statements.
	/// </summary>
	internal class BlazorRazorCodeGeneratingComponentRendererCodeEmitter : CodeGeneratingComponentRendererCodeEmitter
	{
        int _numBindings;

        /// <summary>
        /// Returns false, while the code-behind emitter returns true.
        /// </summary>
        protected override bool IsCodeBehind
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// After the base settles the name, this writes a null-initialized backing field and a
        /// public property whose getter runs the code block once and caches the result. The code
        /// block must declare a variable called exactly `name`, because the getter assigns it to
        /// the field. For example, name "myData" with Pascalify giving "MyData" yields `public T
        /// MyData { get { if (this._myData == null) { ...; this._myData = myData; } return
        /// this._myData; } }`. The Pascal name is returned so the markup can refer to the property.
        /// </summary>
        protected override string EmitConvertedCodeField(TypeDescriptionContext context, CodeGenerationItemBuilder item, string codeBlock, string name)
        {
            name = base.EmitConvertedCodeField(context, item, codeBlock, name);
            this.BindingFieldsWriter.WriteLine("private " + item.GetItemType() + " _" + Camelify(name) + " = null;");

            this.BindingFieldsWriter.WriteLine("public " + item.GetItemType() + " " + Pascalify(name));
            this.BindingFieldsWriter.WriteLine("{");
            // There are three IncreaseIndent calls and three DecreaseIndent calls, and they must
            // stay balanced or all later member output is indented wrongly.
            this.BindingFieldsWriter.IncreaseIndent();
            this.BindingFieldsWriter.WriteLine("get");
            this.BindingFieldsWriter.WriteLine("{");
            this.BindingFieldsWriter.IncreaseIndent();
            this.BindingFieldsWriter.WriteLine("if (this._" + Camelify(name) + " == null)");
            this.BindingFieldsWriter.WriteLine("{");
            this.BindingFieldsWriter.IncreaseIndent();
            this.BindingFieldsWriter.WriteCode(codeBlock);
            this.BindingFieldsWriter.WriteLine("this._" + Camelify(name) + " = " + name + ";");
            this.BindingFieldsWriter.DecreaseIndent();
            this.BindingFieldsWriter.WriteLine("}");
            this.BindingFieldsWriter.WriteLine("return this._" + Camelify(name) + ";");
            this.BindingFieldsWriter.DecreaseIndent();
            this.BindingFieldsWriter.WriteLine("}");
            this.BindingFieldsWriter.DecreaseIndent();
            this.BindingFieldsWriter.WriteLine("}");
            return Pascalify(name);
        }

        /// <summary>
        /// Like EmitConvertedCodeField, but the cached getter fills an array. codeBlocks is read in
        /// step with items, so it must hold at least items.Count entries.
        /// </summary>
        protected override string EmitConvertedCodeFieldFromArray(CodeGenerationItemBuilderPropertyInfo val, TypeDescriptionContext context, List<CodeGenerationItemBuilder> items, List<string> codeBlocks, string name)
        {
            name = base.EmitConvertedCodeFieldFromArray(val, context, items, codeBlocks, name);
            string arrayType = null;
            // The element type comes from the first item's platform type. For an empty list it
            // comes from the metadata's SpecificExternalType through GetItemTypeHelper.
            if (items.Count > 0)
            {
                arrayType = items[0].GetPlatformItemType() + "[]";
            }
            else
            {
                string specificType = val.MetaData.SpecificExternalType;
                arrayType = CodeGenerationItemBuilder.GetItemTypeHelper(this.Result.Platform, specificType, context, this.ComponentPrefix, this.ComponentSuffix) + "[]";
            }
            
            this.BindingFieldsWriter.WriteLine("private " + arrayType + " _" + Camelify(name) + " = null;");
            this.BindingFieldsWriter.WriteLine("public " + arrayType + " " + Pascalify(name));
            this.BindingFieldsWriter.WriteLine("{");
            this.BindingFieldsWriter.IncreaseIndent();
            this.BindingFieldsWriter.WriteLine("get");
            this.BindingFieldsWriter.WriteLine("{");
            this.BindingFieldsWriter.IncreaseIndent();

            this.BindingFieldsWriter.WriteLine("if (this._" + Camelify(name) + " == null)");
            this.BindingFieldsWriter.WriteLine("{");
            this.BindingFieldsWriter.IncreaseIndent();
            // Removes "[]" from the array type to size the allocation, so with two items of type
            // IgbSeries this writes `new IgbSeries[2];`.
            this.BindingFieldsWriter.WriteCode("var " + Camelify(name) + " = new " + arrayType.Replace("[]", "") + "[" + items.Count.ToString() + "];");
            for(int i = 0; i < items.Count; i++)
            {
                CodeGenerationItemBuilder item = items[i];
                this.BindingFieldsWriter.WriteCode(codeBlocks[i]);
                // Each item's code block is written before its slot is filled from the item's
                // SuggestedRootName, so the variable exists by the time it is read.
                this.BindingFieldsWriter.WriteCode(name + "[" + i.ToString() + "] = " + item.SuggestedRootName + ";");
            }
            this.BindingFieldsWriter.WriteLine("this._" + Camelify(name) + " = " + name + ";");
            this.BindingFieldsWriter.DecreaseIndent();
            this.BindingFieldsWriter.WriteLine("}");
            this.BindingFieldsWriter.WriteLine("return this._" + Camelify(name) + ";");
            this.BindingFieldsWriter.DecreaseIndent();
            this.BindingFieldsWriter.WriteLine("}");
            
            // This closes the property brace. The three DecreaseIndent calls match the three
            // IncreaseIndent calls above.
            this.BindingFieldsWriter.DecreaseIndent();
            this.BindingFieldsWriter.WriteLine("}");
            return Pascalify(name);
        }
        protected override CodeGeneratingComponentRendererCodeEmitter GetCodeBehindEmitter(CodeGenerationRendererOptions options, CodeGeneratingRendererResult result)
        {
            return new BlazorCodeBehindCodeGeneratingComponentRendererCodeEmitter(options, result);
        }

        public override bool UsesCamelProperties
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Names that already have a private field written to BindingFieldsWriter. BeginType and
        /// the element-reference branch of EmitProperty both check this set.
        /// </summary>
        System.Collections.Generic.HashSet<string> _boundItems = new System.Collections.Generic.HashSet<string>();
        /// <summary>
        /// Type names already passed to AddTypeImport, so each type is imported at most once.
        /// </summary>
        System.Collections.Generic.HashSet<string> _imports = new System.Collections.Generic.HashSet<string>();

        public BlazorRazorCodeGeneratingComponentRendererCodeEmitter(CodeGenerationRendererOptions options, CodeGeneratingRendererResult result)
            : base(options, result)
        {
        }

        /// <summary>
        /// Builds a `@(new T[] { ... })` Razor expression. Each element is routed through
        /// GetValueAsString using a synthetic child property, so elements are formatted the same
        /// way as single values.
        /// </summary>
        protected string GetInlineArrayLiteral(TypeDescriptionContext context, string type, CodeGenerationItemBuilderPropertyInfo val)
        {
            if (val.Value == null)
            {
                return "null";
            }

            object[] array = (object[])val.Value;

            string typePrefix = type;
            CodeGenerationItemBuilderPropertyInfo childProp = new CodeGenerationItemBuilderPropertyInfo();
            childProp.MetaData = new TypeDescriptionMetadata();
            childProp.MetaData.PropertyName = val.MetaData.PropertyName;
            childProp.MetaData.SpecificType = type;
            childProp.MetaData.SpecificExternalType = type;
            childProp.MetaData.KnownType = TypeDescriptionWellKnownType.ExportedType;
            childProp.MetaData.OwningType = val.MetaData.OwningType;

            // Element kind comes from the type name: "string" becomes String, "int" and "double"
            // become Number, and anything else stays ExportedType. Only ExportedType gets Prefix,
            // so element type "Foo" gives `@(new IgbFoo[] { ... })`.
            if (childProp.MetaData.SpecificType == "string")
            {
                childProp.MetaData.KnownType = TypeDescriptionWellKnownType.String;
            }

            if (childProp.MetaData.SpecificType == "int")
            {
                childProp.MetaData.KnownType = TypeDescriptionWellKnownType.Number;
            }

            if (childProp.MetaData.SpecificType == "double")
            {
                childProp.MetaData.KnownType = TypeDescriptionWellKnownType.Number;
            }

            if (childProp.MetaData.KnownType == TypeDescriptionWellKnownType.ExportedType)
            {
                typePrefix = this.Prefix + typePrefix;
            }

            string ret = "@(new " + typePrefix + "[] { ";
            for (int i = 0; i < array.Length; i++)
            {
                if (i > 0)
                {
                    ret += ", ";
                }

                // The same child info is reused for every element, and only its Value changes on
                // each pass.
                childProp.Value = array[i];
                if (childProp.MetaData.KnownType == TypeDescriptionWellKnownType.String)
                {
                    ret += "\"" + this.GetValueAsString(context, childProp, true) + "\"";
                }
                else
                {
                    ret += this.GetValueAsString(context, childProp, true);
                }
            }
            ret += " })";
            return ret;
        }

        protected override string GetArrayLiteral(TypeDescriptionContext context, CodeGenerationItemBuilderPropertyInfo val)
        {
            // Prefers SpecificType and falls back to SpecificExternalType. Every array goes
            // through the inline form, unlike in the code-behind emitter.
            string type = val.MetaData.SpecificType;
            if (type == null)
            {
                type = val.MetaData.SpecificExternalType;
            }
            return GetInlineArrayLiteral(context, type, val);
        }

        public override void BeginType(string typeName, string originalType, TypeDescriptionContext context)
        {
            base.BeginType(typeName, originalType, context);

            // Leaves the start tag open, so the attributes written by EmitProperty land inside it.
            this.Writer.WriteLine("<" + typeName);
            // The first time a name is seen, this imports its type once, declares a camelified
            // private field, and adds a `var x = this.x;` alias to the init code when the item is
            // named or is the root.
            if (!_boundItems.Contains(CurrentName))
            {
                _boundItems.Add(CurrentName);
                if (!this._imports.Contains(this.CurrentTypeName))
                {
                    this._imports.Add(this.CurrentTypeName);
                    this.AddTypeImport(this.CurrentTypeName);
                }

                BindingFieldsWriter.WriteLine("private " + this.CurrentTypeName + " " + CodeGeneratingComponentRenderer.Camelify(CurrentName) + ";");

                if (HasCurrentName)
                {
                    BindingInitCodeWriter.WriteLine("var " + CodeGeneratingComponentRenderer.Camelify(CurrentName) + " = this." + CodeGeneratingComponentRenderer.Camelify(CurrentName) + ";");
                }
                else if (IsRoot)
                {
                    BindingInitCodeWriter.WriteLine("var " + CodeGeneratingComponentRenderer.Camelify(CurrentName) + " = this." + CodeGeneratingComponentRenderer.Camelify(CurrentName) + ";");
                }
            }
        }

        public override void StartSubProperties()
        {
            // Closes the start tag and indents the nested child markup. EndType's DecreaseIndent
            // is the matching call.
            this.Writer.WriteLine(">");
            this.Writer.IncreaseIndent();
        }

        public override void EndType(string typeName)
        {
            this.Writer.DecreaseIndent();
            // Follows the closing tag with a blank line, which separates sibling elements.
            this.Writer.WriteLine("</" + typeName + ">");
            this.Writer.WriteLine("");

            base.EndType(typeName);
        }

        public override void EmitProperty(int simplePropCount, string prop, CodeGenerationItemBuilderPropertyInfo val, TypeDescriptionContext context)
        {
            if (val.MetaData != null
                && context.HasNameBinding(val.MetaData.OwningType, Pascalify(val.MetaData.PropertyName))
                && IsBinding(context, val))
            {
                this.TrackBinding(val);

                if (simplePropCount > 0)
                {
                    Writer.WriteLine("");
                }

                // Name-binding branch: writes an attribute such as `DataSourceName="items"`, or
                // `"@null"` when there is no source name.
                if (val.SourceRef == null || val.SourceRef.Name == null)
                {
                    this.Writer.Write(prop + "Name=\"@null\"");
                }
                else
                {
                    this.Writer.Write(prop + "Name=\"" + val.SourceRef.Name + "\"");
                }
            }
            else if (this.IsElementRef(val))
            {
                // Element-reference branch: the C# assignment goes to BindingCodeWriter. The field
                // it reads is ensured here in the same way as in BeginType.
                this.TrackBinding(val);

                if (!_boundItems.Contains(CurrentName))
                {
                    _boundItems.Add(CurrentName);
                    if (!this._imports.Contains(this.CurrentTypeName))
                    {
                        this._imports.Add(this.CurrentTypeName);
                        this.AddTypeImport(this.CurrentTypeName);
                    }
                    this.BindingFieldsWriter.WriteLine("private " + this.CurrentTypeName + " " + CodeGeneratingComponentRenderer.Camelify(CurrentName) + ";");

                    if (HasCurrentName)
                    {
                        this.BindingInitCodeWriter.WriteLine("var " + CodeGeneratingComponentRenderer.Camelify(CurrentName) + " = this." + CodeGeneratingComponentRenderer.Camelify(CurrentName) + ";");
                    }
                    else if (this.IsRoot)
                    {
                        this.BindingInitCodeWriter.WriteLine("var " + CodeGeneratingComponentRenderer.Camelify(CurrentName) + " = this." + CodeGeneratingComponentRenderer.Camelify(CurrentName) + ";");
                    }
                }
                // Prefixes the camelified value with "this." unless it is "null" or already has
                // the prefix, so a value that camelifies to `legend1` becomes `this.legend1`.
                string boundProp = CodeGeneratingComponentRenderer.Camelify(this.GetValueAsString(context, val, true));
                if (boundProp != "null" && !boundProp.StartsWith("this."))
                {
                    boundProp = "this." + boundProp;
                }
                this.BindingCodeWriter.WriteLine(CodeGeneratingComponentRenderer.Camelify(this.CurrentName) + "." + prop + " = " + boundProp + ";");
            }
            else
            {
                // Attributes are written with Write and leave no trailing newline, so every
                // attribute after the first starts on a new line.
                if (simplePropCount > 0)
                {
                    Writer.WriteLine("");
                }

                bool isSpecialProp = false;

                // No attribute is written for ComponentRenderer when it belongs to PropertyEditor
                // or PropertyEditorPanel.
                if (prop == "ComponentRenderer")
                {
                    if (val.MetaData.OwningType == "PropertyEditor" || val.MetaData.OwningType == "PropertyEditorPanel")
                    {
                        isSpecialProp = true;
                    }
                }

                if (!isSpecialProp)
                {
                    // JS library content adds a "Script" suffix to the attribute name. Unlike in
                    // the code-behind emitter, no extra quotes are added, because the attribute is
                    // already quoted.
                    if (val.SourceRef != null && val.SourceRef.Name != null && this.Options != null && this.Options.Library != null && this.Options.Library.HasItem(val.SourceRef.Name))
                    {
                        CodeGenerationLibraryItem libItem = this.Options.Library.GetItem(val.SourceRef.Name);
                        CodeGenerationLibraryItemContent libContent = libItem.GetContentForPlatform(CodeGenerationTargetPlatforms.Blazor);

                        if (libContent != null && libContent.IsJSContent)
                        {
                            prop = prop + "Script";
                        }
                    }

                    // Writes `Prop="value"`, for example `Height="300"`.
                    this.Writer.Write(prop);
                    this.Writer.Write("=");
                    this.Writer.Write("\"");
                    this.Writer.Write(GetValueAsString(context, val, true));
                    this.Writer.Write("\"");
                }

                // A Name attribute also gets `@ref="<camelified value>"`. That camelified value
                // matches the private field names written to BindingFieldsWriter.
                if (prop == "Name")
                {
                    this.Writer.WriteLine("");
                    this.Writer.Write("@ref=\"" + CodeGeneratingComponentRenderer.Camelify(GetValueAsString(context, val, true)) + "\"");
                }
            }
        }

        protected override string GetEnumValue(CodeGenerationItemBuilderPropertyInfo val)
        {
            // Gives "SpecificType.Value", so "Orientation" with value Horizontal gives
            // "Orientation.Horizontal".
            return (val.MetaData != null ? val.MetaData.SpecificType + "." : "") + (val.Value != null ? val.Value.ToString() : "");
        }

        protected override string GetValueAsString(TypeDescriptionContext context, CodeGenerationItemBuilderPropertyInfo val, bool isPascal)
        {
            if (val.MetaData == null)
            {
                // Without metadata, the value is cast to string and returned with no escaping or
                // quoting, because EmitProperty supplies the attribute quotes.
                return (string)val.Value;
            }

            if (val.Value is CodeGenerationSpecialValue)
            {
                // Overwrites val.Value with the resolved value, so later reads see the resolved
                // form.
                val.Value = this.ResolveSpecialValue(val);
            }

            switch (val.MetaData.KnownType)
            {
                case TypeDescriptionWellKnownType.Point:
                    System.Windows.Point p = (System.Windows.Point)val.Value;
                    // Point, Rect and Size become `@(...)` constructor expressions that use
                    // invariant culture, so decimals always use '.'. For example, Point(1.5, 2)
                    // gives `@(new Point(1.5, 2))`.
                    return "@(new Point(" + p.X.ToString(System.Globalization.CultureInfo.InvariantCulture) + ", " + p.Y.ToString(System.Globalization.CultureInfo.InvariantCulture) + "))";
                case TypeDescriptionWellKnownType.Rect:
                    System.Windows.Rect r = (System.Windows.Rect)val.Value;
                    return "@(new Rect(" + r.Left.ToString(System.Globalization.CultureInfo.InvariantCulture) + ", " + r.Top.ToString(System.Globalization.CultureInfo.InvariantCulture) + ", " + r.Width.ToString(System.Globalization.CultureInfo.InvariantCulture) + ", " + r.Height.ToString(System.Globalization.CultureInfo.InvariantCulture) + "))";
                case TypeDescriptionWellKnownType.Size:
                    System.Windows.Size s = (System.Windows.Size)val.Value;
                    return "@(new Size(" + s.Width.ToString(System.Globalization.CultureInfo.InvariantCulture) + ", " + s.Height.ToString(System.Globalization.CultureInfo.InvariantCulture) + "))";
                // Unknown types: null gives "null", a string becomes an escaped C# literal inside
                // `@(...)`, and a bool is written as lowercase "true"/"false". Anything else is
                // formatted with invariant culture.
                case TypeDescriptionWellKnownType.Unknown:
                    if (val.Value == null)
                    {
                        return "null";
                    }
                    if (val.Value is string)
                    {
                        return "@(\"" + val.Value.ToString().Replace("\\", "\\\\").Replace("\"", "\\\"") + "\")";
                    }
                    if (val.Value is bool)
                    {
                        return (bool)val.Value ? "true" : "false";
                    }
                    return Convert.ToString(val.Value, System.Globalization.CultureInfo.InvariantCulture);
                default:
                    // Every other kind, including String and Color, is handled by the base. No
                    // extra quoting is added, unlike in the code-behind emitter.
                    return base.GetValueAsString(context, val, isPascal);
            }
        }

        /// <summary>
        /// Every special value type, listed or not, resolves to its inner Value.
        /// </summary>
        protected override object ResolveSpecialValue(CodeGenerationItemBuilderPropertyInfo val)
        {
            CodeGenerationSpecialValue sv = (CodeGenerationSpecialValue)val.Value;
            switch (sv.Type)
            {
                case CodeGenerationSpecialValueType.Color:
                    return sv.Value;
                case CodeGenerationSpecialValueType.FontFamily:
                    return sv.Value;
                case CodeGenerationSpecialValueType.FontStyles:
                    return sv.Value;
                case CodeGenerationSpecialValueType.FontWeights:
                    return sv.Value;
                default:
                    return sv.Value;
            }
        }

        protected override string GetNullString()
        {
            // Uses the Razor expression form of null, so that it can appear inside an attribute
            // value.
            return "@null";
        }

        protected override string GetElementBinding(CodeGenerationItemBuilderPropertyInfo val)
        {
            // Applies Camelify twice to the source name.
            return Camelify(Camelify(val.SourceRef.Name));
        }

        string ToPropertyName(string name)
        {
            // Turns dashes into underscores before Pascalify, so "my-item" becomes "my_item"
            // first.
            name = name.Replace("-", "_");
            return Pascalify(name);
        }

        protected override string GetRefBinding(CodeGenerationItemBuilderPropertyInfo val)
        {
            // Records the binding through TrackBinding before returning the Pascal-cased source
            // name.
            this.TrackBinding(val);
            return Pascalify(val.SourceRef.Name);
        }

        /// <summary>
        /// Child builders are emitted through this same emitter after StartSubProperties, so their
        /// tags nest inside the parent's content. Unlike in the code-behind emitter, no Add or
        /// assignment statement follows. Elements that are not builders, and values that are null
        /// or not an IList, produce nothing.
        /// </summary>
        public override void EmitSubProperty(int subPropCount, string prop, CodeGenerationItemBuilderPropertyInfo val, TypeDescriptionContext context)
        {
            if (val.MetaData.KnownType == TypeDescriptionWellKnownType.Collection)
            {
                System.Collections.IList coll = val.Value as System.Collections.IList;
                if (coll != null)
                {
                    foreach (object o in coll)
                    {
                        if (o is CodeGenerationItemBuilder)
                        {
                            CodeGenerationItemBuilder item = (CodeGenerationItemBuilder)o;
                            item.Emit(this, false);
                        }
                    }
                }
            }
            else if ((val.Value is CodeGenerationItemBuilder))
            {
                CodeGenerationItemBuilder item = (CodeGenerationItemBuilder)val.Value;
                item.Emit(this, false);
            }
        }

        /// <summary>
        /// Used by GetInlineArrayLiteral to prefix exported element types.
        /// </summary>
        protected override string Prefix
        {
            get
            {
                return "Igb";
            }
        }
    }
}
