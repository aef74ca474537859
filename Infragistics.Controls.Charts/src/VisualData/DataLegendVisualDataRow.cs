/*
 * Holds the layout of one legend row: badge bounds, margins and shape, the row's bounds and
 * margins, and its per-column entries. Serialize writes each property on its own line, indented by
 * three spaces, for nesting inside the parent legend's rows array. Rectangles and the shape string
 * go through DataLegendVisualData.Serialize, so they format the same way as the parent's values.
 * Each column is delegated to its own Serialize. SeriesIndex is stored but not written out.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Diagnostics.CodeAnalysis;
using Infragistics.DataVisualization.Tooling;

namespace Infragistics.Controls.Charts.VisualData
{
    /// <summary>
    ///  This class represents the visual data of a row in an <see cref="Infragistics.Controls.Charts.XamDataLegend"/> control.
    /// </summary>
    [System.Runtime.CompilerServices.DontObfuscateAttribute]
    public class DataLegendVisualDataRow
    {
        public DataLegendVisualDataRow()
        {
            // The default shape makes an untouched row serialize as the quoted "None" rather than
            // as "\"null\"".
            BadgeShape = "None";
            this.Columns = new List<DataLegendVisualDataColumn>();
        }

        /// <summary>
        /// The visual data for the legend row columns.
        /// </summary>
        public List<DataLegendVisualDataColumn> Columns
        {
            get;
            set;
        }
        public int SeriesIndex
        {
            get;
            set;
        }
        public RectData BadgeBounds
        {
            get;
            set;
        }
        public double BadgeMarginLeft
        {
            get;
            set;
        }
        public double BadgeMarginTop
        {
            get;
            set;
        }
        public double BadgeMarginRight
        {
            get;
            set;
        }
        public double BadgeMarginBottom
        {
            get;
            set;
        }
        public string BadgeShape
        {
            get;
            set;
        }
        /// <summary>
        /// The visual data row's bounding rect.
        /// </summary>
        public RectData RowBounds
        {
            get;
            set;
        }
        public double RowMarginLeft
        {
            get;
            set;
        }
        public double RowMarginTop
        {
            get;
            set;
        }
        public double RowMarginRight
        {
            get;
            set;
        }
        public double RowMarginBottom
        {
            get;
            set;
        }
        [SuppressMessage("Microsoft.Usage", "CA2241:ProvideCorrectArgumentsToFormattingMethods")]
        public string Serialize()
        {
            string sep = ", ";
            string tabs = "   ";
            StringBuilder builder = new StringBuilder();
            builder.AppendLine("{");
            // Margins use invariant culture, so 2.5 is written as "2.5" even where the locale uses
            // a decimal comma.
            builder.AppendLine(tabs + this.Prop("badgeMarginLeft") + this.BadgeMarginLeft.ToString(System.Globalization.CultureInfo.InvariantCulture) + sep);
            builder.AppendLine(tabs + this.Prop("badgeMarginTop") + this.BadgeMarginTop.ToString(System.Globalization.CultureInfo.InvariantCulture) + sep);
            builder.AppendLine(tabs + this.Prop("badgeMarginRight") + this.BadgeMarginRight.ToString(System.Globalization.CultureInfo.InvariantCulture) + sep);
            builder.AppendLine(tabs + this.Prop("badgeMarginBottom") + this.BadgeMarginBottom.ToString(System.Globalization.CultureInfo.InvariantCulture) + sep);
            // A null BadgeBounds is written as empty braces. A null RowBounds at the rowBounds
            // line has no such check and becomes "\"null\"" through the helper.
            if (this.BadgeBounds == null)
            {
                builder.AppendLine(tabs + this.Prop("badgeBounds") + "{}" + sep);
            }
            else
            {
                builder.AppendLine(tabs + this.Prop("badgeBounds") + DataLegendVisualData.Serialize(this.BadgeBounds) + sep);
            }

            // BadgeShape is a string, so the helper quotes it: "None" becomes "\"None\"".
            builder.AppendLine(tabs + this.Prop("badgeShape") + DataLegendVisualData.Serialize(this.BadgeShape) + sep);

            builder.AppendLine(tabs + this.Prop("rowBounds") + DataLegendVisualData.Serialize(this.RowBounds) + sep);
            builder.AppendLine(tabs + this.Prop("rowMarginLeft") + this.RowMarginLeft.ToString(System.Globalization.CultureInfo.InvariantCulture) + sep);
            builder.AppendLine(tabs + this.Prop("rowMarginTop") + this.RowMarginTop.ToString(System.Globalization.CultureInfo.InvariantCulture) + sep);
            builder.AppendLine(tabs + this.Prop("rowMarginRight") + this.RowMarginRight.ToString(System.Globalization.CultureInfo.InvariantCulture) + sep);
            builder.AppendLine(tabs + this.Prop("rowMarginBottom") + this.RowMarginBottom.ToString(System.Globalization.CultureInfo.InvariantCulture) + sep);

            List<string> ds = new List<string>();
            foreach (var d in this.Columns)
            {
                ds.Add(d.Serialize());
            }

            builder.AppendLine(tabs + this.Prop("columns") + "[");
            // The first column gets a six-space indent from the prefix, and the separator gives
            // every later column the same indent. Lines inside a column's own text keep whatever
            // indentation that text carries. With no columns, only the indent is written.
            builder.AppendLine(tabs + tabs + String.Join(", \n" + tabs + tabs, ds.ToArray()));
            builder.AppendLine(tabs + "]");
            builder.AppendLine("}");



            return builder.ToString();
        }

        /// <summary>
        /// Keys are left unquoted: "badgeShape" becomes "badgeShape: ".
        /// </summary>
        internal string Prop(string name)
        {
            return name + ": ";
        }
    }
}
