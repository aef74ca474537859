/*
 * Defines a landscape report that lays out vehicle gaps by lane and calendar day and prints a
 * summary chart. The constructor builds the layout, then applies the chart palette and the
 * all-lanes bookmark. At print time, the common header subreport's before-print handler copies
 * parameters into the header, sets its title and the report's display name, and hides every column
 * past ActiveColumnCount. A separate handler shows the lane-total footer and grand-total panel
 * only for multi-day ranges. The chart legend handler uses the same ActiveColumnCount parameter,
 * so hidden columns never get a legend entry.
 */
using System;
using System.ComponentModel;
using DataCollection.Reporting.Abstractions;
using DevExpress.DataAccess.ObjectBinding;
using DevExpress.XtraCharts;
using DevExpress.XtraReports.UI;
using Tormera.Common;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.Parameters;
using System.Globalization;
using Tormera.Devices.DataCollection.Reporting.Properties;
using Tormera.Devices.DataCollection.Reporting.Templates;

namespace Tormera.Devices.DataCollection.Reporting {
	public partial class HeadwayReport : ReportTemplateLandscape {
		private ObjectDataSource bindingSource1;
		private DetailReportBand DetailReport;
		private DetailBand Detail1;
		private GroupHeaderBand GroupHeader1;
		private XRLabel xrLabel7;
		private XRLabel xrLabel6;
		private XRLabel xrLabel5;
		private XRLabel xrLabel4;
		private XRLabel xrLabel3;
		private XRLabel xrLabel2;
		private XRLabel xrLabelStartDate;
		private XRLabel xrLabel1;
		private GroupFooterBand GroupFooter1;
		private XRLabel DailyTotalColumn05;
		private XRLabel DailyTotalColumn04;
		private XRLabel DailyTotalColumn03;
		private XRLabel DailyTotalColumn02;
		private XRLabel DailyTotalColumn01;
		private XRLabel xrLabel8;
		private XRLabel xrLabel16;
		private XRLabel DailyTotal;
		private XRLabel xrLabel41;
		private XRLabel ClassHeadingColumn05;
		private XRLabel ClassHeadingColumn04;
		private XRLabel ClassHeadingColumn03;
		private XRLabel ClassHeadingColumn02;
		private XRLabel ClassHeadingColumn01;
		private Parameter Column05Label;
		private Parameter Column04Label;
		private Parameter Column03Label;
		private Parameter Column02Label;
		private Parameter Column01Label;
		private Parameter Column06Label;
		private Parameter Column07Label;
		private Parameter Column08Label;
		private Parameter Column09Label;
		private Parameter Column10Label;
		private Parameter Column11Label;
		private Parameter Column12Label;
		private Parameter Column13Label;
		private Parameter Column14Label;
		private Parameter Column15Label;
		/// <summary>
		/// Read in two places, each time through Convert.ToInt16 with the invariant culture: once
		/// to hide columns and once to hide legend entries. Both places must read the same value,
		/// or the table and the chart will show different column sets.
		/// </summary>
		private Parameter ActiveColumnCount;
		private XRLabel xrLabel70;
		private XRLabel xrLabel69;
		private XRLabel xrLabel68;
		private XRLabel xrLabel67;
		private XRLabel xrLabel66;
		private XRLabel xrLabel65;
		private XRLabel xrLabel64;
		private XRLabel xrLabel63;
		private XRLabel xrLabel62;
		private XRLabel xrLabel61;
		private XRLabel xrLabelLane;
		private XRLabel ClassHeadingColumn15;
		private XRLabel ClassHeadingColumn14;
		private XRLabel ClassHeadingColumn13;
		private XRLabel ClassHeadingColumn12;
		private XRLabel ClassHeadingColumn11;
		private XRLabel ClassHeadingColumn10;
		private XRLabel ClassHeadingColumn09;
		private XRLabel ClassHeadingColumn08;
		private XRLabel ClassHeadingColumn07;
		private XRLabel ClassHeadingColumn06;
		private XRLabel DailyTotalColumn15;
		private XRLabel DailyTotalColumn14;
		private XRLabel DailyTotalColumn13;
		private XRLabel DailyTotalColumn12;
		private XRLabel DailyTotalColumn11;
		private XRLabel DailyTotalColumn10;
		private XRLabel DailyTotalColumn09;
		private XRLabel DailyTotalColumn08;
		private XRLabel DailyTotalColumn07;
		private XRLabel DailyTotalColumn06;
		private GroupHeaderBand GroupHeader2;
		private GroupFooterBand GroupFooter2;
		private XRLabel xrLabel95;
		private XRLabel LaneTotalColumn01;
		private XRLabel LaneTotalColumn02;
		private XRLabel LaneTotalColumn03;
		private XRLabel LaneTotalColumn04;
		private XRLabel LaneTotalColumn05;
		private XRLabel LaneTotalColumn06;
		private XRLabel LaneTotalColumn07;
		private XRLabel LaneTotalColumn08;
		private XRLabel LaneTotalColumn09;
		private XRLabel LaneTotalColumn10;
		private XRLabel LaneTotalColumn11;
		private XRLabel LaneTotalColumn12;
		private XRLabel LaneTotalColumn13;
		private XRLabel LaneTotalColumn14;
		private XRLabel LaneTotalColumn15;
		private XRLabel xrLabel81;
		private DetailReportBand DetailReport1;
		private DetailBand Detail2;
		private GroupHeaderBand GroupHeader3;
		private GroupHeaderBand GroupAllLanesByDate;
		private XRLabel xrLabelAllLanesStartDate;
		private XRLabel xrLabel50;
		private XRLabel SummaryClassHeadingColumn15;
		private XRLabel SummaryClassHeadingColumn14;
		private XRLabel SummaryClassHeadingColumn13;
		private XRLabel SummaryClassHeadingColumn12;
		private XRLabel SummaryClassHeadingColumn11;
		private XRLabel SummaryClassHeadingColumn10;
		private XRLabel SummaryClassHeadingColumn09;
		private XRLabel SummaryClassHeadingColumn08;
		private XRLabel SummaryClassHeadingColumn07;
		private XRLabel SummaryClassHeadingColumn06;
		private XRLabel SummaryClassHeadingColumn05;
		private XRLabel SummaryClassHeadingColumn04;
		private XRLabel SummaryClassHeadingColumn03;
		private XRLabel SummaryClassHeadingColumn02;
		private XRLabel SummaryClassHeadingColumn01;
		private XRLabel xrLabelAllLanes;
		private XRLabel xrLabel20;
		private GroupFooterBand GroupFooter3;
		private XRLabel xrLabel112;
		private XRLabel xrLabel96;
		private XRLabel xrLabel97;
		private XRLabel xrLabel98;
		private XRLabel xrLabel99;
		private XRLabel xrLabel100;
		private XRLabel xrLabel101;
		private XRLabel xrLabel102;
		private XRLabel xrLabel103;
		private XRLabel xrLabel104;
		private XRLabel xrLabel105;
		private XRLabel xrLabel106;
		private XRLabel xrLabel107;
		private XRLabel xrLabel108;
		private XRLabel xrLabel109;
		private XRLabel xrLabel110;
		private XRLabel xrLabel111;
		private ReportFooterBand ReportFooter;
		private GroupFooterBand GroupFooter4;
		private XRLabel SummaryDailyTotalColumn01;
		private XRLabel SummaryDailyTotalColumn02;
		private XRLabel SummaryDailyTotalColumn03;
		private XRLabel SummaryDailyTotalColumn04;
		private XRLabel SummaryDailyTotalColumn05;
		private XRLabel SummaryDailyTotalColumn06;
		private XRLabel SummaryDailyTotalColumn07;
		private XRLabel SummaryDailyTotalColumn08;
		private XRLabel SummaryDailyTotalColumn09;
		private XRLabel SummaryDailyTotalColumn10;
		private XRLabel SummaryDailyTotalColumn11;
		private XRLabel SummaryDailyTotalColumn12;
		private XRLabel SummaryDailyTotalColumn13;
		private XRLabel SummaryDailyTotalColumn14;
		private XRLabel SummaryDailyTotalColumn15;
		private XRLabel xrLabel128;
		private XRLabel xrLabel52;
		private XRSubreport CommonHeader;
		private XRLabel xrLabel10;
		private XRLabel xrLabel157;
		private XRLabel xrLabel173;
		private DetailReportBand SummaryGraphBand;
		private DetailBand SummaryGraph;
		private XRChart SummaryChart;
		private XRLabel xrLabelFooterDetail;
		private Parameter FooterDetail;
		private ReportFooterBand ReportFooter2;
		private XRPanel xrPanelGrandTotal;
		private XRLabel xrLabel129;
		private XRLabel xrLabelGrandTotal15;
		private XRLabel xrLabelGrandTotal14;
		private XRLabel xrLabelGrandTotal13;
		private XRLabel xrLabelGrandTotal12;
		private XRLabel xrLabelGrandTotal11;
		private XRLabel xrLabelGrandTotal10;
		private XRLabel xrLabelGrandTotal09;
		private XRLabel xrLabelGrandTotal08;
		private XRLabel xrLabelGrandTotal07;
		private XRLabel xrLabelGrandTotal06;
		private XRLabel xrLabelGrandTotal05;
		private XRLabel xrLabelGrandTotal04;
		private XRLabel xrLabelGrandTotal03;
		private XRLabel xrLabelGrandTotal02;
		private XRLabel xrLabelGrandTotal01;
		private XRLabel xrLabel189;
		private XRLabel xrLabelGrandTotal;
		private Parameter ActiveChannelCount;
		private XRLabel xrLabel9;
		private XRLabel xrLabel11;
		private XRLabel xrLabel12;
		private XRLabel xrLabel13;
		private XRLabel xrLabel14;
		private XRLabel DailyPercentageColumn06;
		private XRLabel DailyPercentageColumn07;
		private XRLabel DailyPercentageColumn08;
		private XRLabel DailyPercentageColumn09;
		private XRLabel DailyPercentageColumn10;
		private XRLabel DailyPercentageColumn11;
		private XRLabel DailyPercentageColumn12;
		private XRLabel DailyPercentageColumn13;
		private XRLabel DailyPercentageColumn14;
		private XRLabel DailyPercentageColumn15;
		private XRLabel LanePercentageColumn01;
		private XRLabel LanePercentageColumn02;
		private XRLabel LanePercentageColumn03;
		private XRLabel LanePercentageColumn04;
		private XRLabel LanePercentageColumn05;
		private XRLabel LanePercentageColumn06;
		private XRLabel LanePercentageColumn07;
		private XRLabel LanePercentageColumn08;
		private XRLabel LanePercentageColumn09;
		private XRLabel LanePercentageColumn10;
		private XRLabel LanePercentageColumn11;
		private XRLabel LanePercentageColumn12;
		private XRLabel LanePercentageColumn13;
		private XRLabel LanePercentageColumn14;
		private XRLabel LanePercentageColumn15;
		private XRLabel AllLaneDailyPercentageColumn01;
		private XRLabel AllLaneDailyPercentageColumn02;
		private XRLabel AllLaneDailyPercentageColumn03;
		private XRLabel AllLaneDailyPercentageColumn04;
		private XRLabel AllLaneDailyPercentageColumn05;
		private XRLabel AllLaneDailyPercentageColumn06;
		private XRLabel AllLaneDailyPercentageColumn07;
		private XRLabel AllLaneDailyPercentageColumn08;
		private XRLabel AllLaneDailyPercentageColumn09;
		private XRLabel AllLaneDailyPercentageColumn10;
		private XRLabel AllLaneDailyPercentageColumn11;
		private XRLabel AllLaneDailyPercentageColumn12;
		private XRLabel AllLaneDailyPercentageColumn13;
		private XRLabel AllLaneDailyPercentageColumn14;
		private XRLabel AllLaneDailyPercentageColumn15;
		private XRLabel TotalPercentageColumn01;
		private XRLabel TotalPercentageColumn02;
		private XRLabel TotalPercentageColumn03;
		private XRLabel TotalPercentageColumn04;
		private XRLabel TotalPercentageColumn05;
		private XRLabel TotalPercentageColumn06;
		private XRLabel TotalPercentageColumn07;
		private XRLabel TotalPercentageColumn08;
		private XRLabel TotalPercentageColumn09;
		private XRLabel TotalPercentageColumn10;
		private XRLabel TotalPercentageColumn11;
		private XRLabel TotalPercentageColumn12;
		private XRLabel TotalPercentageColumn13;
		private XRLabel TotalPercentageColumn14;
		private XRLabel TotalPercentageColumn15;
		/// <summary>
		/// Container for designer-created components; it is disposed in Dispose only when it has
		/// been assigned.
		/// </summary>
		private IContainer components = null;

