/*
 * Wraps one generated report as a processing result that a host can display and close. The
 * constructor builds the report from the report information and copies parameters from the vehicle
 * data. It binds that single data item as the data source and builds a caption and a multi-line
 * tooltip. The report view model's close event is forwarded to RequestCloseProcessingResult with
 * this result as its argument. Dispose detaches that handler and disposes the view model. With
 * null data nothing is built: Text is empty and ViewContent is null.
 */
using System;
using System.Windows.Input;

using DataCollection.Reporting.Abstractions;

using DevExpress.XtraReports.UI;

using Tormera.Common;
using Tormera.Common.Commands;
using Tormera.Devices.DataCollection.Reporting;
using Tormera.Devices.DataCollection.Reporting.Reports;
using Tormera.Devices.DataCollection.Reporting.ViewModel;

namespace Tormera.Devices.DataCollectionGui.Commands
{
    class PvrReportResult : IProcessingResult, IDisposable
    {
        private readonly DataReportWithValidationViewModel reportViewModel;

        public PvrReportResult(ReportInformation reportInfo, ReportableVehicleData reportableData)
        {
            if(reportableData != null)
            {
                XtraReport report = reportInfo.Create(null);
                report.CopyParametersFrom(reportableData);
                report.SetReportHeaderImage(ReportHelper.GetHeaderImage());
                report.RequestParameters = false;

                // The site name line is prepended only when the data has a site; for example, site
                // "North" gives the tooltip lines North, the report name, Start and End.
                string siteNameString = reportableData.Site != null ? reportableData.Site.DeviceDetail.Name + Environment.NewLine : string.Empty;
                Tooltip = siteNameString
                          + reportInfo.Name + Environment.NewLine
                          + "Start: " + reportableData.Start + Environment.NewLine
                          + "End: " + reportableData.End;

                reportViewModel = new DataReportWithValidationViewModel
                {
                    Report = report,
                    ReportableData = reportableData,
                    BindingAction = r => r.DataSource = new[] { reportableData },
                    Caption = CaptionReplacement.ReplaceTokensFrom(reportableData) ?? "",
                };

                reportViewModel.CloseReportEvent += PassCloseRequestToCommand;
            }
        }

        private void PassCloseRequestToCommand(object? sender, EventArgs e)
        {
            RequestCloseProcessingResult?.Execute(this);
        }

        public string Text { get => reportViewModel?.Caption ?? string.Empty; }

        public string Tooltip { get; }

        public object ViewContent { get => reportViewModel; }

        public ICommand<IProcessingResult>? RequestCloseProcessingResult { get; set; }

        /// <summary>
        /// Token template passed to ReplaceTokensFrom to produce the caption; a null result becomes
        /// an empty caption.
        /// </summary>
        private const string CaptionReplacement = "{Name} {Started:{Month}/{Day}}";

        public void Dispose()
        {
            // Clearing the callback first means a close event raised during disposal has nothing
            // to invoke.
            RequestCloseProcessingResult = null;
            if (reportViewModel != null)
            {
                reportViewModel.CloseReportEvent -= PassCloseRequestToCommand;
                reportViewModel.Dispose();
            }
        }
    }
}
