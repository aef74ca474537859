/*
 * Keeps a crosstab binding source in step with the report. Whenever the report's current row
 * changes to binned data, that row's inner data is placed into the binding source. Chart axis
 * labels are also rewritten through the shared label helper.
 */
using DataCollection.Reporting.Abstractions;
using System.Windows.Forms;
using DevExpress.XtraCharts;
using DevExpress.XtraReports.UI;

namespace Tormera.Devices.DataCollection.Reporting;

internal class CrosstabReportHelper
{
    private readonly BindingSource _source;
    private readonly XtraReport? _report;

    public CrosstabReportHelper( XtraReport? report, BindingSource crosstabBindingSource)
    {
        _report = report;
        // The handler reads _source only when a row change fires, not during this call.
        PerformReportInitialization();
        _source = crosstabBindingSource;

    }

    private void PerformReportInitialization()
    {
        // With no report, no handler is attached and the binding source never changes.
        if (_report == null)
            return;
        _report.RequestParameters = false;

        _report.DataSourceRowChanged += CopyIntervalDataToSecondDataSource;

    }

    private void CopyIntervalDataToSecondDataSource( object sender, DataSourceRowEventArgs e)
    {
        if (_report?.GetCurrentRow() is ReportableBinnedData data)
        {
            _source.DataSource = data.Data;
        }

    }
    public void CustomDrawGraphLabel(object sender, CustomDrawAxisLabelEventArgs e)
    {
        e.Item.Text = ReportHelper.GetLabelForGraph(e.Item.Text);
    }
}
