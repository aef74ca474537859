// Stand-in for DevExpress (stubs/DevExpress): the printed report as lines of text. Each printed
// control starts at the character column of its left edge (6 report units a character) and is
// aligned in its width as its style says; controls at the same height form one line.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;

namespace DevExpress.XtraReports.Export
{
    internal static class DocumentText
    {
        public const float UnitsPerCharacter = 6F;

        public const string Notice = "Report written by the DevExpress stand-in (stubs/DevExpress), not by DevExpress.";

        /// <summary>The lines of each page, with each line's distance from the top of its page.</summary>
        public static List<List<(float Top, string Text)>> Pages(ReportDocument document) =>
            document.Pages.Select(page => page.Bands
                .SelectMany(band => band.Items.Select(item => (Top: band.Top + item.Top, Item: item)))
                .Where(entry => !string.IsNullOrEmpty(entry.Item.Text))
                .GroupBy(entry => (float)Math.Round(entry.Top))
                .OrderBy(group => group.Key)
                .Select(group => (group.Key, Line(group.Select(entry => entry.Item))))
                .ToList())
                .ToList();

        private static string Line(IEnumerable<PrintedItem> items)
        {
            var line = new StringBuilder();
            foreach (var item in items.OrderBy(i => i.Left))
            {
                foreach (var (text, index) in item.Text.Replace("\r", string.Empty).Split('\n').Select((t, i) => (t, i)))
                {
                    if (index > 0)
                        line.Append(' ');
                    int column = (int)Math.Round(item.Left / UnitsPerCharacter);
                    int width = Math.Max(1, (int)Math.Round(item.Width / UnitsPerCharacter));
                    string cell = text;
                    if (cell.Length < width)
                    {
                        cell = item.Alignment switch
                        {
                            TextAlignment.TopRight or TextAlignment.MiddleRight or TextAlignment.BottomRight => cell.PadLeft(width),
                            TextAlignment.TopCenter or TextAlignment.MiddleCenter or TextAlignment.BottomCenter => cell.PadLeft((width + cell.Length) / 2),
                            _ => cell
                        };
                    }
                    if (line.Length < column)
                        line.Append(' ', column - line.Length);
                    else if (line.Length > 0 && line[line.Length - 1] != ' ')
                        line.Append(' ');
                    line.Append(cell);
                }
            }
            return line.ToString().TrimEnd();
        }
    }
}
