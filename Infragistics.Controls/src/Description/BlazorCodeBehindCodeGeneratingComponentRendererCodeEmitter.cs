/*
 * Turns a tree of item builders into C# statements that create Blazor components in code, one `var
 * x = new T();` line per item, followed by that item's property assignments. BeginType writes the
 * construction line. EmitProperty picks one of three forms for each property: a `...Name`
 * assignment for a name binding, a deferred assignment in the binding code for an element
 * reference, or a direct literal assignment. EmitSubProperty calls Emit on each child builder and
 * then attaches the child to its parent through LastPoppedName. The sets _boundItems and _imports
 * are shared between BeginType and EmitProperty, so each name gets one field declaration and each
 * type gets one import.
 */
using System;

namespace Infragistics.Controls.Description
{
	/// <summary>
	/// Code-behind counterpart of the Razor emitter: it writes statements where the Razor emitter
	/// writes tags and attributes.
	/// </summary>
	internal class BlazorCodeBehindCodeGeneratingComponentRendererCodeEmitter : CodeGeneratingComponentRendererCodeEmitter
	{
        int _numBindings;

        /// <summary>
        /// Returns true here, while the Razor emitter returns false.
        /// </summary>
        protected override bool IsCodeBehind
        {
            get
            {
                return true;
            }
        }

        /// <summary>
        /// Returns a fresh instance of this same class, built from the same options and result, as
        /// the Razor emitter also does.
        /// </summary>
        protected override CodeGeneratingComponentRendererCodeEmitter GetCodeBehindEmitter(CodeGenerationRendererOptions options, CodeGeneratingRendererResult result)
        {
            return new BlazorCodeBehindCodeGeneratingComponentRendererCodeEmitter(options, result);
        }

        /// <summary>
        /// Both Blazor emitters return false here.
        /// </summary>
        public override bool UsesCamelProperties
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Names that already have a private field written to BindingFieldsWriter. BeginType and
        /// the element-reference branch of EmitProperty both check this set, so a name seen on both
        /// paths is declared only once.
        /// </summary>
        System.Collections.Generic.HashSet<string> _boundItems = new System.Collections.Generic.HashSet<string>();
        /// <summary>
        /// Type names already passed to AddTypeImport, so that each type is imported at most once
        /// for the life of this emitter.
        /// </summary>
        System.Collections.Generic.HashSet<string> _imports = new System.Collections.Generic.HashSet<string>();

        public BlazorCodeBehindCodeGeneratingComponentRendererCodeEmitter(CodeGenerationRendererOptions options, CodeGeneratingRendererResult result)
            : base(options, result)
        {
        }

        /// <summary>
        /// Builds a quoted array initializer from the object[] value, where each element's ToString
        /// text is placed between quotes. For example, type "string" with values a and b gives `new
        /// string[] { "a", "b" }`. A null element becomes `""`, and a value that is not an object[]
        /// makes the cast throw.
        /// </summary>
        protected string GetInlineArrayLiteral(string type, CodeGenerationItemBuilderPropertyInfo val)
        {
            if (val.Value == null)
            {
                return "null";
            }

            object[] array = (object[])val.Value;

            string ret = "new " + type + "[] { ";
            for (int i = 0; i < array.Length; i++)
            {
                if (i > 0)
                {
                    ret += ", ";
                }

                ret += "\"" + array[i]?.ToString() + "\"";
            }
            ret += " }";
            return ret;
        }

        /// <summary>
        /// String arrays become a full `new string[] {...}` expression. Any other array becomes
        /// only its elements joined by ", " with no `new` wrapper, so [1, 2, 3] gives "1, 2, 3" and
        /// an empty array gives "".
        /// </summary>
        protected override string GetArrayLiteral(TypeDescriptionContext context, CodeGenerationItemBuilderPropertyInfo val)
        {
            if (val.MetaData.SpecificExternalType == "string")
            {
                return GetInlineArrayLiteral(val.MetaData.SpecificExternalType, val);
            }

            if (val.Value == null)
            {
                return "null";
            }

            object[] array = (object[])val.Value;

            string ret = "";
            for (int i = 0; i < array.Length; i++)
            {
                if (i > 0)
                {
                    ret += ", ";
                }

                ret += array[i]?.ToString();
            }
            return ret;
        }