		/// <summary>
		/// Builds the report and finishes setting up controls that exist only after
		/// InitializeComponent has run.
		/// </summary>
		public HeadwayReport() {
			InitializeComponent();

			// SummaryChart is used straight after InitializeComponent, so the layout must be built
			// first or this call would throw on a null field.
			SummaryChart.SetTormeraCustomPalette();
			// Gives the all-lanes section its own document-map entry, taking the text from the
			// resources so it can be localised.
			xrLabelAllLanes.Bookmark = Resources.AllLanesBookmarkText;
		}

		/// <summary>
		/// Every handler fetches the bound data through this property on each access, so they all
		/// read the same source without caching it in a field.
		/// </summary>
		private ReportableBinnedData ReportableData => this.ReportableDataAs<ReportableBinnedData>();

		/// <summary>
		/// Binding handler that replaces the bound row number with its display label; e.Value must
		/// hold a boxed int, otherwise the cast throws InvalidCastException.
		/// </summary>
		private void GetLabelForRow(object sender, BindingEventArgs e) => e.Value = this.GetLabelForRow(ReportableData, (int)e.Value);

		private void CommonHeader_BeforePrint(object sender, CancelEventArgs e) {
			// Throws for any sender that is not a subreport; the pattern match that follows only
			// gives the typed variable for the copy.
			ValidateParameter.IsInstanceOfType<XRSubreport>(() => sender);
			if (sender is XRSubreport sr) {
				sr.ReportSource.CopyParametersFrom(ReportableData);
				// The title is set after the copy, so this value is the one the header prints,
				// even if the copied set holds a ReportTitle entry.
				sr.ReportSource.Parameters["ReportTitle"].Value = Resources.ReportCaption_HeadwaySummaryUsingCalendarDay;
			}

			// Runs for every sender that passes validation, not only inside the subreport branch,
			// so the display name is set whenever the header prints.
			this.SetDisplayName(ReportableData, Resources.ReportCaption_HeadwaySummaryUsingCalendarDay);

			// The parameter may hold text or a number; the invariant culture keeps "5" parsing the
			// same on every locale, and a count of 5 keeps columns 01 to 05 visible. A null value
			// converts to 0, and a value outside the Int16 range throws OverflowException.
			this.HideColumnsGreaterThan(Convert.ToInt16(Parameters["ActiveColumnCount"].Value, CultureInfo.InvariantCulture));
		}

