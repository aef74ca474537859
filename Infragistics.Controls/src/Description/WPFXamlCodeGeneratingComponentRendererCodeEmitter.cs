/*
 * Emits WPF samples in two forms. The XAML emitter writes each component as an ig:-prefixed
 * element with attribute properties, property-element syntax for sub-properties, and markup
 * extensions for null and bindings, and it delegates code-behind to the second class, which writes
 * C# expressions. Both use Pascal-cased property names.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using Infragistics.ApiDefinitions;

namespace Infragistics.Controls.Description
{
	internal class WPFXamlCodeGeneratingComponentRendererCodeEmitter : CodeGeneratingComponentRendererCodeEmitter
	{
		/// <summary>
		/// The value is taken as milliseconds in a boxed double. Null or NaN give an empty string,
		/// and 1500 gives "00:00:01.5000000" in the TimeSpan constant format.
		/// </summary>
		protected override string TimespanToString(object value)
		{
			if (value == null || double.IsNaN((double)value))
			{
				return "";
			}
			return TimeSpan.FromMilliseconds((double)value).ToString();
		}
		protected override bool IsCodeBehind
		{
			get
			{
				return false;
			}
		}
		protected override CodeGeneratingComponentRendererCodeEmitter GetCodeBehindEmitter(CodeGenerationRendererOptions options, CodeGeneratingRendererResult result)
		{
			return new WPFCodeBehindCodeGeneratingComponentRendererCodeEmitter(options, result);
		}

        public override bool UsesCamelProperties
        {
            get
            {
				return false;
            }
        }
        public WPFXamlCodeGeneratingComponentRendererCodeEmitter(CodeGenerationRendererOptions options, CodeGeneratingRendererResult result):base(options, result)
		{
		}
		/// <summary>
		/// Joins the elements with ", " in invariant culture, so { 1, 2.5 } becomes "1, 2.5". A
		/// null array yields "null".
		/// </summary>
		protected override string GetArrayLiteral(TypeDescriptionContext context, CodeGenerationItemBuilderPropertyInfo val)
		{
			if (val.Value == null)
			{
				return "null";
			}
			var values = (object[])val.Value;
			var str = "";
			for (var i = 0; i < values.Length; i++)
			{
				if (i > 0)
				{
					str += ", ";
				}
				str += Convert.ToString(values[i], System.Globalization.CultureInfo.InvariantCulture);
			}
			return str;
		}
		/// <summary>
		/// The start tag is left unclosed so EmitProperty can append attributes; StartSubProperties
		/// writes the "&gt;".
		/// </summary>
		public override void BeginType(string typeName, string originalType, TypeDescriptionContext context)
		{
			base.BeginType(typeName, originalType, context);
			
			Writer.WriteLine("<ig:" + typeName);
		}

		public override void StartSubProperties()
        {
			Writer.WriteLine(">");
			Writer.IncreaseIndent();
		}
		/// <summary>
		/// Always writes an explicit end tag and undoes the indent added by StartSubProperties.
		/// </summary>
		public override void EndType(string typeName)
		{
			Writer.DecreaseIndent();
			Writer.WriteLine("</ig:" + typeName + ">");
			base.EndType(typeName);
		}
		public override void EmitProperty(int simplePropCount, string prop, CodeGenerationItemBuilderPropertyInfo val, TypeDescriptionContext context)
		{
			// A format string such as "{0:N2}" on an axis Label is written as "{}{0:N2}", so XAML
			// reads it as text rather than as a markup extension.
			if (prop == "Label" && val.MetaData != null && val.MetaData.OwningType.Contains("Axis") && val.Value != null && ((string)val.Value).Contains("{"))
            {
				//need to escape with XAML extension {}
				if (simplePropCount > 0)
				{
					Writer.WriteLine("");
				}
				Writer.Write(prop);
				Writer.Write("=");
				Writer.Write("\"");
				Writer.Write("{}" + GetValueAsString(context, val, true));
				Writer.Write("\"");
				return;
			}
			// Every attribute after the first starts on a new line.
			if (simplePropCount > 0)
			{
				Writer.WriteLine("");
			}

			Writer.Write(prop);
			Writer.Write("=");
			Writer.Write("\"");
			Writer.Write(GetValueAsString(context, val, true));
			Writer.Write("\"");
		}

        /// <summary>
        /// Every special value kind, including any not listed, resolves to its raw Value, which
        /// XAML type converters parse.
        /// </summary>
        protected override object ResolveSpecialValue(CodeGenerationItemBuilderPropertyInfo val)
        {
			var sval = (CodeGenerationSpecialValue)val.Value;
            switch (sval.Type)
            {
                case CodeGenerationSpecialValueType.Color: return sval.Value;
                case CodeGenerationSpecialValueType.FontFamily: return sval.Value;
                case CodeGenerationSpecialValueType.FontStyles: return sval.Value;
                case CodeGenerationSpecialValueType.FontWeights: return sval.Value;
                default: return sval.Value;
            }
        }

        protected override string GetNullString()
        {
			return "{x:Null}";
        }

        /// <summary>
        /// A source reference named "chart1" yields {Binding ElementName=chart1}.
        /// </summary>
        protected override string GetElementBinding(CodeGenerationItemBuilderPropertyInfo val)
        {
			return "{Binding ElementName=" + val.SourceRef.Name + "}";
		}
		string ToPropertyName(string name)
        {
            name = name.Replace("-", "_");
            return CodeGeneratingComponentRenderer.Pascalify(name);
        }
		/// <summary>
		/// Records the binding and binds to a view-model property named with the same
		/// dash-to-underscore and Pascal rule the data emitter uses for its properties.
		/// </summary>
		protected override string GetRefBinding(CodeGenerationItemBuilderPropertyInfo val)
		{
			TrackBinding(val);
			return "{Binding " + this.ToPropertyName(val.SourceRef.Name) + "}";
		}
		/// <summary>
		/// Writes property-element syntax, for example &lt;ig:Chart.Series&gt;, and nests each item
		/// builder inside it. In a collection, items that are not builders are skipped.
		/// </summary>
		public override void EmitSubProperty(int subPropCount, string prop, CodeGenerationItemBuilderPropertyInfo val, TypeDescriptionContext context)
		{
			Writer.Write("<ig:");
			Writer.Write(CurrentTypeName);
			Writer.Write(".");
			Writer.Write(prop);
			Writer.WriteLine(">");
			Writer.IncreaseIndent();

			if (val.MetaData.KnownType == TypeDescriptionWellKnownType.Collection)
			{
				var items = val.Value as System.Collections.IList;
				if (items != null)
				{
					foreach (var item in items)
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
			

			Writer.DecreaseIndent();
			Writer.Write("</ig:");
			Writer.Write(CurrentTypeName);
			Writer.Write(".");
			Writer.Write(prop);
			Writer.WriteLine(">");
		}

        protected override string Prefix
        {
			get
            {
				return "Xam";
            }
        }
    }

	/// <summary>
	/// Code-behind counterpart of the XAML emitter; it writes C# expressions instead of XAML
	/// attribute text.
	/// </summary>
	internal class WPFCodeBehindCodeGeneratingComponentRendererCodeEmitter : CodeGeneratingComponentRendererCodeEmitter
	{
		protected override string TimespanToString(object value)
		{
			if (value == null || double.IsNaN((double)value))
			{
				return "";
			}
			// The round-trip "R" format keeps the exact double, so 1500 gives
			// "TimeSpan.FromMilliseconds(1500)".
			return "TimeSpan.FromMilliseconds(" + ((double)value).ToString("R", System.Globalization.CultureInfo.InvariantCulture) + ")";
		}
		protected override bool IsCodeBehind
		{
			get
			{
				return true;
			}
		}
		protected override CodeGeneratingComponentRendererCodeEmitter GetCodeBehindEmitter(CodeGenerationRendererOptions options, CodeGeneratingRendererResult result)
		{
			return new WPFCodeBehindCodeGeneratingComponentRendererCodeEmitter(options, result);
		}
		public override bool UsesCamelProperties
		{
			get
			{
				return false;
			}
		}

		public WPFCodeBehindCodeGeneratingComponentRendererCodeEmitter(CodeGenerationRendererOptions options, CodeGeneratingRendererResult result) : base(options, result)
		{
		}		
	}
}
