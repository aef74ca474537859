// Stand-in for DevExpress (stubs/DevExpress): Word (DOCX) export in its plainest valid form: a zip of
// WordprocessingML with one paragraph a printed line. The first paragraph says that the file is the
// stand-in's; pages are parted by page breaks.
using System.IO;
using System.IO.Compression;
using System.Security;
using System.Text;
using DevExpress.XtraReports.UI;

namespace DevExpress.XtraReports.Export
{
    /// <summary>
    /// Unlike DevExpress, whose DOCX export keeps the report's fonts, borders, pictures and
    /// positioned layout, this writes every printed line as an unstyled Courier New paragraph with
    /// no tables or images, and the report title becomes an ordinary paragraph right after the
    /// notice.
    /// </summary>
    internal static class DocxExport
    {
        public static void Write(ReportDocument document, string path)
        {
            var body = new StringBuilder();
            body.Append(Paragraph(DocumentText.Notice));
            body.Append(Paragraph(document.Title));
            bool first = true;
            foreach (var page in DocumentText.Pages(document))
            {
                if (!first)
                    body.Append("<w:p><w:r><w:br w:type=\"page\"/></w:r></w:p>");
                first = false;
                foreach (var (_, line) in page)
                    body.Append(Paragraph(line));
            }

            if (File.Exists(path))
                File.Delete(path);
            using var zip = ZipFile.Open(path, ZipArchiveMode.Create);
            Add(zip, "[Content_Types].xml",
                "<?xml version=\"1.0\" encoding=\"UTF-8\" standalone=\"yes\"?><Types xmlns=\"http://schemas.openxmlformats.org/package/2006/content-types\">"
                + "<Default Extension=\"rels\" ContentType=\"application/vnd.openxmlformats-package.relationships+xml\"/>"
                + "<Default Extension=\"xml\" ContentType=\"application/xml\"/>"
                + "<Override PartName=\"/word/document.xml\" ContentType=\"application/vnd.openxmlformats-officedocument.wordprocessingml.document.main+xml\"/></Types>");
            Add(zip, "_rels/.rels",
                "<?xml version=\"1.0\" encoding=\"UTF-8\" standalone=\"yes\"?><Relationships xmlns=\"http://schemas.openxmlformats.org/package/2006/relationships\">"
                + "<Relationship Id=\"rId1\" Type=\"http://schemas.openxmlformats.org/officeDocument/2006/relationships/officeDocument\" Target=\"word/document.xml\"/></Relationships>");
            Add(zip, "word/document.xml",
                "<?xml version=\"1.0\" encoding=\"UTF-8\" standalone=\"yes\"?><w:document xmlns:w=\"http://schemas.openxmlformats.org/wordprocessingml/2006/main\"><w:body>"
                + body + "</w:body></w:document>");
        }

        /// <summary>A paragraph in a fixed-width font, so that the columns of the line stay in place.</summary>
        private static string Paragraph(string text) =>
            "<w:p><w:r><w:rPr><w:rFonts w:ascii=\"Courier New\" w:hAnsi=\"Courier New\"/></w:rPr>"
            + $"<w:t xml:space=\"preserve\">{SecurityElement.Escape(text ?? string.Empty)}</w:t></w:r></w:p>";

        private static void Add(ZipArchive zip, string name, string content)
        {
            var entry = zip.CreateEntry(name);
            using var writer = new StreamWriter(entry.Open(), new UTF8Encoding(false));
            writer.Write(content);
        }
    }
}
