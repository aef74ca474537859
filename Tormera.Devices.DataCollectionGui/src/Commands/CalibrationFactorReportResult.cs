/*
 * Wraps one calibration-factor data set as a report tab. It follows the same steps as the binned
 * report result, without processor options and with a caption that has no study number. The report
 * takes its parameters from the data, the tooltip lists the device name (when a site is present),
 * the report name and the start and end, and the view model's close request is forwarded to
 * RequestCloseProcessingResult until Dispose unsubscribes.
 */
using DataCollection.Reporting.Abstractions;
using Tormera.Common;
using Tormera.Common.Commands;
using Tormera.Devices.DataCollection.Reporting;
using Tormera.Devices.DataCollection.Reporting.ViewModel;
using Tormera.Devices.DataCollectionGui.Helpers.Printing;
using Tormera.Devices.DataCollectionGui.Properties;
using System;

namespace Tormera.Devices.DataCollectionGui.Commands
{
    internal class CalibrationFactorReportResult : IProcessingResult
    {
        private readonly DataReportWithValidationViewModel reportViewModel;
        /// <summary>
        /// The doubled braces are literal, giving the template {Name} {Started:{Month}/{Day}},
        /// which is filled from the data by ReplaceTokensFrom.
        /// </summary>
        const string CaptionReplacement = $"{{Name}} {{Started:{{Month}}/{{Day}}}}";
        public CalibrationFactorReportResult( ReportInformation reportInfo, ReportableCalibrationFactorData reportableData )
        {
            // When the data is null, no report or view model is created, and Text and Tooltip both
            // return null.
            if ( reportableData != null )
            {
                var report = reportInfo.Create( null );
                report.CopyParametersFrom( reportableData );
                report.SetReportHeaderImage( ReportHelper.GetHeaderImage() );

                report.RequestParameters = false;

                // The first tooltip line, the device name, appears only when the data has a site.
                var toolTip = reportableData.Site is null ?
                    string.Empty :
                    reportableData.Site.NonNull( ad => $"{ad.DeviceDetail.Name}{Environment.NewLine}" );
                // The Start and End labels here are fixed English text, not resource strings.
                Tooltip = $"{toolTip}{reportInfo.Name}{Environment.NewLine}Start: {reportableData.Start}{Environment.NewLine}End: {reportableData.End}";

                reportViewModel = new DataReportWithValidationViewModel()
                {
                    Report = report,
                    ReportableData = reportableData,
                    BindingAction = r => (r.DataSource) = new[] { reportableData },
                    Caption = CaptionReplacement.ReplaceTokensFrom( reportableData ) ?? "",
                };

                // listen for the event that the report requests to be closed
                // and pass the closing request to the command
                reportViewModel.CloseReportEvent += PassCloseRequestToCommand;
            }
        }

        private void PassCloseRequestToCommand( object sender, EventArgs e ) => RequestCloseProcessingResult?.Execute( this );
        public string Text => reportViewModel?.Caption;
        public string Tooltip { get; }

        public object ViewContent => reportViewModel;

        public ICommand<IProcessingResult> RequestCloseProcessingResult { get; set; }

        /// <summary>
        /// Unsubscribes before disposing, so a later close request from the view model is not
        /// forwarded.
        /// </summary>
        public void Dispose()
        {
            RequestCloseProcessingResult = null;
            if ( reportViewModel != null )
            {
                reportViewModel.CloseReportEvent -= PassCloseRequestToCommand;
                reportViewModel.Dispose();
            }
        }
    }
}
