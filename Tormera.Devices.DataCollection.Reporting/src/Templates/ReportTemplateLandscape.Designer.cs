#pragma warning disable
namespace Tormera.Devices.DataCollection.Reporting.Templates {
    using System;
    using System.Linq;
    using DevExpress.XtraReports.UI;

    public class ReportTemplateLandscape : DevExpress.XtraReports.UI.XtraReport, IReportTemplate {
        
        private DevExpress.XtraReports.UI.DetailBand TemplateDetail;
        private DevExpress.XtraReports.UI.XRPageInfo xrPageInfo1;
        private DevExpress.XtraReports.UI.XRPageInfo xrPageInfo2;
        protected internal DevExpress.XtraReports.UI.PageFooterBand PageFooter;
        protected internal DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        protected internal DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        protected internal DevExpress.XtraReports.UI.ReportHeaderBand ReportHeader;
        public DevExpress.XtraReports.UI.XRPictureBox HeaderLogoPictureBox;
        protected internal DevExpress.XtraReports.Parameters.Parameter ReportDataFrom;
        protected internal DevExpress.XtraReports.Parameters.Parameter ReportDataTo;
        protected internal DevExpress.XtraReports.Parameters.Parameter SiteName;
        protected internal DevExpress.XtraReports.Parameters.Parameter UserField1;
        protected internal DevExpress.XtraReports.Parameters.Parameter UserField2;
        private DevExpress.XtraReports.UI.XRControlStyle xrControlStyleNormal;
        private DevExpress.XtraReports.UI.XRControlStyle xrControlStyleHeading;
        private DevExpress.XtraReports.UI.XRControlStyle xrControlStyleNormalCentered;
        private DevExpress.XtraReports.UI.XRControlStyle xrControlStyleHeadingCentered;
        private DevExpress.XtraReports.UI.XRControlStyle xrControlStyleHeadingLeft;
        private DevExpress.XtraReports.UI.XRControlStyle xrControlStyleNormalLeft;
        private DevExpress.XtraReports.UI.XRControlStyle xrControlStyleHighlightedNormal;
        private DevExpress.XtraReports.UI.XRControlStyle xrControlStyleHighlightedNormalCenter;
        private DevExpress.XtraReports.UI.XRControlStyle xrControlStyleHighlightedNormalLeft;
        private DevExpress.XtraReports.UI.XRControlStyle xrControlStyleHighlightedHeading;
        private DevExpress.XtraReports.UI.XRControlStyle xrControlStyleHighlightedHeadingCentered;
        private DevExpress.XtraReports.UI.XRControlStyle xrControlStyleHighlightedHeadingLeft;
        private System.ComponentModel.IContainer components = null;

        public ReportTemplateLandscape() {
            InitializeComponent();
        }

        public System.Drawing.Image HeaderImage {
            get => HeaderLogoPictureBox?.Image;
            set => HeaderLogoPictureBox.Image = value;
        }

        protected TDataSource ReportableDataAs<TDataSource>() where TDataSource : global::DataCollection.Reporting.Abstractions.IReportableData {
            var dataSource = DataSource as System.Collections.IEnumerable;
            System.Diagnostics.Debug.Assert(dataSource != null, "Report's DataSource property must be enumerable.");
            var reportableDataEntries = dataSource!.OfType<TDataSource>().ToList();
            System.Diagnostics.Debug.Assert(reportableDataEntries is { Count: > 0 }, 
                string.Format(System.Globalization.CultureInfo.CurrentCulture, 
                    "Report's DataSource property contained no entries of type {0}.", typeof(TDataSource).Name));
            return reportableDataEntries.FirstOrDefault();
        }

        protected void GetNumberOfTwentyFourHourPeriodsSinceReportStart(object sender, GetValueEventArgs e) {
            GetNumberOfTwentyFourHourPeriodsSinceReportStart<global::DataCollection.Reporting.Abstractions.ReportableBinnedData>(sender, e);
        }

