using DevExpress.Drawing.Printing;

namespace Tormera.Devices.DataCollection.Reporting.Templates
{
    /// <summary>
    /// The report template on upright ledger paper, for reports too wide for letter paper: the
    /// landscape template's styles, logo, page footer and parameters.
    /// </summary>
    public class ReportTemplateLedgerPortrait : ReportTemplateLandscape
    {
        public ReportTemplateLedgerPortrait()
        {
            PaperKind = DXPaperKind.Ledger;
            Landscape = false;
        }
    }
}
