/*
 * Builds a text snapshot of a data legend's layout: its overall width and height, its viewport
 * rectangle and its rows. The static Serialize helper turns one value into a literal. Rectangles
 * and colors become braced objects, and numbers are written in invariant culture. A nested
 * IVisualData is wrapped in quotes, and anything else is quoted text. The instance Serialize
 * writes one unquoted key per line and hands each row to DataLegendVisualDataRow.Serialize.
 */
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Text;

namespace Infragistics.Controls.Charts.VisualData
{
	[DontObfuscate]
	public class DataLegendVisualData : IVisualData
	{
		internal static string Serialize(object value)
		{
			RectData rect = value as RectData;
			if (rect != null)
			{
				return
					"{ left: " + rect.Left.ToString(System.Globalization.CultureInfo.InvariantCulture) + ", " +
					"top: " + rect.Top.ToString(System.Globalization.CultureInfo.InvariantCulture) + ", " +
					"width: " + rect.Width.ToString(System.Globalization.CultureInfo.InvariantCulture) + ", " +
					"height: " + rect.Height.ToString(System.Globalization.CultureInfo.InvariantCulture) + " }";
			}
			ColorData color = value as ColorData;
			if (color != null)
			{
				return
					"{ a: " + color.A + ", " +
					"r: " + color.R + ", " +
					"g: " + color.G + ", " +
					"b: " + color.B + " }";
			}
			IVisualData iVisualData = value as IVisualData;
			if (iVisualData != null)
			{
				return "\"" + iVisualData.Serialize() + "\"";
			}
			// A double keeps a dot decimal in any locale, so 1.5 stays "1.5". An int or bool uses
			// plain ToString, so true is written as True.
			if (value is double || value is int || value is bool)
			{
				return value is double ? ((double)value).ToString(System.Globalization.CultureInfo.InvariantCulture) : value.ToString() ?? "";
			}
			// A null value is written as the quoted word "null", not as a bare literal.
			return "\"" + (value != null ? value.ToString() : "null") + "\"";
		}

		public DataLegendVisualData()
		{
			// Rows starts empty, so Serialize can enumerate it without a null check.
			this.Rows = new System.Collections.Generic.List<Infragistics.Controls.Charts.VisualData.DataLegendVisualDataRow>();
		}

		public List<DataLegendVisualDataRow> Rows
		{
			get;
			set;
		}

		public RectData Viewport
		{
			get;
			set;
		}

		public double Width
		{
			get;
			set;
		}

		public double Height
		{
			get;
			set;
		}

		[DontObfuscate]
		public string Serialize()
		{
			string delimiter = ", ";			

			StringBuilder strBld = new StringBuilder();

			strBld.AppendLine("{");
			strBld.AppendLine(Prop("width") + this.Width.ToString(System.Globalization.CultureInfo.InvariantCulture) + delimiter);
			strBld.AppendLine(Prop("height") + this.Height.ToString(System.Globalization.CultureInfo.InvariantCulture) + delimiter);
			// A Viewport that was never set is null and falls through to the helper's last case,
			// which writes "\"null\"".
			strBld.AppendLine(Prop("viewport") + Serialize(this.Viewport) + delimiter);

			var serializedRows = new List<string>();

			foreach (var row in this.Rows)
			{
				serializedRows.Add(row.Serialize());
			}

			strBld.AppendLine(Prop("rows") + "[");
			// Rows are joined with a comma and a newline. With no rows, an empty line is left
			// between the brackets.
			strBld.AppendLine(string.Join(", \n", serializedRows.ToArray()));
			strBld.AppendLine("]");
			
			strBld.AppendLine("}");
			return strBld.ToString();
		}

		internal string Prop(string name)
		{
			return name + ": ";
		}
	}
}
