// Stand-in for DevExpress (stubs/DevExpress): the report. It asks for its data when it is printed
// (DataSourceDemanded), runs its BeforePrint handlers, lays its bands out on pages (ReportRenderer)
// and exports the laid-out text and values as PDF, XLSX, DOCX or plain text.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using DevExpress.Drawing.Printing;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.Export;
using DevExpress.XtraReports.Parameters;

namespace DevExpress.XtraReports.UI
{
    public class ComponentCollection : Collection<IComponent>
    {
        public void AddRange(IComponent[] components)
        {
            foreach (var component in components)
            {
                if (!Contains(component))
                    Add(component);
            }
        }
    }

    public class XtraReport : XtraReportBase, ISupportInitialize
    {
        public XtraReport()
        {
        }

        public ParameterCollection Parameters { get; } = new ParameterCollection();

        public XRControlStyleSheet StyleSheet { get; } = new XRControlStyleSheet();

        public CalculatedFieldCollection CalculatedFields { get; } = new CalculatedFieldCollection();

        public ComponentCollection ComponentStorage { get; } = new ComponentCollection();

        public FormattingRuleSheet FormattingRuleSheet { get; } = new FormattingRuleSheet();

        /// <summary>Controls that span bands (boxes); the stand-in's text exports do not draw them.</summary>
        public XRControlCollection CrossBandControls { get; } = new XRControlCollection(null);

        public string DisplayName { get; set; }

        public bool RequestParameters { get; set; } = true;

        public DXPaperKind PaperKind { get; set; } = DXPaperKind.Letter;

        public bool Landscape { get; set; }

        /// <summary>Page size in report units (hundredths of an inch), from the paper kind and orientation.</summary>
        public int PageWidth => Landscape ? PaperLength : PaperWidth;

        public int PageHeight => Landscape ? PaperWidth : PaperLength;

        private int PaperWidth => PaperKind switch { DXPaperKind.Ledger => 1100, DXPaperKind.A4 => 827, _ => 850 };

        private int PaperLength => PaperKind switch { DXPaperKind.Ledger => 1700, DXPaperKind.Legal => 1400, DXPaperKind.A4 => 1169, _ => 1100 };

        public string Version { get; set; }

        public HorizontalContentSplitting HorizontalContentSplitting { get; set; }

        public VerticalContentSplitting VerticalContentSplitting { get; set; }

        /// <summary>Raised when the report is printed, before BeforePrint: handlers set DataSource.</summary>
        public event EventHandler DataSourceDemanded;

        /// <summary>Raised when the report has been printed (laid out on its pages).</summary>
        public event EventHandler AfterPrint;

        /// <summary>The renderer while the report is being printed, else null.</summary>
        internal ReportRenderer Renderer { get; private set; }

        public IEnumerable<T> AllControls<T>() where T : XRControl =>
            SelfAndDescendants().Concat(Controls.OfType<XRSubreport>().Where(s => s.ReportSource is not null)
                    .SelectMany(s => s.ReportSource.AllControls<XRControl>()))
                .OfType<T>()
                .Distinct()
                .ToList();

        /// <summary>Called just before the report's bands are printed.</summary>
        protected virtual void BeforeReportPrint()
        {
        }

        /// <summary>Prints the report: data, BeforePrint, bands laid out on pages.</summary>
        internal ReportDocument CreateReportDocument()
        {
            DataSourceDemanded?.Invoke(this, EventArgs.Empty);
            Renderer = new ReportRenderer(this);
            try
            {
                if (!RaiseBeforePrint())
                    return new ReportDocument(this);
                BeforeReportPrint();
                var document = Renderer.Render();
                AfterPrint?.Invoke(this, EventArgs.Empty);
                return document;
            }
            finally
            {
                Renderer = null;
            }
        }

        /// <summary>Prints this report as a subreport: its bands without pages of its own.</summary>
        internal List<PrintedBand> PrintNested()
        {
            DataSourceDemanded?.Invoke(this, EventArgs.Empty);
            var outer = Renderer;
            Renderer = new ReportRenderer(this);
            try
            {
                return RaiseBeforePrint() ? Renderer.RenderNested() : new List<PrintedBand>();
            }
            finally
            {
                Renderer = outer;
            }
        }

        public void ExportToPdf(string path) => PdfExport.Write(CreateReportDocument(), path);

        public void ExportToText(string path) => TextExport.Write(CreateReportDocument(), path);

        public void ExportToXlsx(string path) => XlsxExport.Write(CreateReportDocument(), path);

        public void ExportToDocx(string path) => DocxExport.Write(CreateReportDocument(), path);

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }
}
