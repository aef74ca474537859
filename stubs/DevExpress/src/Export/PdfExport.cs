// Stand-in for DevExpress (stubs/DevExpress): PDF export in its plainest valid form: one PDF page a
// report page, the text lines in Courier at their places, uncompressed, so a reader can check the
// values. The first line of the first page says that the file is the stand-in's.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using DevExpress.XtraReports.UI;

namespace DevExpress.XtraReports.Export
{
    /// <summary>
    /// Unlike DevExpress, whose PDF export draws the report's own fonts, borders and pictures, this
    /// writes text only, in the standard Courier font: characters above code 255 print as '?', and
    /// control characters as spaces.
    /// </summary>
    internal static class PdfExport
    {
        private const float PointsPerUnit = 0.72F;

        public static void Write(ReportDocument document, string path)
        {
            float width = document.PageWidth * PointsPerUnit;
            float height = document.PageHeight * PointsPerUnit;
            float fontSize = DocumentText.UnitsPerCharacter * PointsPerUnit / 0.6F;
            var pages = DocumentText.Pages(document);
            if (pages.Count == 0)
                pages.Add(new List<(float, string)>());
            pages[0].Insert(0, (0F, DocumentText.Notice));

            var objects = new List<byte[]>();
            int pagesObject = 2, fontObject = 3, infoObject = 4;
            objects.Add(Ascii("<< /Type /Catalog /Pages 2 0 R >>"));
            objects.Add(null);
            objects.Add(Ascii("<< /Type /Font /Subtype /Type1 /BaseFont /Courier /Encoding /WinAnsiEncoding >>"));
            objects.Add(Ascii($"<< /Title {Literal(document.Title)} /Producer {Literal(DocumentText.Notice)} >>"));
            var kids = new List<int>();
            foreach (var page in pages)
            {
                var content = new StringBuilder();
                content.Append(CultureInfo.InvariantCulture, $"BT /F1 {fontSize:0.##} Tf\n");
                float previous = -1F;
                foreach (var (top, line) in page)
                {
                    // Lines are kept at least 12 units apart and at least 11 units below the top
                    // of the page, unlike DevExpress, which prints at the exact positions. For
                    // example, tops 0 and 5 are placed at 11 and 23.
                    float y = Math.Max(top, previous + DocumentText.UnitsPerCharacter * 2F);
                    previous = y;
                    content.Append(CultureInfo.InvariantCulture, $"1 0 0 1 18 {height - 18F - y * PointsPerUnit:0.##} Tm {Literal(line)} Tj\n");
                }
                content.Append("ET\n");
                var stream = Latin1(content.ToString());
                objects.Add(Concat(Ascii($"<< /Length {stream.Length} >>\nstream\n"), stream, Ascii("\nendstream")));
                int contentObject = objects.Count;
                objects.Add(Ascii(string.Format(CultureInfo.InvariantCulture,
                    "<< /Type /Page /Parent {0} 0 R /MediaBox [0 0 {1:0.##} {2:0.##}] /Resources << /Font << /F1 {3} 0 R >> >> /Contents {4} 0 R >>",
                    pagesObject, width + 36F, height, fontObject, contentObject)));
                kids.Add(objects.Count);
            }
            objects[pagesObject - 1] = Ascii($"<< /Type /Pages /Kids [{string.Join(" ", kids.Select(k => $"{k} 0 R"))}] /Count {kids.Count} >>");

            using var file = new MemoryStream();
            void Put(byte[] bytes) => file.Write(bytes, 0, bytes.Length);
            Put(Ascii("%PDF-1.4\n"));
            var offsets = new List<long>();
            for (int i = 0; i < objects.Count; i++)
            {
                offsets.Add(file.Position);
                Put(Ascii($"{i + 1} 0 obj\n"));
                Put(objects[i]);
                Put(Ascii("\nendobj\n"));
            }
            long xref = file.Position;
            var table = new StringBuilder($"xref\n0 {objects.Count + 1}\n0000000000 65535 f \n");
            foreach (var offset in offsets)
                table.Append(CultureInfo.InvariantCulture, $"{offset:0000000000} 00000 n \n");
            table.Append(CultureInfo.InvariantCulture, $"trailer\n<< /Size {objects.Count + 1} /Root 1 0 R /Info {infoObject} 0 R >>\nstartxref\n{xref}\n%%EOF\n");
            Put(Ascii(table.ToString()));
            File.WriteAllBytes(path, file.ToArray());
        }

        private static string Literal(string text)
        {
            var literal = new StringBuilder("(");
            foreach (char c in text ?? string.Empty)
            {
                if (c is '(' or ')' or '\\')
                    literal.Append('\\');
                literal.Append(c < 32 ? ' ' : c > 255 ? '?' : c);
            }
            return literal.Append(')').ToString();
        }

        private static byte[] Ascii(string text) => Latin1(text);

        private static byte[] Latin1(string text) => Encoding.Latin1.GetBytes(text);

        private static byte[] Concat(params byte[][] parts) => parts.SelectMany(p => p).ToArray();
    }
}
