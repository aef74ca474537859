/*
 * Lays out the vehicle report's columns when printing starts and fills the shared page header from
 * the report data. InitializeComponent binds an object data source of ReportableVehicleData to a
 * detail band over its Vehicles member, grouped by ArrivalDate. The constructor hooks
 * InitializeReportFormat to BeforePrint, so each enabled detail flag adds a heading label to the
 * day group header and a bound label to the detail row at a running left offset. Speed, length and
 * weight cells pass through EvaluateBinding handlers that convert raw values to the customer's
 * units before the one-decimal format is applied.
 */
using System.ComponentModel;
using System.Diagnostics;
using System.Globalization;
using DataCollection.Reporting.Abstractions;
using DevExpress.DataAccess.ObjectBinding;
using DevExpress.XtraReports.UI;
using DorriVia;
using Tormera.Devices.DataCollection.ADR.Operations;
using Tormera.Devices.DataCollection.ADR.PVR;
using Tormera.Devices.DataCollection.Reporting.Properties;
using Tormera.Devices.DataCollection.Reporting.Templates;

namespace Tormera.Devices.DataCollection.Reporting.PVR;

public class AdaptiveVehicleReport : ReportTemplateLandscape
{
    /// <summary>
    /// Column widths in report units; they are summed left to right, so changing one shifts every
    /// column placed after it.
    /// </summary>
    private const int ArrivalTimeWidth = 75;
    private const int FlowColumnWidth = 50;
    private const int AxleColumnWidth = 50;
    private const int ClassColumnWidth = 50;
    private const int SpeedColumnWidth = 50;
    private const int VehicleLengthColumnWidth = 50;
    private const int VehicleNumberColumnWidth = 50;
    private const int StatusColumnWidth = 50;
    private const int GrossColumnWidth = 50;
    private const int AxleSpacingColumnWidth = 50;
    private const int AxleWeightColumnWidth = 50;
    /// <summary>
    /// Designer-created components; InitializeComponent assigns them and wires the bands before any
    /// print event can use them.
    /// </summary>
    private XRSubreport CommonHeader;
    private ObjectDataSource objectDataSource1;
    private DetailReportBand DetailReport;
    private DetailBand Detail;
    private GroupHeaderBand GroupHeaderDay;
    private System.ComponentModel.IContainer components = null;

    /// <summary>
    /// Re-evaluated on every access because it is expression-bodied; the result is not cached in a
    /// field.
    /// </summary>
    private ReportableVehicleData ReportableData =>
        ReportableDataAs<ReportableVehicleData>();

    /// <summary>
    /// Columns are added in the BeforePrint handler, after data is attached, not in the designer
    /// layout.
    /// </summary>
    public AdaptiveVehicleReport()
    {
        InitializeComponent();
        BeforePrint += InitializeReportFormat;
    }

    /// <summary>
    /// Passes the report's parameters and title to the shared header subreport just before it
    /// prints. Debug.Assert only fires in debug builds; in a release build a sender that is not an
    /// XRSubreport leads to a NullReferenceException on the next line.
    /// </summary>
    private void CommonHeader_BeforePrint(object sender, CancelEventArgs e)
    {
        var subReport = sender as XRSubreport;
        Debug.Assert(subReport != null, "SubReport should have been an XRSubreport.");

        subReport.ReportSource.CopyParametersFrom(ReportableData);
        // The title is assigned after the copy, so this value replaces any ReportTitle the copy
        // brought across.
        subReport.ReportSource.Parameters["ReportTitle"].Value =
            Resources.ReportCaption_AdaptiveVehicleReport;
        this.SetDisplayName(ReportableData, Resources.ReportCaption_AdaptiveVehicleReport);
    }

