// Stand-in for DevExpress (stubs/DevExpress): plain-text export. The first line says that the file is
// the stand-in's; each page's lines follow, pages parted by a form feed.
using System.IO;
using System.Linq;
using System.Text;
using DevExpress.XtraReports.UI;

namespace DevExpress.XtraReports.Export
{
    internal static class TextExport
    {
        public static void Write(ReportDocument document, string path)
        {
            var text = new StringBuilder();
            text.AppendLine(DocumentText.Notice);
            text.AppendLine(document.Title);
            bool first = true;
            foreach (var page in DocumentText.Pages(document))
            {
                if (!first)
                    text.Append('\f').AppendLine();
                first = false;
                foreach (var (_, line) in page)
                    text.AppendLine(line);
            }
            File.WriteAllText(path, text.ToString(), new UTF8Encoding(false));
        }
    }
}
