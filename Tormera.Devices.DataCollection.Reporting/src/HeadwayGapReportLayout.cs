using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Linq;
using DevExpress.Utils;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;

namespace Tormera.Devices.DataCollection.Reporting
{
    /// <summary>
    /// The column grid the headway and gap reports share: the interval (or caption) column, fifteen
    /// bin columns and the total column, one 20-unit line for each row of a band, and the helpers their
    /// InitializeComponent bodies place and bind their labels with.
    /// </summary>
    internal static class HeadwayGapReportLayout
    {
        public const float FirstColumnWidth = 70F;
        public const float ColumnWidth = 55F;
        public const float TotalLeft = 900F;
        public const float TotalWidth = 100F;
        public const float LineHeight = 20F;
        public const string PercentFormat = "{0:0.0%}";

        /// <summary>Left edge of bin column 1 to 15.</summary>
        public static float ColumnLeft(int column) => FirstColumnWidth + (column - 1) * ColumnWidth;

        public static XRLabel Place(this XRLabel label, string name, float left, float top, float width, string styleName)
        {
            label.Name = name;
            label.LocationFloat = new PointFloat(left, top);
            label.SizeF = new SizeF(width, LineHeight);
            label.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            label.StyleName = styleName;
            return label;
        }

        public static XRLabel WithText(this XRLabel label, string text)
        {
            label.Text = text;
            return label;
        }

        /// <summary>The names of the fifteen bin labels of a row, from a pattern such as "DailyTotalColumn{0:00}".</summary>
        public static string[] Names(string pattern) =>
            Enumerable.Range(1, 15).Select(column => string.Format(CultureInfo.InvariantCulture, pattern, column)).ToArray();

        /// <summary>
        /// Adds a row of bin labels to a band (or panel), one a bin column from 1 to 15, each bound to the
        /// expression for its column (the expression names the column with {0:00}).
        /// </summary>
        public static void BinRow(XRControl band, float top, string styleName, string expression, SummaryRunning running, string format,
            IReadOnlyList<string> names, params XRLabel[] labels)
        {
            for (int column = 1; column <= labels.Length; column++)
            {
                labels[column - 1]
                    .Place(names[column - 1], ColumnLeft(column), top, ColumnWidth, styleName)
                    .Bind(string.Format(CultureInfo.InvariantCulture, expression, column), running, format);
            }
            band.Controls.AddRange(labels);
        }

        /// <summary>Binds the label's text to an expression; a summary makes sumSum add up its group or report.</summary>
        public static XRLabel Bind(this XRLabel label, string expression, SummaryRunning running = SummaryRunning.None, string format = null)
        {
            label.ExpressionBindings.Add(new ExpressionBinding("BeforePrint", "Text", expression));
            if (running != SummaryRunning.None)
                label.Summary = new XRSummary(running);
            if (format is not null)
                label.TextFormatString = format;
            return label;
        }
    }
}