        /// <summary>
        /// Calls the base first, and only then reads CurrentName and CurrentTypeName. With
        /// CurrentName "grid1" and typeName "IgbGrid", this writes `var grid1 = new IgbGrid();`.
        /// </summary>
        public override void BeginType(string typeName, string originalType, TypeDescriptionContext context)
        {
            base.BeginType(typeName, originalType, context);

            if (IsRoot)
            {
                this.Writer.WriteLine("var " + CurrentName + " = new " + typeName + "();");
            }
            else
            {
                this.Writer.WriteLine("var " + CurrentName + " = new " + typeName + "();");
            }

            // The first time a name is seen, this imports its type once, declares a private field
            // under the camelified name, and, if the item is named or is the root, writes a local
            // alias `var x = this.x;` into the binding init code.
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
        }

        /// <summary>
        /// Left empty because code-behind output has no start tag to close. The Razor emitter
        /// writes "&gt;" here.
        /// </summary>
        public override void StartSubProperties()
        {
        }

        /// <summary>
        /// Writes no closing text and only delegates to the base.
        /// </summary>
        public override void EndType(string typeName)
        {
            base.EndType(typeName);
        }

        public override void EmitProperty(int simplePropCount, string prop, CodeGenerationItemBuilderPropertyInfo val, TypeDescriptionContext context)
        {
            // Name-binding branch: writes `<CurrentName>.<prop>Name = <source name>;`. For
            // example, prop "DataSource" with source "items" gives `chart1.DataSourceName =
            // items;`, and a missing source gives `= null;`.
            if (val.MetaData != null
                && context.HasNameBinding(val.MetaData.OwningType, Pascalify(val.MetaData.PropertyName))
                && IsBinding(context, val))
            {
                this.TrackBinding(val);

                // Statements are written with Write and leave no trailing newline, so every
                // property after the first needs a line break before it.
                if (simplePropCount > 0)
                {
                    Writer.WriteLine("");
                }

                if (val.SourceRef == null || val.SourceRef.Name == null)
                {
                    this.Writer.Write(this.CurrentName + "." + prop + "Name = null;");
                }
                else
                {
                    this.Writer.Write(this.CurrentName + "." + prop + "Name = " + val.SourceRef.Name + ";");
                }
            }
            else if (this.IsElementRef(val))
            {
                // Element-reference branch: the assignment goes to BindingCodeWriter instead of
                // the construction code. A field is ensured here just as in BeginType, because
                // this branch reads the camelified field.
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
                // the prefix. If Camelify yields `legend1`, this writes `chart1.Legend =
                // this.legend1;`.
                string boundProp = CodeGeneratingComponentRenderer.Camelify(this.GetValueAsString(context, val, true));
                if (boundProp != "null" && !boundProp.StartsWith("this."))
                {
                    boundProp = "this." + boundProp;
                }
                this.BindingCodeWriter.WriteLine(CodeGeneratingComponentRenderer.Camelify(this.CurrentName) + "." + prop + " = " + boundProp + ";");
            }
            else
            {
                if (simplePropCount > 0)
                {
                    Writer.WriteLine("");
                }

                bool isSpecialProp = false;

                // No assignment is written at all for ComponentRenderer when it belongs to
                // PropertyEditor or PropertyEditorPanel.
                if (prop == "ComponentRenderer")
                {
                    if (val.MetaData.OwningType == "PropertyEditor" || val.MetaData.OwningType == "PropertyEditorPanel")
                    {
                        isSpecialProp = true;
                    }
                }

                if (!isSpecialProp)
                {
                    bool isJSProperty = false;
                    // When the source names a library item whose Blazor content is JS, the
                    // property gets a "Script" suffix and its value is wrapped in quotes. For
                    // example, "Formatter" becomes `FormatterScript = "..."`.
                    if (val.SourceRef != null && val.SourceRef.Name != null && this.Options != null && this.Options.Library != null && this.Options.Library.HasItem(val.SourceRef.Name))
                    {
                        CodeGenerationLibraryItem libItem = this.Options.Library.GetItem(val.SourceRef.Name);
                        CodeGenerationLibraryItemContent libContent = libItem.GetContentForPlatform(CodeGenerationTargetPlatforms.Blazor);

                        if (libContent != null && libContent.IsJSContent)
                        {
                            prop = prop + "Script";
                            isJSProperty = true;
                        }
                    }

                    this.Writer.Write(this.CurrentName + ".");
                    this.Writer.Write(prop);
                    this.Writer.Write(" = ");
                    if (isJSProperty)
                    {
                        this.Writer.Write("\"" + GetValueAsString(context, val, true)+ "\"");
                    }
                    else
                    {
                        this.Writer.Write(GetValueAsString(context, val, true));
                    }

                    this.Writer.Write(";");
                }
            }
        }

