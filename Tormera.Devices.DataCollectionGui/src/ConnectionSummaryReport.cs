/*
 * The connection summary report of the site explorer: its title, then one line per connectable
 * site (a SitePollAttemptDetails row): the site's name, the poll attempts recorded since its
 * connection attempts were last reset, and its connection summary. The command sets DataSource
 * when the report asks for its data.
 */
using DevExpress.XtraReports.UI;
using Tormera.Devices.DataCollectionGui.Properties;

namespace Tormera.Devices.DataCollectionGui
{
    public class ConnectionSummaryReport : XtraReport
    {
        public ConnectionSummaryReport()
        {
            var title = new XRLabel { Name = "Title", Text = Resources.ConnectionSummaryReport_Title, SizeF = new System.Drawing.SizeF(650F, 30F) };
            var siteName = new XRLabel { Name = "SiteName", SizeF = new System.Drawing.SizeF(300F, 20F) };
            siteName.ExpressionBindings.Add(new ExpressionBinding("Text", "[Site.DeviceDetail.Name]"));
            var pollAttempts = new XRLabel { Name = "PollAttempts", SizeF = new System.Drawing.SizeF(100F, 20F) };
            pollAttempts.ExpressionBindings.Add(new ExpressionBinding("Text", "[PollData.Count]"));
            var connectionSummary = new XRLabel { Name = "ConnectionSummary", SizeF = new System.Drawing.SizeF(250F, 20F) };
            connectionSummary.ExpressionBindings.Add(new ExpressionBinding("Text", "[Site.DeviceDetail.ConnectionStatus]"));

            var header = new ReportHeaderBand { Name = "ReportHeader", HeightF = 40F };
            header.Controls.Add(title);
            var detail = new DetailBand { Name = "Detail", HeightF = 20F };
            detail.Controls.Add(siteName);
            detail.Controls.Add(pollAttempts);
            detail.Controls.Add(connectionSummary);
            Bands.AddRange(new Band[] { header, detail });
        }
    }
}