    /// <summary>
    /// Builds the layout one flag at a time, in a fixed left-to-right order. Each enabled column
    /// adds a heading to GroupHeaderDay and a data label to Detail at the same left position and
    /// width, so headings line up over values. For example, with the seven flags below the columns
    /// start at 0 (time, 75 wide), 75 (lane), 125 (class), 175 (speed), 225 (length), 275 (vehicle
    /// number) and 325 (status), ending at 375.
    /// </summary>
    private void InitializeReportFormat(object sender, CancelEventArgs e)
    {
        var currentLeftLocation = 0;

        // The flag set is fixed here rather than read from the data, so it alone decides which of
        // the branches below produce columns.
        var flags = PvrVehicleDetailFlags.ArrivalTime
            | PvrVehicleDetailFlags.Flow
            | PvrVehicleDetailFlags.Class
            | PvrVehicleDetailFlags.Speed
            | PvrVehicleDetailFlags.MagneticLength
            | PvrVehicleDetailFlags.VehicleNumber
            | PvrVehicleDetailFlags.Status;

        if (flags.ContainsAll(PvrVehicleDetailFlags.ArrivalTime))
        {
            GroupHeaderDay.
                AddStaticLabelToBand(
                currentLeftLocation,
                ArrivalTimeWidth,
                Resources.AdaptiveVehicleReport_ColumnHeadingText_ArrivedAt,
                StyleNameHeading);

            var label = Detail.AddBoundLabelToBand(
                currentLeftLocation,
                ArrivalTimeWidth,
                "[TimeStamp]",
                StyleNameNormal);
            // The time display format comes from application settings, so it can change without
            // editing the report.
            label.TextFormatString = Settings.Default.VehicleTimeStampFormat;

            // The bookmark is the short date of the row's timestamp, which gives the document map
            // an entry keyed by that date.
            label.ExpressionBindings.AddRange(new ExpressionBinding[] {
                new ExpressionBinding(
                    "BeforePrint",
                    "Bookmark",
                    "FormatString('{0:d}',[TimeStamp])")});

            currentLeftLocation += ArrivalTimeWidth;
        }

        if (flags.ContainsAll(PvrVehicleDetailFlags.Flow))
        {
            GroupHeaderDay.AddStaticLabelToBand(
                currentLeftLocation,
                FlowColumnWidth,
                Resources.AdaptiveVehicleReport_ColumnHeadingText_Lane,
                StyleNameHeading);

            var label = Detail.AddBoundLabelToBand(
                currentLeftLocation,
                FlowColumnWidth,
                "[FlowNumber]",
                StyleNameNormal);
            // The bound FlowNumber value is replaced at print time by the current vehicle's
            // LaneAndFlow text.
            label.EvaluateBinding += ProvideLaneAndDirection;
            currentLeftLocation += FlowColumnWidth;
        }

        if (flags.ContainsAll(PvrVehicleDetailFlags.NumberOfAxles))
        {
            GroupHeaderDay.AddStaticLabelToBand(
                currentLeftLocation,
                AxleColumnWidth,
                Resources.AdaptiveVehicleReport_ColumnHeadingText_NumberOfAxles,
                StyleNameHeading);
            Detail.AddBoundLabelToBand(
                currentLeftLocation,
                AxleColumnWidth,
                "[NumberOfAxles]",
                StyleNameNormal);
            currentLeftLocation += AxleColumnWidth;
        }

        if (flags.ContainsAll(PvrVehicleDetailFlags.Class))
        {
            GroupHeaderDay.AddStaticLabelToBand(
                currentLeftLocation,
                ClassColumnWidth,
                Resources.AdaptiveVehicleReport_ColumnHeadingText_Class,
                StyleNameHeading);
            Detail.AddBoundLabelToBand(
                currentLeftLocation,
                ClassColumnWidth,
                "[Class]",
                StyleNameNormal);
            currentLeftLocation += ClassColumnWidth;
        }

        if (flags.ContainsAll(PvrVehicleDetailFlags.Speed))
        {
            GroupHeaderDay.AddStaticLabelToBand(
                currentLeftLocation,
                SpeedColumnWidth,
                Resources.AdaptiveVehicleReport_ColumnHeadingText_Speed,
                StyleNameHeading);

            var label = Detail.AddBoundLabelToBand(
                currentLeftLocation,
                SpeedColumnWidth,
                "[Speed]",
                StyleNameNormal);
            label.EvaluateBinding += EvaluateSpeedBinding;
            // "#.0" keeps one decimal and drops a leading zero, so 0.45 prints as ".5" and 0
            // prints as ".0". The conversion handler runs on the raw value before this format is
            // applied.
            label.TextFormatString = "{0:#.0}";

            currentLeftLocation += SpeedColumnWidth;
        }

        if (flags.ContainsAll(PvrVehicleDetailFlags.MagneticLength))
        {
            GroupHeaderDay.AddStaticLabelToBand(
                currentLeftLocation,
                VehicleLengthColumnWidth,
                Resources.AdaptiveVehicleReport_ColumnHeadingText_MagneticLength,
                StyleNameHeading);

            var label = Detail.AddBoundLabelToBand(
                currentLeftLocation,
                VehicleLengthColumnWidth,
                "[MagneticLength]",
                StyleNameNormal);
            label.EvaluateBinding += EvaluateLengthBinding;
            label.TextFormatString = "{0:#.0}";
            currentLeftLocation += VehicleLengthColumnWidth;
        }

        if (flags.ContainsAll(PvrVehicleDetailFlags.WheelbaseLength))
        {
            GroupHeaderDay.AddStaticLabelToBand(
                currentLeftLocation,
                VehicleLengthColumnWidth,
                Resources.AdaptiveVehicleReport_ColumnHeadingText_TotalWheelbase,
                StyleNameHeading);

            var label = Detail.AddBoundLabelToBand(
                currentLeftLocation,
                VehicleLengthColumnWidth,
                "[WheelbaseLength]",
                StyleNameNormal);
            label.EvaluateBinding += EvaluateLengthBinding;
            label.TextFormatString = "{0:#.0}";
            currentLeftLocation += VehicleLengthColumnWidth;
        }

        if (flags.ContainsAll(PvrVehicleDetailFlags.VehicleNumber))
        {
            GroupHeaderDay.AddStaticLabelToBand(
                currentLeftLocation,
                VehicleNumberColumnWidth,
                "Veh No",
                StyleNameHeading);
            Detail.AddBoundLabelToBand(
                currentLeftLocation,
                VehicleNumberColumnWidth,
                "[Number]",
                StyleNameNormal);
            currentLeftLocation += VehicleNumberColumnWidth;
        }

        if (flags.ContainsAll(PvrVehicleDetailFlags.Status))
        {
            GroupHeaderDay.AddStaticLabelToBand(
                currentLeftLocation,
                StatusColumnWidth,
                Resources.Status,
                StyleNameHeading);
            // The status cell shows the StatusAsHex property, not a raw status number.
            Detail.AddBoundLabelToBand(
                currentLeftLocation,
                StatusColumnWidth,
                "[StatusAsHex]",
                StyleNameNormal);
            currentLeftLocation += StatusColumnWidth;
        }

        if (flags.ContainsAll(PvrVehicleDetailFlags.GrossWeight))
        {
            GroupHeaderDay.AddStaticLabelToBand(
                currentLeftLocation,
                GrossColumnWidth,
                "Gross Wt",
                StyleNameHeading);

            var label = Detail.AddBoundLabelToBand(
                currentLeftLocation,
                GrossColumnWidth,
                "[GrossWeight]",
                StyleNameNormal);
            label.EvaluateBinding += EvaluateWeightBinding;
            label.TextFormatString = "{0:#.0}";
            currentLeftLocation += GrossColumnWidth;
        }

        // Adds up to 15 numbered axle columns, entered only when one of the two axle flags is set.
        // Within each pass, an axle weight column is followed by a wheel-group column, so the two
        // kinds alternate across the page.
        if (flags.ContainsAny(PvrVehicleDetailFlags.WheelWeights
            | PvrVehicleDetailFlags.AxleWeights))
        {
            for (var axleNumber = 0;
                axleNumber < 15;
                axleNumber++)
            {
                if (flags.ContainsAll(PvrVehicleDetailFlags.AxleWeights))
                {
                    // Axle numbers are 1-based and zero-padded to two digits: axleNumber 0 gives
                    // "Wt 01" and binds to the AxleWeight01 member.
                    var columnName =
                        $"Wt {(axleNumber + 1).ToString("D2", CultureInfo.CurrentCulture)}";
                    GroupHeaderDay.AddStaticLabelToBand(
                        currentLeftLocation,
                        AxleWeightColumnWidth,
                        columnName,
                        StyleNameHeading);

                    var label = Detail.AddBoundLabelToBand(
                        currentLeftLocation,
                        AxleWeightColumnWidth,
                        $"[{nameof(ADR.PVR.IPvrVehicle.AxleWeight)}{(axleNumber + 1).ToString("D2")}]",
                        StyleNameNormal);
                    label.EvaluateBinding += EvaluateWeightBinding;
                    label.TextFormatString = "{0:#.0}";
                    currentLeftLocation += AxleWeightColumnWidth;
                }

                // Pairs run from "01 - 02" to "14 - 15". The axleNumber + 1 < 15 test skips the
                // last pass, because axle 15 has no following axle.
                if (flags.ContainsAll(PvrVehicleDetailFlags.WheelWeights)
                    && axleNumber + 1 < 15)
                {
                    var columnName = string.Format(
                        CultureInfo.CurrentCulture,
                        "{0:D2} - {1:D2}",
                        axleNumber + 1,
                        axleNumber + 2);
                    GroupHeaderDay.AddStaticLabelToBand(
                        currentLeftLocation,
                        AxleSpacingColumnWidth,
                        columnName,
                        StyleNameHeading);

                    var label = Detail.AddBoundLabelToBand(
                        currentLeftLocation,
                        AxleSpacingColumnWidth,
                        $"[{nameof(ADR.PVR.IPvrVehicle.AxleWeight)}{(axleNumber + 1).ToString("D2")}]",
                        StyleNameNormal);
                    label.EvaluateBinding += EvaluateLengthBinding;
                    label.TextFormatString = "{0:#.0}";
                    currentLeftLocation += AxleSpacingColumnWidth;
                }
            }
        }
    }

