using System.Collections;
using System.Linq;
using DataCollection.Reporting.Abstractions;
using DevExpress.XtraReports.UI;

namespace Tormera.Devices.DataCollection.Reporting
{
    /// <summary>
    /// Gives a report that reuses the layout of a sibling report its own title: the sibling's header
    /// handler sets its title first, then the handler added here puts this report's title in the
    /// header and in the document name.
    /// </summary>
    internal static class ReportTitleExtensions
    {
        public static void TitleAs(this XtraReport report, string title)
        {
            foreach (var header in report.AllControls<XRSubreport>().Where(s => s.Name == "CommonHeader"))
            {
                header.BeforePrint += (_, _) =>
                {
                    header.ReportSource.Parameters["ReportTitle"].Value = title;
                    var data = (report.DataSource as IEnumerable)?.OfType<IReportableData>().FirstOrDefault();
                    if (data is not null)
                    {
                        report.SetDisplayName(data, title);
                    }
                };
            }
        }
    }
}
