/*
 * Holds the text, bounds, color, font and margins of one data legend column and writes them as a
 * brace-delimited text block. Serialize emits the properties in a fixed order. Most values are
 * passed to DataLegendVisualData.Serialize, while the font family entry is built by hand.
 */
using System.Runtime.CompilerServices;
using System.Text;

namespace Infragistics.Controls.Charts.VisualData
{
	[DontObfuscate]
	public class DataLegendVisualDataColumn
	{
		public DataLegendVisualDataColumn()
		{
			// Gives Bounds an empty rectangle before any layout assigns a real one.
			Bounds = RectData.Empty;
		}

		public string Text { get; set; }
		public RectData Bounds { get; set; }
		public ColorData TextColor { get; set; }
		public string FontFamily { get; set; }
		public double FontSize { get; set; }
		public string FontWeight { get; set; }
		public string FontStyle { get; set; }
		public string FontStretch { get; set; }
		public double MarginLeft { get; set; }
		public double MarginRight { get; set; }
		public double MarginTop { get; set; }
		public double MarginBottom { get; set; }

		public string Serialize()
		{
			string delimiter = ", ";
			// Six spaces indent every property line and the closing brace, while the opening brace
			// is written without indentation.
			string prefix = "      ";
			
			StringBuilder strBld = new StringBuilder();

			strBld.AppendLine("{");
			strBld.AppendLine(prefix + Prop("bounds") + DataLegendVisualData.Serialize(this.Bounds) + delimiter);
			strBld.AppendLine(prefix + Prop("text") + DataLegendVisualData.Serialize(this.Text) + delimiter);
			strBld.AppendLine(prefix + Prop("textColor") + DataLegendVisualData.Serialize(this.TextColor) + delimiter);
			strBld.AppendLine(prefix + Prop("marginTop") + DataLegendVisualData.Serialize(this.MarginTop) + delimiter);
			strBld.AppendLine(prefix + Prop("marginLeft") + DataLegendVisualData.Serialize(this.MarginLeft) + delimiter);
			strBld.AppendLine(prefix + Prop("marginRight") + DataLegendVisualData.Serialize(this.MarginRight) + delimiter);
			strBld.AppendLine(prefix + Prop("marginBottom") + DataLegendVisualData.Serialize(this.MarginBottom) + delimiter);

			// Double quotes inside the family name are swapped for single quotes so they cannot
			// end the quoted value early, so a"b is written as "a'b". A null family is written as
			// the quoted word null.
			var font = 
				"\"" + (this.FontFamily != null ? this.FontFamily.Replace("\"", "'") : "null") + "\"";
			strBld.AppendLine(prefix + Prop("fontFamily") + font + delimiter);
			strBld.AppendLine(prefix + Prop("fontSize") + DataLegendVisualData.Serialize(this.FontSize) + delimiter);
			strBld.AppendLine(prefix + Prop("fontWeight") + DataLegendVisualData.Serialize(this.FontWeight) + delimiter);
			strBld.AppendLine(prefix + Prop("fontStyle") + DataLegendVisualData.Serialize(this.FontStyle) + delimiter);
			// The last property gets no delimiter, so the block ends without a trailing comma.
			strBld.AppendLine(prefix + Prop("fontStretch") + DataLegendVisualData.Serialize(this.FontStretch));
			strBld.AppendLine(prefix + "}");

			return strBld.ToString();
		}

		internal string Prop(string name)
		{
			return name + ": ";
		}
	}
}