    /// <summary>
    /// Reads the row the detail band is currently printing and casts it to ADR.PVR.Vehicle to
    /// compute the lane text. The result is taken from the row, not from the value carried by e.
    /// </summary>
    private void ProvideLaneAndDirection(object sender, BindingEventArgs e)
    {
        var vehicle = DetailReport.GetCurrentRow() as ADR.PVR.Vehicle;
        e.Value = vehicle.LaneAndFlow();
    }

    /// <summary>
    /// The three converters below change e's value in place; they are attached only to labels whose
    /// format string expects a number.
    /// </summary>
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

    /// <summary>
    /// Releases the designer component container, which owns objectDataSource1, then lets the base
    /// report dispose its bands.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
        {
            components.Dispose();
        }

        base.Dispose(disposing);
    }

    /// <summary>
    /// Designer setup that places the common header subreport at (100, 100) in a 120-high report
    /// header. It binds the report and its detail band to the same object data source, using the
    /// Vehicles member. Rows are grouped by ArrivalDate in ascending order, and the day header
    /// repeats on every page so column headings stay visible. It also registers the date-range,
    /// site and user-field parameters that CommonHeader_BeforePrint later copies to the header.
    /// </summary>
    private void InitializeComponent()
    {
        components = new System.ComponentModel.Container();
        CommonHeader = new XRSubreport();
        objectDataSource1 =
            new ObjectDataSource(components);
        DetailReport = new DetailReportBand();
        Detail = new DetailBand();
        GroupHeaderDay =
            new GroupHeaderBand();
        ((System.ComponentModel.ISupportInitialize)objectDataSource1)
            .BeginInit();
        ((System.ComponentModel.ISupportInitialize)this).BeginInit();
        ReportHeader.Controls.AddRange(new XRControl[] {
            CommonHeader});
        ReportHeader.HeightF = 120F;
        ReportHeader.Controls.SetChildIndex(
            HeaderLogoPictureBox,
            0);
        ReportHeader.Controls.SetChildIndex(
            CommonHeader,
            0);
        HeaderLogoPictureBox.ProcessNullValues =
            ValueSuppressType.ReplaceValue;
        CommonHeader.LocationFloat = new DevExpress.Utils.PointFloat(
            100F, 100F);
        CommonHeader.Name = "CommonHeader";
        CommonHeader.ReportSource = new CommonHeader();
        CommonHeader.SizeF = new System.Drawing.SizeF(750F, 20F);
        CommonHeader.BeforePrint += CommonHeader_BeforePrint;
        objectDataSource1.DataSource = typeof(ReportableVehicleData);
        objectDataSource1.Name = "objectDataSource1";
        DetailReport.Bands.AddRange(new Band[] {
            Detail,
            GroupHeaderDay });
        DetailReport.DataMember = "Vehicles";
        DetailReport.DataSource = objectDataSource1;
        DetailReport.Level = 0;
        DetailReport.Name = "DetailReport";
        Detail.HeightF = 20F;
        Detail.Name = "Detail";
        GroupHeaderDay.GroupFields
            .AddRange(new GroupField[] {
                new DevExpress.XtraReports.UI.GroupField(
                    "ArrivalDate",
                    DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending)});
        GroupHeaderDay.HeightF = 20F;
        GroupHeaderDay.Name = "GroupHeaderDay";
        GroupHeaderDay.RepeatEveryPage = true;
        Bands.AddRange(new Band[] {
            TopMargin,
            BottomMargin,
            PageFooter,
            ReportHeader,
            DetailReport});
        ComponentStorage.AddRange(new IComponent[] {
            objectDataSource1});
        DataSource = objectDataSource1;
        Parameters.AddRange(new DevExpress.XtraReports.Parameters.Parameter[] {
            ReportDataFrom,
            ReportDataTo,
            SiteName,
            UserField1,
            UserField2});
        Version = "20.2";
        Controls.SetChildIndex(DetailReport, 0);
        Controls.SetChildIndex(ReportHeader, 0);
        Controls.SetChildIndex(PageFooter, 0);
        Controls.SetChildIndex(BottomMargin, 0);
        Controls.SetChildIndex(TopMargin, 0);
        ((System.ComponentModel.ISupportInitialize)objectDataSource1)
            .EndInit();
        ((System.ComponentModel.ISupportInitialize)this).EndInit();
    }
}