        protected void GetNumberOfTwentyFourHourPeriodsSinceReportStart<TReportableData>(object sender, GetValueEventArgs e) where TReportableData : class, global::DataCollection.Reporting.Abstractions.IReportableData {
            var reportableDataRow = e.Row as global::DataCollection.Reporting.Abstractions.ReportableBinnedDataRow;
            var reportableData = ReportableDataAs<TReportableData>();
            if (reportableDataRow == null || reportableData == null)
                throw new ArgumentException("Report event arguments do not match the expected type.");

            e.Value = reportableDataRow.Started.Subtract(reportableData.Start).Days;
        }

        protected System.String StyleNameNormal { get => xrControlStyleNormal.Name; }

        protected System.String StyleNameHeading { get => xrControlStyleHeading.Name; }

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            global::System.ComponentModel.ComponentResourceManager resources = new global::System.ComponentModel.ComponentResourceManager(typeof(ReportTemplateLandscape));
            TemplateDetail = new DevExpress.XtraReports.UI.DetailBand();
            TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            PageFooter = new DevExpress.XtraReports.UI.PageFooterBand();
            xrPageInfo2 = new DevExpress.XtraReports.UI.XRPageInfo();
            xrPageInfo1 = new DevExpress.XtraReports.UI.XRPageInfo();
            ReportHeader = new DevExpress.XtraReports.UI.ReportHeaderBand();
            HeaderLogoPictureBox = new DevExpress.XtraReports.UI.XRPictureBox();
            ReportDataFrom = new DevExpress.XtraReports.Parameters.Parameter();
            ReportDataTo = new DevExpress.XtraReports.Parameters.Parameter();
            SiteName = new DevExpress.XtraReports.Parameters.Parameter();
            UserField1 = new DevExpress.XtraReports.Parameters.Parameter();
            UserField2 = new DevExpress.XtraReports.Parameters.Parameter();
            xrControlStyleNormal = new DevExpress.XtraReports.UI.XRControlStyle();
            xrControlStyleHeading = new DevExpress.XtraReports.UI.XRControlStyle();
            xrControlStyleNormalCentered = new DevExpress.XtraReports.UI.XRControlStyle();
            xrControlStyleHeadingCentered = new DevExpress.XtraReports.UI.XRControlStyle();
            xrControlStyleHeadingLeft = new DevExpress.XtraReports.UI.XRControlStyle();
            xrControlStyleNormalLeft = new DevExpress.XtraReports.UI.XRControlStyle();
            xrControlStyleHighlightedNormal = new DevExpress.XtraReports.UI.XRControlStyle();
            xrControlStyleHighlightedNormalCenter = new DevExpress.XtraReports.UI.XRControlStyle();
            xrControlStyleHighlightedNormalLeft = new DevExpress.XtraReports.UI.XRControlStyle();
            xrControlStyleHighlightedHeading = new DevExpress.XtraReports.UI.XRControlStyle();
            xrControlStyleHighlightedHeadingCentered = new DevExpress.XtraReports.UI.XRControlStyle();
            xrControlStyleHighlightedHeadingLeft = new DevExpress.XtraReports.UI.XRControlStyle();

            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // TemplateDetail
            // 
            resources.ApplyResources(TemplateDetail, "TemplateDetail");
            TemplateDetail.Name = "TemplateDetail";
            TemplateDetail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            // 
            // TopMargin
            // 
            resources.ApplyResources(TopMargin, "TopMargin");
            TopMargin.Name = "TopMargin";
            TopMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            // 
            // BottomMargin
            // 
            resources.ApplyResources(BottomMargin, "BottomMargin");
            BottomMargin.Name = "BottomMargin";
            BottomMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            // 
            // PageFooter
            // 
            PageFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            xrPageInfo2,
            xrPageInfo1});
            resources.ApplyResources(PageFooter, "PageFooter");
            PageFooter.Name = "PageFooter";
            // 
            // xrPageInfo2
            // 
            resources.ApplyResources(xrPageInfo2, "xrPageInfo2");
            xrPageInfo2.Name = "xrPageInfo2";
            xrPageInfo2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrPageInfo2.PageInfo = DevExpress.XtraPrinting.PageInfo.DateTime;
            xrPageInfo2.StyleName = "xrControlStyleNormalLeft";
            xrPageInfo2.StylePriority.UseTextAlignment = false;
            // 
            // xrPageInfo1
            // 
            resources.ApplyResources(xrPageInfo1, "xrPageInfo1");
            xrPageInfo1.Name = "xrPageInfo1";
            xrPageInfo1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrPageInfo1.StyleName = "xrControlStyleNormal";
            xrPageInfo1.StylePriority.UseTextAlignment = false;
            // 
            // ReportHeader
            // 
            ReportHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            HeaderLogoPictureBox});
            ReportHeader.Name = "ReportHeader";
            // 
            // HeaderLogoPictureBox
            // 
            HeaderLogoPictureBox.ImageAlignment = DevExpress.XtraPrinting.ImageAlignment.MiddleCenter;
            resources.ApplyResources(HeaderLogoPictureBox, "HeaderLogoPictureBox");
            HeaderLogoPictureBox.Name = "HeaderLogoPictureBox";
            HeaderLogoPictureBox.ProcessNullValues = DevExpress.XtraReports.UI.ValueSuppressType.SuppressAndShrink;
            HeaderLogoPictureBox.Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;
            // 
            // ReportDataFrom
            // 
            resources.ApplyResources(ReportDataFrom, "ReportDataFrom");
            ReportDataFrom.Name = "ReportDataFrom";
            ReportDataFrom.Type = typeof(DateTime);
            ReportDataFrom.Visible = false;
            // 
            // ReportDataTo
            // 
            resources.ApplyResources(ReportDataTo, "ReportDataTo");
            ReportDataTo.Name = "ReportDataTo";
            ReportDataTo.Type = typeof(DateTime);
            ReportDataTo.Visible = false;
            // 
            // SiteName
            // 
            resources.ApplyResources(SiteName, "SiteName");
            SiteName.Name = "SiteName";
            SiteName.Visible = false;
            // 
            // UserField1
            // 
            resources.ApplyResources(UserField1, "UserField1");
            UserField1.Name = "UserField1";
            UserField1.Visible = false;
            // 
            // UserField2
            // 
            resources.ApplyResources(UserField2, "UserField2");
            UserField2.Name = "UserField2";
            UserField2.Visible = false;
            // 
            // xrControlStyleNormal
            // 
            xrControlStyleNormal.Font = new DevExpress.Drawing.DXFont("Arial Narrow", 9F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] {
            new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(0)))});
            xrControlStyleNormal.Name = "xrControlStyleNormal";
            xrControlStyleNormal.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrControlStyleHeading
            // 
            xrControlStyleHeading.Font = new DevExpress.Drawing.DXFont("Arial Narrow", 9F, DevExpress.Drawing.DXFontStyle.Bold, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] {
            new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(0)))});
            xrControlStyleHeading.Name = "xrControlStyleHeading";
            xrControlStyleHeading.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrControlStyleNormalCentered
            // 
            xrControlStyleNormalCentered.Font = new DevExpress.Drawing.DXFont("Arial Narrow", 9F);
            xrControlStyleNormalCentered.Name = "xrControlStyleNormalCentered";
            xrControlStyleNormalCentered.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrControlStyleHeadingCentered
            // 
            xrControlStyleHeadingCentered.Font = new DevExpress.Drawing.DXFont("Arial Narrow", 9F, DevExpress.Drawing.DXFontStyle.Bold);
            xrControlStyleHeadingCentered.Name = "xrControlStyleHeadingCentered";
            xrControlStyleHeadingCentered.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrControlStyleHeadingLeft
            // 
            xrControlStyleHeadingLeft.Font = new DevExpress.Drawing.DXFont("Arial Narrow", 9F, DevExpress.Drawing.DXFontStyle.Bold);
            xrControlStyleHeadingLeft.Name = "xrControlStyleHeadingLeft";
            xrControlStyleHeadingLeft.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrControlStyleNormalLeft
            // 
            xrControlStyleNormalLeft.Font = new DevExpress.Drawing.DXFont("Arial Narrow", 9F);
            xrControlStyleNormalLeft.Name = "xrControlStyleNormalLeft";
            xrControlStyleNormalLeft.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrControlStyleHighlightedNormal
            // 
            xrControlStyleHighlightedNormal.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            xrControlStyleHighlightedNormal.Font = new DevExpress.Drawing.DXFont("Arial Narrow", 9F, DevExpress.Drawing.DXFontStyle.Italic);
            xrControlStyleHighlightedNormal.Name = "xrControlStyleHighlightedNormal";
            xrControlStyleHighlightedNormal.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrControlStyleHighlightedNormalCenter
            // 
            xrControlStyleHighlightedNormalCenter.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            xrControlStyleHighlightedNormalCenter.Font = new DevExpress.Drawing.DXFont("Arial Narrow", 9F, DevExpress.Drawing.DXFontStyle.Italic);
            xrControlStyleHighlightedNormalCenter.Name = "xrControlStyleHighlightedNormalCenter";
            xrControlStyleHighlightedNormalCenter.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrControlStyleHighlightedNormalLeft
            // 
            xrControlStyleHighlightedNormalLeft.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            xrControlStyleHighlightedNormalLeft.Font = new DevExpress.Drawing.DXFont("Arial Narrow", 9F, DevExpress.Drawing.DXFontStyle.Italic);
            xrControlStyleHighlightedNormalLeft.Name = "xrControlStyleHighlightedNormalLeft";
            xrControlStyleHighlightedNormalLeft.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrControlStyleHighlightedHeading
            // 
            xrControlStyleHighlightedHeading.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            xrControlStyleHighlightedHeading.Font = new DevExpress.Drawing.DXFont("Arial Narrow", 9F, DevExpress.Drawing.DXFontStyle.Bold, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] {
            new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(0)))});
            xrControlStyleHighlightedHeading.Name = "xrControlStyleHighlightedHeading";
            xrControlStyleHighlightedHeading.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrControlStyleHighlightedHeadingCentered
            // 
            xrControlStyleHighlightedHeadingCentered.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            xrControlStyleHighlightedHeadingCentered.Font = new DevExpress.Drawing.DXFont("Arial Narrow", 9F, DevExpress.Drawing.DXFontStyle.Bold);
            xrControlStyleHighlightedHeadingCentered.Name = "xrControlStyleHighlightedHeadingCentered";
            xrControlStyleHighlightedHeadingCentered.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrControlStyleHighlightedHeadingLeft
            // 
            xrControlStyleHighlightedHeadingLeft.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            xrControlStyleHighlightedHeadingLeft.Font = new DevExpress.Drawing.DXFont("Arial Narrow", 9F, DevExpress.Drawing.DXFontStyle.Bold);
            xrControlStyleHighlightedHeadingLeft.Name = "xrControlStyleHighlightedHeadingLeft";
            xrControlStyleHighlightedHeadingLeft.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;

            // 
            // ReportTemplateLandscape
            // 
            Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            TemplateDetail,
            TopMargin,
            BottomMargin,
            PageFooter,
            ReportHeader});
            resources.ApplyResources(this, "$this");
            Parameters.AddRange(new DevExpress.XtraReports.Parameters.Parameter[] {
            ReportDataFrom,
            ReportDataTo,
            SiteName,
            UserField1,
            UserField2});
            StyleSheet.AddRange(new DevExpress.XtraReports.UI.XRControlStyle[] {
            xrControlStyleNormal,
            xrControlStyleHeading,
            xrControlStyleNormalCentered,
            xrControlStyleHeadingCentered,
            xrControlStyleHeadingLeft,
            xrControlStyleNormalLeft,
            xrControlStyleHighlightedNormal,
            xrControlStyleHighlightedNormalCenter,
            xrControlStyleHighlightedNormalLeft,
            xrControlStyleHighlightedHeading,
            xrControlStyleHighlightedHeadingCentered,
            xrControlStyleHighlightedHeadingLeft});
            Version = "20.2";
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }
    }
}
#pragma warning restore
