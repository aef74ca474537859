// Stand-in for DevExpress (stubs/DevExpress): a printed report, as pages of bands holding the text
// and value of each printed control at its place (report units: hundredths of an inch).
using System.Collections.Generic;
using DevExpress.XtraPrinting;

namespace DevExpress.XtraReports.UI
{
    internal sealed class ReportDocument
    {
        public ReportDocument(XtraReport report)
        {
            Title = string.IsNullOrEmpty(report.DisplayName) ? report.Name ?? report.GetType().Name : report.DisplayName;
            PageWidth = report.PageWidth;
            PageHeight = report.PageHeight;
        }

        public string Title { get; }

        public float PageWidth { get; }

        public float PageHeight { get; }

        public List<DocumentPage> Pages { get; } = new List<DocumentPage>();
    }

    internal sealed class DocumentPage
    {
        public List<PrintedBand> Bands { get; } = new List<PrintedBand>();
    }

    internal sealed class PrintedBand
    {
        public PrintedBand(string name, float height)
        {
            Name = name;
            Height = height;
        }

        public string Name { get; }

        /// <summary>Top of the band on its page.</summary>
        public float Top { get; set; }

        public float Height { get; set; }

        public List<PrintedItem> Items { get; } = new List<PrintedItem>();

        public PageBreak PageBreak { get; set; }

        /// <summary>Group headers printed again at the top of a page this band starts.</summary>
        public List<PrintedBand> RepeatedHeaders { get; } = new List<PrintedBand>();
    }

    internal sealed class PrintedItem
    {
        public string Name { get; set; }

        public float Left { get; set; }

        /// <summary>Top of the item within its band.</summary>
        public float Top { get; set; }

        public float Width { get; set; }

        public float Height { get; set; }

        public string Text { get; set; }

        /// <summary>The bound value the text was formatted from (null for fixed text).</summary>
        public object Value { get; set; }

        public TextAlignment Alignment { get; set; }

        public string Bookmark { get; set; }
    }
}
