/*
 * Renders a landscape report of individual vehicles from the "Vehicles" list of
 * ReportableVehicleData, grouped by class and then by flow number. Binding handlers convert axle
 * weights, axle spacings and speed to the customer's units, and replace the lane with
 * lane-and-flow text. The detail band's BeforePrint copies the ShowExpandedStatus parameter into a
 * field, which the expanded-status handlers then read.
 */
using System.ComponentModel;
using System.Diagnostics;
using Tormera.Devices.DataCollection.ADR.Operations;
using DataCollection.Reporting.Abstractions;
using Tormera.Devices.DataCollection.Reporting.Templates;
using DevExpress.XtraReports.UI;
using Tormera.Devices.DataCollection.Reporting;
using static ExperimentalReports.Properties.Resources;
using Vehicle = Tormera.Devices.DataCollection.ADR.PVR.Vehicle;
using static ExperimentalReports.Properties.Settings;

namespace ExperimentalReports;

public partial class IndividualVehicleByClassReport : ReportTemplateLandscape
{
	/// <summary>
	/// True when ShowExpandedStatus is false.
	/// </summary>
	private bool expandedStatusHidden;

	public IndividualVehicleByClassReport()
	{
		InitializeComponent();
		// Replaces the designer's HH:mm:ss format with the configured format.
		xrLabelVehicleTimestamp.TextFormatString = Default.VehicleTimeStampFormat;
	}
	private ReportableVehicleData ReportableData => ReportableDataAs<ReportableVehicleData>();

	private void ProvideLaneAndDirection(object? sender, BindingEventArgs e)
	{
		// Both the detail lane column and the lane group header use this handler.
		var vehicle = DetailReport.GetCurrentRow() as Vehicle;

		e.Value = vehicle.LaneAndFlow();

	}

	private void CommonHeader_BeforePrint(object sender, CancelEventArgs e)
	{
		var commonHeader = sender as XRSubreport;
		Debug.Assert(commonHeader != null, "SubReport should have been an XRSubreport.");

		commonHeader.ReportSource.CopyParametersFrom(ReportableData);
		commonHeader.ReportSource.Parameters["ReportTitle"].Value = IndividualVehiclesByClass;
		this.SetDisplayName(ReportableData, IndividualVehiclesByClass);
	}

	// ReSharper disable once UnusedParameter.Local
	private void DetailReport_BeforePrint(object? sender, CancelEventArgs e)
	{
		expandedStatusHidden = !(bool)Parameters["ShowExpandedStatus"].Value;
	}

	private void xrLabelExpandedStatusValue_EvaluateBinding(object sender, BindingEventArgs e)
	{
		// Suppressing nulls and CanShrink let a null value collapse the label.
		if (expandedStatusHidden)
			e.Value = null;
	}

	private void HideIfNoStatusPresent(object sender, CancelEventArgs e)
	{
		// The caption prints only when expanded status is shown and the status is non-zero.
		if (expandedStatusHidden || DetailReport.GetCurrentColumnValue<Tormera.Devices.DataCollection.ADR.PVR.VehicleStatusFlag>("Status") == 0)
			e.Cancel = true;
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