        protected override string GetEnumValue(CodeGenerationItemBuilderPropertyInfo val)
        {
            // Gives "SpecificType.Value", so "Orientation" with value Horizontal gives
            // "Orientation.Horizontal". Without metadata, only the value text is returned.
            return (val.MetaData != null ? val.MetaData.SpecificType + "." : "") + (val.Value != null ? val.Value.ToString() : "");
        }

        protected override string GetValueAsString(TypeDescriptionContext context, CodeGenerationItemBuilderPropertyInfo val, bool isPascal)
        {
            // Without metadata, the value is cast to string, its backslashes and quotes are
            // escaped, and it is wrapped in quotes. A null value gives `""`, because the
            // null-conditional chain returns null and concatenation treats it as empty.
            if (val.MetaData == null)
            {
                return "\"" + ((string)val.Value)?.Replace("\\", "\\\\").Replace("\"", "\\\"") + "\"";
            }

            if (val.Value is CodeGenerationSpecialValue)
            {
                // Overwrites val.Value with the resolved value, so later reads of the same
                // property info see the resolved form.
                val.Value = this.ResolveSpecialValue(val);
            }

            switch (val.MetaData.KnownType)
            {
                case TypeDescriptionWellKnownType.Point:
                    // Point, Rect and Size become constructor calls, so Point(3, 4) gives "new
                    // Point(3, 4)".
                    System.Windows.Point p = (System.Windows.Point)val.Value;
                    return "new Point(" + p.X.ToString() + ", " + p.Y.ToString() + ")";
                case TypeDescriptionWellKnownType.Rect:
                    System.Windows.Rect r = (System.Windows.Rect)val.Value;
                    return "new Rect(" + r.Left.ToString() + ", " + r.Top.ToString() + ", " + r.Width.ToString() + ", " + r.Height.ToString() + ")";
                case TypeDescriptionWellKnownType.Size:
                    System.Windows.Size s = (System.Windows.Size)val.Value;
                    return "new Size(" + s.Width.ToString() + ", " + s.Height.ToString() + ")";
                case TypeDescriptionWellKnownType.Unknown:
                    // Unknown types: null gives "null", a string gives an escaped C# literal, and
                    // a bool is written as lowercase "true"/"false" rather than bool.ToString's
                    // "True"/"False". Anything else uses ToString.
                    if (val.Value == null)
                    {
                        return "null";
                    }
                    if (val.Value is string)
                    {
                        return "\"" + val.Value.ToString().Replace("\\", "\\\\").Replace("\"", "\\\"") + "\"";
                    }
                    if (val.Value is bool)
                    {
                        return (bool)val.Value ? "true" : "false";
                    }
                    return val.Value.ToString();
                case TypeDescriptionWellKnownType.String:
                case TypeDescriptionWellKnownType.Color:
                case TypeDescriptionWellKnownType.BrushCollection:
                case TypeDescriptionWellKnownType.ColorCollection:
                    // Takes the base text for string-like kinds and turns it into a C# string
                    // literal, so the base text a"b becomes "a\"b".
                    return "\"" + base.GetValueAsString(context, val, isPascal).Replace("\\", "\\\\").Replace("\"", "\\\"") + "\"";
                case TypeDescriptionWellKnownType.Collection:
                    // Collections are handled by EmitSubProperty, which adds child items one by
                    // one, so a collection value is not expected here.
                    throw new NotSupportedException("shouldn't get here");
                default:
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
            return "null";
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

        public override void EmitSubProperty(int subPropCount, string prop, CodeGenerationItemBuilderPropertyInfo val, TypeDescriptionContext context)
        {
            // Each builder in the collection is emitted recursively, then added with
            // `parent.Prop.Add(child);`, for example `chart1.Series.Add(series1);`. Elements that
            // are not builders, and values that are null or not an IList, produce nothing.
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
                            // LastPoppedName is read right after Emit returns, while it still
                            // holds the child that was just finished.
                            this.Writer.WriteLine($"{this.CurrentName}.{prop}.Add({this.LastPoppedName});");
                        }
                    }
                }
            }
            else if((val.Value is CodeGenerationItemBuilder))
            {
                // A single child builder is emitted and then assigned directly to the parent's
                // property.
                CodeGenerationItemBuilder item = (CodeGenerationItemBuilder)val.Value;
                item.Emit(this, false);
                this.Writer.WriteLine($"{this.CurrentName}.{prop} = {this.LastPoppedName};");
            }
        }

        /// <summary>
        /// The same "Igb" prefix appears in the `typeof(Igb...)` names written by the module
        /// emitter.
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
