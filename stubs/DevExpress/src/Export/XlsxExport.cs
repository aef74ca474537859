// Stand-in for DevExpress (stubs/DevExpress): XLSX export in its plainest valid form: a zip of
// SpreadsheetML with one sheet. Row 1 says that the file is the stand-in's; each printed line is a
// row, each printed control a cell in the column of its left edge, numbers as numbers.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Security;
using System.Text;
using DevExpress.XtraReports.UI;

namespace DevExpress.XtraReports.Export
{
    internal static class XlsxExport
    {
        public static void Write(ReportDocument document, string path)
        {
            var lines = document.Pages
                .SelectMany(page => page.Bands
                    .SelectMany(band => band.Items.Select(item => (Top: band.Top + item.Top, Item: item)))
                    .Where(entry => !string.IsNullOrEmpty(entry.Item.Text))
                    .GroupBy(entry => (float)Math.Round(entry.Top))
                    .OrderBy(group => group.Key)
                    .Select(group => group.Select(entry => entry.Item).OrderBy(item => item.Left).ToList()))
                .ToList();
            var columns = lines.SelectMany(l => l).Select(i => (float)Math.Round(i.Left)).Distinct().OrderBy(x => x).ToList();

            var sheet = new StringBuilder();
            sheet.Append("<?xml version=\"1.0\" encoding=\"UTF-8\" standalone=\"yes\"?>");
            sheet.Append("<worksheet xmlns=\"http://schemas.openxmlformats.org/spreadsheetml/2006/main\"><sheetData>");
            int rowNumber = 1;
            sheet.Append(Row(rowNumber++, new[] { (0, Cell(DocumentText.Notice, null)) }));
            sheet.Append(Row(rowNumber++, new[] { (0, Cell(document.Title, null)) }));
            foreach (var line in lines)
            {
                var cells = new List<(int, string)>();
                int lastColumn = -1;
                foreach (var item in line)
                {
                    int column = Math.Max(columns.IndexOf((float)Math.Round(item.Left)), lastColumn + 1);
                    lastColumn = column;
                    cells.Add((column, Cell(item.Text, item.Value)));
                }
                sheet.Append(Row(rowNumber++, cells));
            }
            sheet.Append("</sheetData></worksheet>");

            if (File.Exists(path))
                File.Delete(path);
            using var zip = ZipFile.Open(path, ZipArchiveMode.Create);
            Add(zip, "[Content_Types].xml",
                "<?xml version=\"1.0\" encoding=\"UTF-8\" standalone=\"yes\"?><Types xmlns=\"http://schemas.openxmlformats.org/package/2006/content-types\">"
                + "<Default Extension=\"rels\" ContentType=\"application/vnd.openxmlformats-package.relationships+xml\"/>"
                + "<Default Extension=\"xml\" ContentType=\"application/xml\"/>"
                + "<Override PartName=\"/xl/workbook.xml\" ContentType=\"application/vnd.openxmlformats-officedocument.spreadsheetml.sheet.main+xml\"/>"
                + "<Override PartName=\"/xl/worksheets/sheet1.xml\" ContentType=\"application/vnd.openxmlformats-officedocument.spreadsheetml.worksheet+xml\"/></Types>");
            Add(zip, "_rels/.rels",
                "<?xml version=\"1.0\" encoding=\"UTF-8\" standalone=\"yes\"?><Relationships xmlns=\"http://schemas.openxmlformats.org/package/2006/relationships\">"
                + "<Relationship Id=\"rId1\" Type=\"http://schemas.openxmlformats.org/officeDocument/2006/relationships/officeDocument\" Target=\"xl/workbook.xml\"/></Relationships>");
            Add(zip, "xl/workbook.xml",
                "<?xml version=\"1.0\" encoding=\"UTF-8\" standalone=\"yes\"?><workbook xmlns=\"http://schemas.openxmlformats.org/spreadsheetml/2006/main\" "
                + "xmlns:r=\"http://schemas.openxmlformats.org/officeDocument/2006/relationships\"><sheets><sheet name=\"Report\" sheetId=\"1\" r:id=\"rId1\"/></sheets></workbook>");
            Add(zip, "xl/_rels/workbook.xml.rels",
                "<?xml version=\"1.0\" encoding=\"UTF-8\" standalone=\"yes\"?><Relationships xmlns=\"http://schemas.openxmlformats.org/package/2006/relationships\">"
                + "<Relationship Id=\"rId1\" Type=\"http://schemas.openxmlformats.org/officeDocument/2006/relationships/worksheet\" Target=\"worksheets/sheet1.xml\"/></Relationships>");
            Add(zip, "xl/worksheets/sheet1.xml", sheet.ToString());
        }

        /// <summary>
        /// Only a byte, short, int, long, float, double or decimal value whose text parses as a
        /// number becomes a number cell. Dates and all other values go in as their printed text. In
        /// its default value mode, DevExpress's XLSX export writes dates as date cells as well.
        /// </summary>
        private static string Cell(string text, object value)
        {
            bool numeric = value is byte or short or int or long or float or double or decimal
                && double.TryParse(text, NumberStyles.Float, CultureInfo.CurrentCulture, out _);
            return numeric
                ? $"<v>{Convert.ToString(double.Parse(text, NumberStyles.Float, CultureInfo.CurrentCulture), CultureInfo.InvariantCulture)}</v>"
                : $"<is><t xml:space=\"preserve\">{SecurityElement.Escape(text)}</t></is>";
        }

        private static string Row(int number, IEnumerable<(int Column, string Content)> cells) =>
            $"<row r=\"{number}\">"
            + string.Concat(cells.Select(c => $"<c r=\"{ColumnName(c.Column)}{number}\"{(c.Content.StartsWith("<is>", StringComparison.Ordinal) ? " t=\"inlineStr\"" : string.Empty)}>{c.Content}</c>"))
            + "</row>";

        private static string ColumnName(int index)
        {
            var name = string.Empty;
            for (index++; index > 0; index = (index - 1) / 26)
                name = (char)('A' + (index - 1) % 26) + name;
            return name;
        }

        private static void Add(ZipArchive zip, string name, string content)
        {
            var entry = zip.CreateEntry(name);
            using var writer = new StreamWriter(entry.Open(), new UTF8Encoding(false));
            writer.Write(content);
        }
    }
}
