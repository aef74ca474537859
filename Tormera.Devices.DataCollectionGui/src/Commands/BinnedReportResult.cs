/*
 * Wraps one binned data set as a report tab. The constructor copies the processor options and the
 * data's parameters into a new report, builds the caption and tooltip, and hands everything to a
 * DataReportWithValidationViewModel whose close event is forwarded to
 * RequestCloseProcessingResult. The three concrete subclasses only fix the data type, and their
 * two-argument constructors pass null options. Dispose detaches the forwarding handler and
 * disposes the view model.
 */
using global::DataCollection.Reporting.Abstractions;
using log4net;
using Tormera.Common;
using Tormera.Common.Commands;
using Tormera.Devices.DataCollection.Reporting;
using Tormera.Devices.DataCollection.Reporting.ViewModel;
using Tormera.Devices.DataCollectionGui.Helpers.Printing;
using Tormera.Devices.DataCollectionGui.Properties;
using System;

namespace Tormera.Devices.DataCollectionGui.Commands
{
    public abstract class BinnedReportResult<TResultType> : IProcessingResult where TResultType : IReportableBinnedData
    {
        private readonly ILog _logger = LogManager.GetLogger( typeof( BinnedReportResult<TResultType> ) );
        private readonly DataReportWithValidationViewModel reportViewModel;
        private readonly TResultType[] _reportableDataArray;
        /// <summary>
        /// Doubled braces in the interpolated string leave literal braces, so the template reads
        /// {Name} {Started:{Month}/{Day}}{StudyNumber: - &lt;localized Study&gt; {Index}}, with
        /// tokens filled from the data by ReplaceTokensFrom.
        /// </summary>
        readonly string CaptionReplacement = $"{{Name}} {{Started:{{Month}}/{{Day}}}}{{StudyNumber: - {Resources.Study} {{Index}}}}";
        string toolTip;

        public BinnedReportResult( ReportInformation reportInfo, TResultType reportableData, IReportOptionSource processorOptions )
        {
            // When the data is null, nothing is built: the view model stays null, Text returns an
            // empty string, Tooltip is null and ViewContent is null.
            if ( reportableData != null )
            {
                var report = reportInfo.Create(null);
                // The processor options are copied before the data's own parameters.
                report.CopyParametersFrom( processorOptions );
                report.CopyParametersFrom( reportableData );

                report.SetReportHeaderImage( ReportHelper.GetHeaderImage() );

                // Turned off because every parameter was just copied in.
                report.RequestParameters = false;
                // The data is kept in a one-item array field so that every run of the binding
                // action assigns the same array as the data source.
                _reportableDataArray = new[] { reportableData };
                // The caption line starts the tooltip only when the data has a site. Otherwise the
                // tooltip begins with the report name.
                toolTip = reportableData.Site is null ?
                    string.Empty :
                    $"{CaptionReplacement.ReplaceTokensFrom( reportableData )}{Environment.NewLine}";
                toolTip = $"{toolTip}{reportInfo.Name}{Environment.NewLine}{Resources.Start}{reportableData.Start}{Environment.NewLine}{Resources.End}{reportableData.End}";

                // ShowDate is true only when start and end fall on different calendar days. For
                // example, 23:00 on one day to 01:00 the next gives true, and 08:00 to 17:00 on
                // the same day gives false. A report without this parameter is left unchanged.
                var showDate = report.Parameters["ShowDate"];
                if ( showDate != null )
                {
                    showDate.Value = !reportableData.Start.Date.Equals( reportableData.End.Date );
                }

                reportViewModel = new DataReportWithValidationViewModel()
                {
                    Report = report,
                    ReportableData = reportableData,
                    BindingAction = r => (r.DataSource) = _reportableDataArray,
                    Caption = CaptionReplacement.ReplaceTokensFrom( reportableData ) ?? "",
                };

                // listen for the event that the report requests to be closed
                // and pass the closing request to the command
                reportViewModel.CloseReportEvent += PassCloseRequestToCommand;
            }
        }
        /// <summary>
        /// Does nothing when no close command has been assigned.
        /// </summary>
        private void PassCloseRequestToCommand( object sender, EventArgs e ) => RequestCloseProcessingResult?.Execute( this );
        public string Text => reportViewModel?.Caption ?? string.Empty;
        public string Tooltip => toolTip;

        public object ViewContent => reportViewModel;

        public ICommand<IProcessingResult> RequestCloseProcessingResult { get; set; }

        /// <summary>
        /// Clears the command and unsubscribes before disposing, so the view model's event no
        /// longer reaches this result.
        /// </summary>
        public void Dispose()
        {
            RequestCloseProcessingResult = null;
            if ( reportViewModel != null )
            {
                reportViewModel.CloseReportEvent -= PassCloseRequestToCommand;
                reportViewModel.Dispose();
            }
            GC.SuppressFinalize( this );
        }
    }

    /// <summary>
    /// Result for plain binned data. The two-argument constructor passes no processor options.
    /// </summary>
    public class BinnedReportResult : BinnedReportResult<ReportableBinnedData>
    {
        public BinnedReportResult( ReportInformation reportInfo, ReportableBinnedData reportableData ) : this( reportInfo, reportableData, null )
        {
        }
        public BinnedReportResult( ReportInformation reportInfo, ReportableBinnedData reportableData, IReportOptionSource processorOptions ) : base( reportInfo, reportableData, processorOptions )
        {
        }
    }

    public class BinnedSpeedReportResult : BinnedReportResult<ReportableBinnedSpeedData>
    {
        public BinnedSpeedReportResult( ReportInformation reportInfo, ReportableBinnedSpeedData reportableData ) : this( reportInfo, reportableData, null )
        {
        }

        public BinnedSpeedReportResult( ReportInformation reportInfo, ReportableBinnedSpeedData reportableData, IReportOptionSource processorOptions ) : base( reportInfo, reportableData, processorOptions )
        {
        }
    }

    public class BinnedWeightReportResult : BinnedReportResult<ReportableBinnedWeightData>
    {
        public BinnedWeightReportResult( ReportInformation reportInfo, ReportableBinnedWeightData reportableData ) : this( reportInfo, reportableData, null )
        {
        }

        public BinnedWeightReportResult( ReportInformation reportInfo, ReportableBinnedWeightData reportableData, IReportOptionSource processorOptions ) : base( reportInfo, reportableData, processorOptions )
        {
        }
    }
}
