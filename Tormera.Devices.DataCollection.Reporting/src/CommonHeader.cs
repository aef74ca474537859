/*
 * Builds a one-band report in code: six hidden parameters feed five expression-bound labels in
 * three 20-unit rows across 700 units, with the title first, then site and period, then the two
 * user fields. Each label reads its parameter as it prints, so values set beforehand appear.
 */
using System;
using System.Drawing;
using DevExpress.Utils;
using DevExpress.XtraReports.Parameters;
using DevExpress.XtraReports.UI;

namespace Tormera.Devices.DataCollection.Reporting
{
    /// <summary>
    /// The heading every report prints under its logo as a subreport: the report title, the site, the
    /// period the data covers and the two user fields. The parent report copies its data's parameters
    /// into this report's parameters and sets ReportTitle just before the header prints.
    /// </summary>
    public class CommonHeader : XtraReport
    {
        private readonly DetailBand Detail = new DetailBand();
        private readonly Parameter ReportTitle = new Parameter();
        private readonly Parameter SiteName = new Parameter();
        private readonly Parameter ReportDataFrom = new Parameter();
        private readonly Parameter ReportDataTo = new Parameter();
        private readonly Parameter UserField1 = new Parameter();
        private readonly Parameter UserField2 = new Parameter();

        public CommonHeader()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Every label is 20 units high; heading gives centred bold 12-point text, otherwise
        /// left-aligned 9-point regular, and a null value is suppressed so the label shrinks.
        /// </summary>
        private static XRLabel Label(string name, float left, float top, float width, string expression, bool heading = false)
        {
            var label = new XRLabel
            {
                Name = name,
                LocationFloat = new PointFloat(left, top),
                SizeF = new SizeF(width, 20F),
                TextAlignment = heading ? DevExpress.XtraPrinting.TextAlignment.MiddleCenter : DevExpress.XtraPrinting.TextAlignment.MiddleLeft,
                Font = new DevExpress.Drawing.DXFont("Arial Narrow", heading ? 12F : 9F, heading ? DevExpress.Drawing.DXFontStyle.Bold : DevExpress.Drawing.DXFontStyle.Regular),
                ProcessNullValues = ValueSuppressType.SuppressAndShrink,
                CanShrink = true,
            };
            label.ExpressionBindings.Add(new ExpressionBinding("BeforePrint", "Text", expression));
            return label;
        }

        /// <summary>
        /// Each parameter's Name must match the ?Name in the label expressions, or that label gets
        /// no value; turning RequestParameters off stops the viewer prompting for them.
        /// </summary>
        private void InitializeComponent()
        {
            ReportTitle.Name = "ReportTitle";
            ReportTitle.Description = "Title of the report";
            ReportTitle.Visible = false;
            SiteName.Name = "SiteName";
            SiteName.Description = "Site";
            SiteName.Visible = false;
            ReportDataFrom.Name = "ReportDataFrom";
            ReportDataFrom.Description = "Report data from";
            ReportDataFrom.Type = typeof(DateTime);
            ReportDataFrom.Visible = false;
            ReportDataTo.Name = "ReportDataTo";
            ReportDataTo.Description = "Report data to";
            ReportDataTo.Type = typeof(DateTime);
            ReportDataTo.Visible = false;
            UserField1.Name = "UserField1";
            UserField1.Description = "User field 1";
            UserField1.Visible = false;
            UserField2.Name = "UserField2";
            UserField2.Description = "User field 2";
            UserField2.Visible = false;

            Detail.Name = "Detail";
            Detail.HeightF = 60F;
            Detail.Controls.AddRange(new XRControl[]
            {
                Label("xrLabelReportTitle", 0F, 0F, 700F, "?ReportTitle", heading: true),
                Label("xrLabelSiteName", 0F, 20F, 350F, "?SiteName"),
                Label("xrLabelReportPeriod", 350F, 20F, 350F, "FormatString('{0:g} - {1:g}', ?ReportDataFrom, ?ReportDataTo)"),
                Label("xrLabelUserField1", 0F, 40F, 350F, "?UserField1"),
                Label("xrLabelUserField2", 350F, 40F, 350F, "?UserField2"),
            });

            Bands.Add(Detail);
            Parameters.AddRange(new[] { ReportTitle, SiteName, ReportDataFrom, ReportDataTo, UserField1, UserField2 });
            RequestParameters = false;
        }
    }
}