		/// <summary>
		/// Switches the multi-day sections on or off from the span between the report's start and
		/// end dates.
		/// </summary>
		private void UpdateFieldVisibility(object sender, CancelEventArgs e) {
			// The test is strict: from midnight to the next midnight is exactly 1.0 day and counts
			// as a single day, while ending at 00:01 the next day gives about 1.0007 days and
			// counts as multi-day. Both casts throw if either parameter does not hold a DateTime.
			var isMultiday = ((DateTime)ReportDataTo.Value).Subtract((DateTime)ReportDataFrom.Value).TotalDays > 1;
			// The lane-total footer and the grand-total panel share one flag, so a single-day
			// report shows only the per-day totals.
			GroupFooter2.Visible = isMultiday;
			xrPanelGrandTotal.Visible = isMultiday;
		}

		/// <summary>
		/// Hides the legend entry of any series whose ID falls beyond the active column count,
		/// using each series ID as a zero-based column index.
		/// </summary>
		private void UpdateLegendText(object sender, CustomDrawSeriesEventArgs e) {
			var index = e.Series.SeriesID;
			// The comparison is zero-based: a count of 5 keeps series IDs 0 to 4 and hides ID 5
			// and above. This matches the column hiding only while series IDs follow column order.
			var visible = index < Convert.ToInt16(Parameters["ActiveColumnCount"].Value, CultureInfo.InvariantCulture);
			e.LegendMarkerVisible = visible;
			e.LegendTextVisible = visible;
			// Hidden entries get empty text as well as hidden markers, so no label is looked up
			// for a column the report does not show.
			e.LegendText = visible ? this.GetLabelForColumn(ReportableData, index) : string.Empty;
		}

		/// <summary>
		/// Standard dispose pattern: managed components are released only when disposing is true,
		/// and the base class is always called so the report's own resources are freed too.
		/// </summary>
		protected override void Dispose(bool disposing) {
			if (disposing && components != null) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}
