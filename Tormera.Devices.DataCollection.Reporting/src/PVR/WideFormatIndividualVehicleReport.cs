/*
 * Code-behind for the wide vehicle report, whose handlers run while each page is printed.
 * DetailReport_BeforePrint reads the ShowExpandedStatus parameter into a field, and the two
 * expanded-status handlers check that field for each row. The remaining binding handlers convert
 * weight, speed and length values to customer units, and the header handler passes parameters and
 * the title to the shared header subreport.
 */
using DataCollection.Reporting.Abstractions;
using DevExpress.Drawing.Printing;
using DevExpress.XtraReports.UI;
using System.Diagnostics;
using Tormera.Devices.DataCollection.ADR.Operations;
using Tormera.Devices.DataCollection.ADR.PVR;
using Tormera.Devices.DataCollection.Reporting.Properties;
using Tormera.Devices.DataCollection.Reporting.Templates;

namespace Tormera.Devices.DataCollection.Reporting.PVR
{
    public partial class WideFormatIndividualVehicleReport : ReportTemplateLedgerPortrait
    {
        /// <summary>
        /// True when the expanded status column is switched off; set before the vehicle rows print.
        /// </summary>
        bool expandedStatusHidden;

        public WideFormatIndividualVehicleReport()
        {
            InitializeComponent();

            // Set after InitializeComponent so it replaces the paper size from the designer or
            // template.
            PaperKind = DXPaperKind.Ledger;

            // Overriding the generic Detail field specifier to show only the time portion.
            xrLabelVehicleTimestamp.TextFormatString = "{0:HH:mm:ss}";
        }

        ReportableVehicleData ReportableData => ReportableDataAs<ReportableVehicleData>();

        private void ProvideLaneAndDirection(object sender, BindingEventArgs e)
        {
            var vehicle = DetailReport.GetCurrentRow() as Vehicle;
            // Replaces the bound Lane value with the combined lane and flow text of the current
            // row.
            e.Value = vehicle.LaneAndFlow();
        }

        private void CommonHeader_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            var report = sender as XRSubreport;
            Debug.Assert(report is not null, "SubReport should have been an XRSubreport.");

            report.ReportSource.CopyParametersFrom(ReportableData);
            report.ReportSource.Parameters["ReportTitle"].Value = Resources.ReportCaption_IndividualVehicleAllChannelsCombined;
            this.SetDisplayName(ReportableData, Resources.ReportCaption_IndividualVehicleAllChannelsCombined);
        }

        private void DetailReport_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Read once per detail pass; the parameter value must be a bool, because a null value
            // fails to unbox.
            expandedStatusHidden = !(bool)Parameters["ShowExpandedStatus"].Value;
        }

        private void xrLabelExpandedStatusValue_EvaluateBinding(object sender, BindingEventArgs e)
        {
            if (expandedStatusHidden)
            {
                // A null value, together with SuppressAndShrink, blanks and collapses the label.
                e.Value = null;
            }
        }

        private void HideIfNoStatusPresent(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // The caption is also cancelled when Status is None, so rows with no flags print no
            // caption.
            if (expandedStatusHidden || DetailReport.GetCurrentColumnValue<VehicleStatusFlag>("Status") == VehicleStatusFlag.None)
            {
                e.Cancel = true;
            }
        }

        private void EvaluateWeightBinding(object sender, BindingEventArgs e)
        {
            e.UpdateValueToCustomerWeightUnits();
        }

        private void EvaluateSpeedBinding(object sender, BindingEventArgs e)
        {
            e.UpdateValueToCustomerSpeedUnits();
        }

        private void EvaluateLengthBinding(object sender, BindingEventArgs e)
        {
            e.UpdateValueToCustomerLengthUnits();
        }
    }
}
