/*
 * Emits an Angular HTML template for a described component tree and gathers the TypeScript members
 * that the template's component class needs. BeginType opens a tag in kebab case, EmitProperty
 * adds attributes to it, StartSubProperties ends the opening tag, EmitSubProperty recurses into
 * child builders, and EndType writes the closing tag, so the calls for each element must come in
 * that order. Alongside Writer, BindingFieldsWriter collects @ViewChild fields for named elements
 * and lazily built getters for converted code fields. The emitter returned by GetCodeBehindEmitter
 * produces the code-behind. The two hash sets stop an element name or a type from being declared
 * or imported twice.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel.Design;
using System.Linq;
using System.Xml.Serialization;
using System.Windows.Markup;
using System.Windows.Media;

namespace Infragistics.Controls.Description
{
    internal class AngularTemplateCodeGeneratingComponentRendererCodeEmitter : CodeGeneratingComponentRendererCodeEmitter
    {
        private HashSet<string> _boundItems = new HashSet<string>();
        /// <summary>
        /// Holds type names already passed to AddTypeImport, so each type is imported at most once
        /// per emitter instance.
        /// </summary>
        private HashSet<string> _imports = new HashSet<string>();

        /// <summary>
        /// Returns false because Writer here produces template markup; TypeScript members go to
        /// BindingFieldsWriter instead.
        /// </summary>
        protected override bool IsCodeBehind
        {
            get { return false; }
        }

        private int _numBindings;
        /// <summary>
        /// After the base settles the final name, writes a memoizing getter: a nullable backing
        /// field "_" plus the camelified name, and a getter that runs codeBlock on first read,
        /// caches the result and returns the cache after that. For example, if Camelify turns
        /// MyBrush into myBrush, the output is a field _myBrush and a getter myBrush. The template
        /// binds to the returned myBrush.
        /// </summary>
        protected override string EmitConvertedCodeField(TypeDescriptionContext context, CodeGenerationItemBuilder item, string codeBlock, string name)
        {
            name = base.EmitConvertedCodeField(context, item, codeBlock, name);
            var type = item.GetPlatformItemType();

            // The "| null = null" initializer lets the field start empty so that the getter's null
            // test can detect the first read.
            BindingFieldsWriter.WriteLine("private  _" + CodeGeneratingComponentRenderer.Camelify(name) + ": " + type + " | null = null;");
            BindingFieldsWriter.WriteLine("public get " + CodeGeneratingComponentRenderer.Camelify(name) + "(): " + type + " {");
            BindingFieldsWriter.IncreaseIndent();
            BindingFieldsWriter.WriteLine("if (this._" + CodeGeneratingComponentRenderer.Camelify(name) + " == null)");
            BindingFieldsWriter.WriteLine("{");
            BindingFieldsWriter.IncreaseIndent();
            // codeBlock goes in verbatim inside the null check, so its construction runs only
            // once, on the first read.
            BindingFieldsWriter.WriteCode(codeBlock);
            // The value is assigned from the uncamelified name, so codeBlock must declare a
            // variable with exactly that identifier.
            BindingFieldsWriter.WriteLine("this._" + CodeGeneratingComponentRenderer.Camelify(name) + " = " + name + ";");
            BindingFieldsWriter.DecreaseIndent();
            BindingFieldsWriter.WriteLine("}");
            BindingFieldsWriter.WriteLine("return this._" + CodeGeneratingComponentRenderer.Camelify(name) + ";");
            BindingFieldsWriter.DecreaseIndent();
            BindingFieldsWriter.WriteLine("}");

            return CodeGeneratingComponentRenderer.Camelify(name);
        }

        /// <summary>
        /// Follows the same lazy-getter pattern as EmitConvertedCodeField, but for an array. The
        /// element type comes from the first item. When the list is empty, it comes instead from
        /// the metadata's external type, resolved with the component prefix and suffix. With zero
        /// items the getter caches an empty array.
        /// </summary>
        protected override string EmitConvertedCodeFieldFromArray(CodeGenerationItemBuilderPropertyInfo val, TypeDescriptionContext context, List<CodeGenerationItemBuilder> items, List<string> codeBlocks, string name)
        {
            name = base.EmitConvertedCodeFieldFromArray(val, context, items, codeBlocks, name);
            string type = null;
            // The whole array is declared with the first item's platform type plus "[]".
            if (items.Count > 0)
            {
                type = items[0].GetPlatformItemType() + "[]";
            }
            else
            {
                var rendererType = val.MetaData.SpecificExternalType;
                type = CodeGenerationItemBuilder.GetItemTypeHelper(this.Result.Platform, rendererType, context, this.ComponentPrefix, this.ComponentSuffix) + "[]";
            }

            BindingFieldsWriter.WriteLine("private _" + CodeGeneratingComponentRenderer.Camelify(name) + ": " + type + " | null = null;");
            BindingFieldsWriter.WriteLine("public get " + CodeGeneratingComponentRenderer.Camelify(name) + "(): " + type + " {");
            BindingFieldsWriter.IncreaseIndent();
            BindingFieldsWriter.WriteLine("if (this._" + CodeGeneratingComponentRenderer.Camelify(name) + " == null)");
            BindingFieldsWriter.WriteLine("{");
            BindingFieldsWriter.IncreaseIndent();
            BindingFieldsWriter.WriteCode("let " + CodeGeneratingComponentRenderer.Camelify(name) + ": " + type + " = [];");
            // items and codeBlocks are walked by the same index, so codeBlocks[i] must be the
            // construction code for items[i] and must have at least items.Count entries.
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

            return CodeGeneratingComponentRenderer.Camelify(name);
        }

        /// <summary>
        /// The Angular component's TypeScript is produced by a separate emitter that shares these
        /// options and this result.
        /// </summary>
        protected override CodeGeneratingComponentRendererCodeEmitter GetCodeBehindEmitter(CodeGenerationRendererOptions options, CodeGeneratingRendererResult result)
        {
            return new AngularCodeBehindCodeGeneratingComponentRendererCodeEmitter(options, result);
        }

        /// <summary>
        /// Joins the elements' ToString output with ", " and adds no brackets. Value must be an
        /// object[]. A null array gives "null", and a null element gives empty text, so {1, null,
        /// 3} becomes "1, , 3".
        /// </summary>
        protected override string GetArrayLiteral(TypeDescriptionContext context, CodeGenerationItemBuilderPropertyInfo val)
        {
            if (val.Value == null)
            {
                return "null";
            }
            var arr = (object[])val.Value;
            var str = "";
            for (int i = 0; i < arr.Length; i++)
            {
                if (i > 0)
                {
                    str += ", ";
                }
                str += arr[i]?.ToString();
            }
            return str;
        }

        protected override bool UseRgba
        {
            get { return true; }
        }

        /// <summary>
        /// This prefix is handed to the web import helper in CollectImportsOverride.
        /// </summary>
        protected override string Prefix
        {
            get
            {
                return "Igx";
            }
        }

        public AngularTemplateCodeGeneratingComponentRendererCodeEmitter(CodeGenerationRendererOptions options, CodeGeneratingRendererResult result) : base(options, result)
        {
        }

        public override void BeginType(string typeName, string originalType, TypeDescriptionContext context)
        {
            base.BeginType(typeName, originalType, context);
            this.Writer.WriteLine("<" + ToMarkupName(typeName));
            if (!_boundItems.Contains(this.CurrentName))
            {
                _boundItems.Add(this.CurrentName);

                if (!_imports.Contains(this.CurrentTypeName))
                {
                    _imports.Add(this.CurrentTypeName);
                    AddTypeImport(this.CurrentTypeName);
                }
                // With static: true, Angular resolves the query before change detection runs, so
                // the field is available in ngOnInit.
                BindingFieldsWriter.WriteLine("@ViewChild(\"" + CodeGeneratingComponentRenderer.Camelify(this.CurrentName) + "\", { static: true } )");
                BindingFieldsWriter.WriteLine("private " + CodeGeneratingComponentRenderer.Camelify(this.CurrentName) + ": " + this.CurrentTypeName);
            }
        }

        /// <summary>
        /// Adds the web-specific imports from WebImportsHalper on top of the base imports, using
        /// this emitter's platform, package and "Igx" prefix.
        /// </summary>
        protected override void CollectImportsOverride(TypeDescriptionContext context, List<string> importedTypes, CodeGeneratingImportManager imports)
        {
            base.CollectImportsOverride(context, importedTypes, imports);

            this.WebImportsHalper.CollectImportsOverride(this.Result, this.PlatformLower, this.PackageName, this.Prefix, context, importedTypes, imports);
        }

        /// <summary>
        /// Removes one trailing "Component" and then lets Spinalify form the tag name. For example,
        /// "GaugeComponent" becomes "Gauge" before Spinalify runs. Names without that suffix pass
        /// through unchanged.
        /// </summary>
        private string ToMarkupName(string typeName)
        {
            if (typeName.EndsWith("Component"))
            {
                typeName = typeName.Substring(0, typeName.Length - "Component".Length);
            }
            return CodeGeneratingComponentRenderer.Spinalify(typeName);
        }

        /// <summary>
        /// Closes the opening tag. Child content stays indented until EndType undoes this indent.
        /// </summary>
        public override void StartSubProperties()
        {
            this.Writer.WriteLine(">");
            this.Writer.IncreaseIndent();
        }
        /// <summary>
        /// Assumes StartSubProperties ran for this element, because it removes the indent that
        /// StartSubProperties added. The base call comes after the closing tag is written.
        /// </summary>
        public override void EndType(string typeName)
        {
            this.Writer.DecreaseIndent();
            this.Writer.WriteLine("</" + ToMarkupName(typeName) + ">");

            base.EndType(typeName);
        }

        /// <summary>
        /// Writes one attribute. A bound event is wrapped as an Angular output, e.g. SeriesClick
        /// becomes (seriesClick)="…", if Camelify lower-cases the first letter. Any other binding
        /// is wrapped as an input, e.g. [dataSource]="…". Each attribute after the first starts on
        /// a new line.
        /// </summary>
        public override void EmitProperty(int simplePropCount, string prop, CodeGenerationItemBuilderPropertyInfo val, TypeDescriptionContext context)
        {
            string propertyName = CodeGeneratingComponentRenderer.Camelify(prop);
            if (IsBinding(context, val))
            {
                TrackBinding(val);
                if (IsEventBinding(val))
                {
                    propertyName = "(" + propertyName + ")";
                }
                else
                {
                    propertyName = "[" + propertyName + "]";
                }
            }
            if (simplePropCount > 0)
            {
                this.Writer.WriteLine("");
            }
            this.Writer.Write(propertyName);
            this.Writer.Write("=");
            this.Writer.Write("\"");
            this.Writer.Write(GetValueAsString(context, val, true));
            this.Writer.Write("\"");
            // A plain name attribute also gets a template reference "#value". This is the selector
            // that the @ViewChild field from BeginType looks up. A bound name is bracketed, so it
            // never matches here.
            if (propertyName == "name")
            {
                this.Writer.WriteLine("");
                this.Writer.Write("#" + CodeGeneratingComponentRenderer.Camelify(GetValueAsString(context, val, true)));
            }
        }

        /// <summary>
        /// When a source name exists, this records the binding and returns a call to a method of
        /// the same camelified name on the component, passing Angular's $event. Otherwise it
        /// returns "null".
        /// </summary>
        protected override string GetEventReference(CodeGenerationItemBuilderPropertyInfo val)
        {
            if (!string.IsNullOrEmpty(val.SourceRef.Name))
            {
                TrackBinding(val);
                return "this." + CodeGeneratingComponentRenderer.Camelify(val.SourceRef.Name) + "($event)";
            }
            return GetNullString();
        }

        /// <summary>
        /// Every kind of special value resolves to its stored Value unchanged. val.Value must be a
        /// CodeGenerationSpecialValue.
        /// </summary>
        protected override object ResolveSpecialValue(CodeGenerationItemBuilderPropertyInfo val)
        {

            var val2 = (CodeGenerationSpecialValue)val.Value;
            switch (val2.Type)
            {
                case CodeGenerationSpecialValueType.Color:
                    return val2.Value;
                case CodeGenerationSpecialValueType.FontFamily:
                    return val2.Value;
                case CodeGenerationSpecialValueType.FontStyles:
                    return val2.Value;
                case CodeGenerationSpecialValueType.FontWeights:
                    return val2.Value;
                default:
                    return val2.Value;
            }
        }



        protected override string GetNullString()
        {
            return "null";
        }

        protected override string GetElementBinding(CodeGenerationItemBuilderPropertyInfo val)
        {
            return CodeGeneratingComponentRenderer.Camelify(val.SourceRef.Name);
        }

        protected override string GetRefBinding(CodeGenerationItemBuilderPropertyInfo val)
        {
            return CodeGeneratingComponentRenderer.Camelify(val.SourceRef.Name);
        }

        /// <summary>
        /// For a collection, each CodeGenerationItemBuilder in the list emits itself as a nested
        /// element through this emitter, and other entries are skipped. A collection whose value is
        /// not an IList emits nothing. A single builder value emits itself, and any other value
        /// emits nothing.
        /// </summary>
        public override void EmitSubProperty(int subPropCount, string prop, CodeGenerationItemBuilderPropertyInfo val, TypeDescriptionContext context)
        {
            if (val.MetaData.KnownType == TypeDescriptionWellKnownType.Collection)
            {
                var list = val.Value as IList;
                if (list != null)
                {
                    foreach (var listItem in list)
                    {
                        if (listItem is CodeGenerationItemBuilder)
                        {
                            ((CodeGenerationItemBuilder)listItem).Emit(this, false);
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
