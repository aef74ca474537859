namespace Infragistics.Controls.Description
{
    /// <summary>
    /// Base code emitter for Web platforms code behind.
    /// </summary>
    internal abstract class WebCodeBehindCodeGeneratingComponentRendererCodeEmitter : CodeGeneratingComponentRendererCodeEmitter
    {
        private int _numBindings;

        /// <summary>
        ///  Used to indicate if the Code Emitter is  CodeBehind or not.
        /// </summary>
        protected override bool IsCodeBehind
        {
            get
            {
                return true;
            }
        }

        private System.Collections.Generic.HashSet<string> _boundItems = new System.Collections.Generic.HashSet<string>();

        private System.Collections.Generic.HashSet<string> _imports = new System.Collections.Generic.HashSet<string>();

        /// <summary>
        /// Creates a WebCodeBehindCodeGeneratingComponentRendererCodeEmitter.
        /// </summary>
        public WebCodeBehindCodeGeneratingComponentRendererCodeEmitter(CodeGenerationRendererOptions options, CodeGeneratingRendererResult result)
            : base(options, result)
        {
        }

        private bool MustUseStringUnion(CodeGenerationItemBuilderPropertyInfo val)
        {
            // check if this type/prop.StringUnionPlatforms include current platform
            // if yes, we need to use string constant
            if (val.MetaData.OwningContext.HasStringUnionPlatforms(val.MetaData.OwningType, val.MetaData.PropertyName))
            {
                foreach (var unionPlatform in val.MetaData.OwningContext.GetStringUnionPlatforms(val.MetaData.OwningType, val.MetaData.PropertyName))
                {
                    if (unionPlatform.ToLower() == this.PlatformLower)
                    {
                        return true;
                    }
                }
            }

            return false;
        }

        /// <summary>
        /// Gets the enum string value.
        /// </summary>
        protected override string GetEnumValue(CodeGenerationItemBuilderPropertyInfo val)
        {
            if (MustUseStringUnion(val))
            {
                return "\"" + CodeGeneratingComponentRenderer.SmartCamelify(val.Value.ToString()) + "\"";
            }

            if (!_imports.Contains(val.MetaData.SpecificType))
            {
                _imports.Add(val.MetaData.SpecificType);
                if (val.MetaData.OwningContext.GetMetadata(val.MetaData.OwningType, "__importTypes" + this.Result.Platform.ToString()) != null)
                {
                    string importStr = val.MetaData.OwningContext.GetMetadata(val.MetaData.OwningType, "__importTypes" + this.Result.Platform.ToString()).SpecificExternalType;
                    this.AddTypeImport(val.MetaData.SpecificType + ":" + importStr);
                }
                else if (val.MetaData.OwningContext.GetMetadata("Web" + val.MetaData.OwningType, "__importTypes" + this.Result.Platform.ToString()) != null)
                {
                    string importStr = val.MetaData.OwningContext.GetMetadata("Web" + val.MetaData.OwningType, "__importTypes" + this.Result.Platform.ToString()).SpecificExternalType;
                    this.AddTypeImport(val.MetaData.SpecificType + ":" + importStr);
                }
                else
                {
                    this.AddTypeImport(val.MetaData.SpecificType);    
                }
            }

            return (val.MetaData != null ? val.MetaData.SpecificType + "." : "") + (val.Value != null ? val.Value.ToString() : "");
        }

        /// <summary>
        /// Gets the atomic array literal string.
        /// </summary>
        /// <param name="context">The TypeDescriptionContext to evaluate within.</param>
        /// <param name="val">The CodeGenerationItemBuilderPropertyInfo. that defines this array.</param>
        protected override string GetArrayLiteral(TypeDescriptionContext context, CodeGenerationItemBuilderPropertyInfo val)
        {
            if (val.Value == null)
                return "null";

            var vals = (object[])val.Value;
            string output = "[";
            for (int i = 0; i < vals.Length; i++)
            {
                if (i > 0)
                    output +=", ";
                output += vals[i]?.ToString();
            }
            return output + "]";
        }

        /// <summary>
        /// This is whether RGBA colors should be enabled.
        /// </summary>
        protected override bool UseRgba
        {
            get
            {
                return true;
            }
        }

        /// <summary>
        /// Starts a section given the specified type and name.
        /// </summary>
        public override void BeginType(string typeName, string originalType, TypeDescriptionContext context)
        {
            base.BeginType(typeName, originalType, context);

            if (IsPlainType(originalType, context))
            {
                if (IsRoot)
                {
                    Writer.WriteLine("var " + CurrentName + ": " + typeName + " = {} as " + typeName + ";");
                }
                else
                {
                    // TS does not allow declaring locals without initializing
                    Writer.WriteLine("var " + CurrentName + ": " + typeName + " = {} as " + typeName  + ";");
                }
            }
            else
            {
                if (IsRoot)
                {
                    // do not define type unless it is created by TS expression
                    Writer.WriteLine("var " + CurrentName + " = new " + typeName + "();");
                }
                else
                {
                    // TS does not allow declaring locals without initializing
                    Writer.WriteLine("var " + CurrentName + " = new " + typeName + "();");
                }
            }

            // track with binding automatically...
            if (!_boundItems.Contains(CurrentName))
            {
                _boundItems.Add(CurrentName);
                if (!_imports.Contains(CurrentTypeName))
                {
                    _imports.Add(CurrentTypeName);
                    this.AddTypeImport(CurrentTypeName);
                }

                BindingFieldsWriter.WriteLine("private " + CodeGeneratingComponentRenderer.Camelify(CurrentName) + ": " + CurrentTypeName);
                if (this.HasCurrentName == false)
                {
                    if (this.IsRoot)
                    {
                        BindingInitCodeWriter.WriteLine("var " + CodeGeneratingComponentRenderer.Camelify(CurrentName) + " = this." + CodeGeneratingComponentRenderer.Camelify(CurrentName) + " = document.querySelector('" + CodeGeneratingComponentRenderer.Spinalify( CurrentTypeName.Replace("Component", "")) + "') as " + CurrentTypeName + ";");
                    }
                }
                else
                {
                    BindingInitCodeWriter.WriteLine("var " + CodeGeneratingComponentRenderer.Camelify(CurrentName) + " = this." + CodeGeneratingComponentRenderer.Camelify(CurrentName) + " = document.getElementById('" + CurrentName + "') as " + CurrentTypeName + ";");
                }
            }
        }

        private string ToMarkupName(string typeName)
        {
            if (typeName.EndsWith("Component"))
            {
                typeName = typeName.Substring(0, typeName.Length - "Component".Length);
            }

            return CodeGeneratingComponentRenderer.Spinalify(typeName);
        }

        /// <summary>
        /// Starts a section of sub properties.
        /// </summary>
        public override void StartSubProperties()
        {
            this.Writer.WriteLine("");
        }

        /// <summary>
        /// Ends a section of sub properties.
        /// </summary>
        public override void EndSubProperties(int subPropCount)
        {
        }

        /// <summary>
        /// Ends a type declaration by closing any open blocks etc.
        /// </summary>
        public override void EndType(string typeName)
        {
            this.Writer.WriteLine("");
            base.EndType(typeName);
        }

        /// <summary>
        /// Emits a simple property.
        /// </summary>
        /// <param name="simplePropCount">The number of simple properties emitted so far in this block.</param>
        /// <param name="prop">The id of the property, such as Width</param>
        /// <param name="val">The value of the property</param>
        /// <param name="context">The TypeDescriptionContext that has the metadata that the property value belongs to.</param>
        public override void EmitProperty(int simplePropCount, string prop, CodeGenerationItemBuilderPropertyInfo val, TypeDescriptionContext context)
        {
            var propName = CodeGeneratingComponentRenderer.Camelify(prop);
            if (propName == "name" && val.MetaData == null)
            {
                // skip this
                return;
            }

            if (IsElementRef(val))
            {
                this.TrackBinding(val);

                if (!_boundItems.Contains(CurrentName))
                {
                    _boundItems.Add(CurrentName);
                    if (!_imports.Contains(CurrentTypeName))
                    {
                        _imports.Add(CurrentTypeName);
                        this.AddTypeImport(CurrentTypeName);
                    }

                    BindingFieldsWriter.WriteLine("private " + CodeGeneratingComponentRenderer.Camelify(CurrentName) + ": " + CurrentTypeName);

                    if (this.HasCurrentName == false)
                    {
                        if (this.IsRoot)
                        {
                            BindingInitCodeWriter.WriteLine("var " + CodeGeneratingComponentRenderer.Camelify(CurrentName) + " = this." + CodeGeneratingComponentRenderer.Camelify(CurrentName) + " = document.querySelector('" + CodeGeneratingComponentRenderer.Spinalify(CurrentTypeName.Replace("Component", "")) + "') as " + CurrentTypeName + ";");
                        }
                    }
                    else
                    {
                        BindingInitCodeWriter.WriteLine("var " + CodeGeneratingComponentRenderer.Camelify(CurrentName)  + " = this." + CodeGeneratingComponentRenderer.Camelify(CurrentName) + " = document.getElementById('" + CurrentName + "') as " + CurrentTypeName + ";");
                    }
                }

                string value = CodeGeneratingComponentRenderer.Camelify( GetValueAsString(context, val, true) );
                if (value != "null" && value.StartsWith("this.") == false)
                {
                    value = "this." + value;
                }

                if (CurrentTypeName == "any" && propName.Contains("-"))
                {
                    BindingCodeWriter.WriteLine(CodeGeneratingComponentRenderer.Camelify(CurrentName) + "['" + propName + "'] = " + value + ";");
                }
                else if (val.MetaData != null && val.MetaData.IsCustomEvent)
                {
                    BindingCodeWriter.WriteLine(CodeGeneratingComponentRenderer.Camelify(CurrentName) + ".addEventListener(\"" + propName + "\", " + value + ");");
                }
                else
                {
                    BindingCodeWriter.WriteLine(CodeGeneratingComponentRenderer.Camelify(CurrentName) + "." + propName +" = " + value + ";");
                }
            }
            else
            {
                if (simplePropCount > 0)
                    this.Writer.WriteLine("");

                if (CurrentTypeName == "any" && propName.Contains("-"))
                {
                    Writer.Write(CurrentName + "['" + propName + "']");
                }
                else
                {
                    Writer.Write(CurrentName + "." + CodeGeneratingComponentRenderer.Camelify(propName));
                }

                Writer.Write(" = ");
                Writer.Write(GetValueAsString(context, val, true));
                Writer.Write(";");
            }
        }

        /// <summary>
        /// This is called from within GetValueAsString when val.Value is found to be a CodeGenerationSpecialValue.  This occurs
        /// when we don't know what the value is going to be while building up the object for the CodeGenerationItemBuilder.
        /// So it can set the value to a placeholder and then when we get back here we determine the value to be written in TS.
        /// </summary>
        protected override object ResolveSpecialValue(CodeGenerationItemBuilderPropertyInfo val)
        {
            var specVal = (CodeGenerationSpecialValue)val.Value;

            switch (specVal.Type)
            {
                case CodeGenerationSpecialValueType.Color:
                    return specVal.Value;

                case CodeGenerationSpecialValueType.FontFamily:
                    return specVal.Value;

                case CodeGenerationSpecialValueType.FontStyles:
                    return specVal.Value;

                case CodeGenerationSpecialValueType.FontWeights:
                    return specVal.Value;

                default:
                    return specVal.Value;
            }
        }

        /// <summary>
        /// Gets the "null" string to use in the platform.
        /// </summary>
        protected override string GetNullString()
        {
            return "null";
        }

        /// <summary>
        /// Gets a TS expression for the supplied element binding.
        /// </summary>
        protected override string GetElementBinding(CodeGenerationItemBuilderPropertyInfo val)
        {
            return CodeGeneratingComponentRenderer.Camelify(val.SourceRef.Name);
        }

        /// <summary>
        /// Gets a TS expression for the supplied reference binding (such as with templates)
        /// </summary>
        protected override string GetRefBinding(CodeGenerationItemBuilderPropertyInfo val)
        {
            return CodeGeneratingComponentRenderer.Camelify(val.SourceRef.Name);
        }

        /// <summary>
        /// Gets a TS expression for the supplied event handler reference
        /// </summary>
        protected override string GetEventReference(CodeGenerationItemBuilderPropertyInfo val)
        {
            // Handled named method or template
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

            // Handle inline handler
            return GetNullString();
        }

        /// <summary>
        /// Gets a TS value from a CodeGenerationItemBuilderPropertyInfo.
        /// </summary>
        /// <param name="context">The TypeDescriptionContext used to resolve types, etc.</param>
        /// <param name="val">The CodeGenerationItemBuilderPropertyInfo.</param>
        /// <param name="isPascal">Whether the value should be in Pascal Case (such as when it is an enum value.)</param>
		protected override string GetValueAsString(TypeDescriptionContext context, CodeGenerationItemBuilderPropertyInfo val, bool isPascal)
        {
            if (val.MetaData == null)
            {
                return "\"" + ((string)val.Value)?.Replace("\\", "\\\\").Replace("\"", "\\\"") + "\"";
            }

            if (val.Value is CodeGenerationSpecialValue)
                val.Value = this.ResolveSpecialValue(val);

            TypeDescriptionWellKnownType knownType = val.MetaData.KnownType;
            switch (knownType)
            {
                case TypeDescriptionWellKnownType.Point:
                    System.Windows.Point pt = (System.Windows.Point)val.Value;
                    return "{ x: " + pt.X.ToString(System.Globalization.CultureInfo.InvariantCulture) + ", y: " + pt.Y.ToString(System.Globalization.CultureInfo.InvariantCulture) + "}";

                case TypeDescriptionWellKnownType.Rect:
                    System.Windows.Rect r = (System.Windows.Rect)val.Value;
                    return "{ left: " + r.Left.ToString(System.Globalization.CultureInfo.InvariantCulture) + ", " + "top: " + r.Top.ToString(System.Globalization.CultureInfo.InvariantCulture) + ", " + "width: " + r.Width.ToString(System.Globalization.CultureInfo.InvariantCulture) + ", " + "height: " + r.Height.ToString(System.Globalization.CultureInfo.InvariantCulture) + "}";

                case TypeDescriptionWellKnownType.Size:
                    System.Windows.Size sz = (System.Windows.Size)val.Value;
                    return "{ width: " + sz.Width.ToString(System.Globalization.CultureInfo.InvariantCulture) + ", height: " + sz.Height.ToString(System.Globalization.CultureInfo.InvariantCulture) + "}";

                case TypeDescriptionWellKnownType.Unknown:
                    if (val.Value == null)
                    {
                        return "null";
                    }
                    else if (val.Value is string)
                    {
                        return "\"" + val.Value.ToString().Replace("\\", "\\\\").Replace("\"", "\\\"") + "\"";
                    }
                    else if (val.Value is bool)
                    {
                        if ((bool)val.Value == false)
                            return "false";
                        else
                            return "true";
                    }
                    else
                    {
                        return System.Convert.ToString(val.Value, System.Globalization.CultureInfo.InvariantCulture);
                    }

                case TypeDescriptionWellKnownType.String:
                case TypeDescriptionWellKnownType.Color:
                    return "\"" + base.GetValueAsString(context, val, isPascal)?.Replace("\\", "\\\\").Replace("\"", "\\\"") + "\"";

                case TypeDescriptionWellKnownType.DoubleCollection:
                    return "[" + base.GetValueAsString(context, val, isPascal) + "]";

                case TypeDescriptionWellKnownType.BrushCollection:
                    return "[\"" + string.Join("\", \"", GetBrushStrings(val, isPascal)) + "\"]";

                case TypeDescriptionWellKnownType.ColorCollection:
                    return "[\"" + string.Join("\", \"", GetColorStrings(val, isPascal)) + "\"]";

                case TypeDescriptionWellKnownType.Collection:
                    throw new System.NotSupportedException("shouldn't get here");

                default:
                    return base.GetValueAsString(context, val, isPascal);
            }
        }

        /// <summary>
        /// Emits a sub property (such as those written out by this.author = new Author {});
        /// </summary>
        /// <param name="subPropCount">The number of sub properties written out at this level so far.</param>
        /// <param name="prop">The property id.</param>
        /// <param name="val">CodeGenerationItemBuilderPropertyInfo that is being written out.</param>
        /// <param name="context">The TypeDescriptionContext that houses the meta data for the value.</param>
		public override void EmitSubProperty(int subPropCount, string prop, CodeGenerationItemBuilderPropertyInfo val, TypeDescriptionContext context)
		{
            if (val.MetaData.KnownType == TypeDescriptionWellKnownType.Collection)
            {
                var collection = val.Value as System.Collections.IList;
                if (collection != null)
                {
                    bool first = true;
                    foreach (var itm in collection)
                    {
                        var itemBuilder = itm as CodeGenerationItemBuilder;
                        if (itemBuilder != null)
                        {
                            itemBuilder.Emit(this, false);

                            // check to see if the ownerType is a custom type/object
                            string owningType = val.MetaData.OwningType;
                            TypeDescriptionMetadata isPlainObj = context.GetMetadata(owningType, "__isPlainObject");
                            bool propIsPlainObject = false;
                            if (isPlainObj != null)
                                propIsPlainObject = true;

                            if (propIsPlainObject)
                            {
                                // add items to array
                                if (first)
                                {
                                    first = false;
                                    Writer.WriteLine(CurrentName + "." + prop + " = []");
                                }
                                Writer.WriteLine(CurrentName + "." + prop + ".push(" + LastPoppedName + ");");
                            }
                            else
                            {
                                Writer.WriteLine(CurrentName + "." + prop + ".add(" + LastPoppedName + ");");
                            }
                        }
                    }
                }
            }
            else
            {
                var itemBuilder = val.Value as CodeGenerationItemBuilder;
                if (itemBuilder != null)
                {
                    itemBuilder.Emit(this, false);
                    Writer.WriteLine(CurrentName + "." + prop + " = " + LastPoppedName + ";");
                }
            }
		}
    }
}
