/*
 * Lists the Status entries of an IAutopollGroupStatusHierarchy data source, keeping only rows
 * whose RunIndex equals the RunId parameter, and prints one four-cell row per entry: site, time,
 * field, value. Before each field cell prints, its evaluated text is replaced by the localized
 * StatusSelectOptions name. Layout and captions come from the resource file.
 */
using DevExpress.XtraReports.UI;
using Tormera.Autopoll.Properties;
using Tormera.Common.Localization;
using System;
using System.ComponentModel;

namespace Tormera.Autopoll.Report
{
    public class PollingStatusReport : XtraReport
    {
        private DetailBand Detail;
        private TopMarginBand TopMargin;
        private BottomMarginBand BottomMargin;
        private DevExpress.DataAccess.ObjectBinding.ObjectDataSource bindingSource1;

        private readonly EnumLocalizer<StatusSelectOptions> _localizer = new(Resources.ResourceManager, true);
        private XRTable xrTable1;
        private XRTableRow xrTableRow1;
        private XRTableCell xrTableCell1;
        private XRTableCell xrTableCell2;
        private XRTableCell xrTableCell3;
        private XRTableCell xrTableCell4;
        private PageHeaderBand PageHeader;
        private PageFooterBand PageFooter;
        private XRCrossBandBox xrCrossBandBox1;
        private XRLabel DataColumnHeaderLabel;
        private XRLabel StatusColumnHeaderLabel;
        private XRLabel TimeColumnHeaderLabel;
        private XRLabel SiteColumnHeaderLabel;
        private XRLabel SiteStatusHeaderLabel;
        /// <summary>
        /// Public so callers can set the run before printing; the value defaults to 0 and feeds the
        /// report's filter.
        /// </summary>
        public DevExpress.XtraReports.Parameters.Parameter RunId;
        private IContainer components = null;

        public PollingStatusReport()
        {
            InitializeComponent();
        }

        /// <summary>
        /// A value matching a StatusSelectOptions name, ignoring case, becomes its local name; a
        /// null or unmatched value prints unchanged.
        /// </summary>
        private void LocalizeFieldNameBeforePrint(object sender, BindingEventArgs e)
        {
            if (Enum.TryParse((string)e.Value, true, out StatusSelectOptions option))
            {
                e.Value = _localizer.GetLocalName(option);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PollingStatusReport));
            Detail = new DevExpress.XtraReports.UI.DetailBand();
            xrTable1 = new DevExpress.XtraReports.UI.XRTable();
            xrTableRow1 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell1 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell2 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell3 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell4 = new DevExpress.XtraReports.UI.XRTableCell();
            TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            bindingSource1 = new DevExpress.DataAccess.ObjectBinding.ObjectDataSource(this.components);
            RunId = new DevExpress.XtraReports.Parameters.Parameter();
            PageHeader = new DevExpress.XtraReports.UI.PageHeaderBand();
            DataColumnHeaderLabel = new DevExpress.XtraReports.UI.XRLabel();
            StatusColumnHeaderLabel = new DevExpress.XtraReports.UI.XRLabel();
            TimeColumnHeaderLabel = new DevExpress.XtraReports.UI.XRLabel();
            SiteColumnHeaderLabel = new DevExpress.XtraReports.UI.XRLabel();
            SiteStatusHeaderLabel = new DevExpress.XtraReports.UI.XRLabel();
            PageFooter = new DevExpress.XtraReports.UI.PageFooterBand();
            xrCrossBandBox1 = new DevExpress.XtraReports.UI.XRCrossBandBox();
            ((ISupportInitialize)(xrTable1)).BeginInit();
            ((ISupportInitialize)(bindingSource1)).BeginInit();
            ((ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            Detail.Controls.AddRange([xrTable1]);
            resources.ApplyResources(Detail, "Detail");
            Detail.Name = "Detail";
            Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            // 
            // xrTable1
            // 
            resources.ApplyResources(xrTable1, "xrTable1");
            xrTable1.Name = "xrTable1";
            xrTable1.Rows.AddRange([xrTableRow1]);
            xrTable1.StylePriority.UseFont = false;
            // 
            // xrTableRow1
            // 
            xrTableRow1.Cells.AddRange([xrTableCell1, xrTableCell2, xrTableCell3, xrTableCell4]);
            resources.ApplyResources(xrTableRow1, "xrTableRow1");
            xrTableRow1.Name = "xrTableRow1";
            // 
            // xrTableCell1
            // 
            resources.ApplyResources(xrTableCell1, "xrTableCell1");
            xrTableCell1.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] { new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[SiteID]") });
            xrTableCell1.Name = "xrTableCell1";
            // 
            // xrTableCell2
            // 
            resources.ApplyResources(xrTableCell2, "xrTableCell2");
            xrTableCell2.ExpressionBindings.AddRange(new ExpressionBinding[] { new ExpressionBinding("BeforePrint", "Text", "[Time]") });
            xrTableCell2.Name = "xrTableCell2";
            // 
            // xrTableCell3
            // 
            resources.ApplyResources(xrTableCell3, "xrTableCell3");
            xrTableCell3.ExpressionBindings.AddRange(new ExpressionBinding[] { new ExpressionBinding("BeforePrint", "Text", "[Field]") });
            xrTableCell3.Name = "xrTableCell3";
            xrTableCell3.EvaluateBinding += new DevExpress.XtraReports.UI.BindingEventHandler(this.LocalizeFieldNameBeforePrint);
            // 
            // xrTableCell4
            // 
            resources.ApplyResources(xrTableCell4, "xrTableCell4");
            xrTableCell4.ExpressionBindings.AddRange(new ExpressionBinding[] { new ExpressionBinding("BeforePrint", "Text", "[Value]") });
            xrTableCell4.Name = "xrTableCell4";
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
            // bindingSource1
            // 
            bindingSource1.DataSource = typeof(IAutopollGroupStatusHierarchy);
            // 
            // RunId
            // 
            resources.ApplyResources(RunId, "RunId");
            RunId.Name = "RunId";
            RunId.Type = typeof(int);
            RunId.ValueInfo = "0";
            // 
            // PageHeader
            // 
            PageHeader.Controls.AddRange([DataColumnHeaderLabel, StatusColumnHeaderLabel, TimeColumnHeaderLabel, SiteColumnHeaderLabel, SiteStatusHeaderLabel]);
            resources.ApplyResources(PageHeader, "PageHeader");
            PageHeader.Name = "PageHeader";
            // 
            // DataColumnHeaderLabel
            // 
            resources.ApplyResources(DataColumnHeaderLabel, "DataColumnHeaderLabel");
            DataColumnHeaderLabel.Name = "DataColumnHeaderLabel";
            DataColumnHeaderLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            DataColumnHeaderLabel.StylePriority.UseFont = false;
            // 
            // StatusColumnHeaderLabel
            // 
            resources.ApplyResources(StatusColumnHeaderLabel, "StatusColumnHeaderLabel");
            StatusColumnHeaderLabel.Name = "StatusColumnHeaderLabel";
            StatusColumnHeaderLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            StatusColumnHeaderLabel.StylePriority.UseFont = false;
            // 
            // TimeColumnHeaderLabel
            // 
            resources.ApplyResources(TimeColumnHeaderLabel, "TimeColumnHeaderLabel");
            TimeColumnHeaderLabel.Name = "TimeColumnHeaderLabel";
            TimeColumnHeaderLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            TimeColumnHeaderLabel.StylePriority.UseFont = false;
            // 
            // SiteColumnHeaderLabel
            // 
            resources.ApplyResources(SiteColumnHeaderLabel, "SiteColumnHeaderLabel");
            SiteColumnHeaderLabel.Name = "SiteColumnHeaderLabel";
            SiteColumnHeaderLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            SiteColumnHeaderLabel.StylePriority.UseFont = false;
            // 
            // SiteStatusHeaderLabel
            // 
            resources.ApplyResources(SiteStatusHeaderLabel, "SiteStatusHeaderLabel");
            SiteStatusHeaderLabel.Name = "SiteStatusHeaderLabel";
            SiteStatusHeaderLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            SiteStatusHeaderLabel.StylePriority.UseFont = false;
            SiteStatusHeaderLabel.StylePriority.UseTextAlignment = false;
            // 
            // PageFooter
            // 
            resources.ApplyResources(PageFooter, "PageFooter");
            PageFooter.Name = "PageFooter";
            // 
            // xrCrossBandBox1
            // 
            xrCrossBandBox1.AnchorVertical = VerticalAnchorStyles.Both;
            xrCrossBandBox1.BorderWidth = 1F;
            resources.ApplyResources(xrCrossBandBox1, "xrCrossBandBox1");
            xrCrossBandBox1.EndBand = PageFooter;
            xrCrossBandBox1.Name = "xrCrossBandBox1";
            xrCrossBandBox1.StartBand = PageHeader;
            xrCrossBandBox1.WidthF = 748.9584F;
            // 
            // PollingStatusReport
            // 
            Bands.AddRange([Detail, TopMargin, BottomMargin, PageHeader, PageFooter]);
            CrossBandControls.AddRange([xrCrossBandBox1]);
            DataMember = "Status";
            DataSource = bindingSource1;
            resources.ApplyResources(this, "$this");
            FilterString = "[RunIndex] = ?RunId";
            Parameters.AddRange([RunId]);
            Version = "19.1";
            ((ISupportInitialize)(xrTable1)).EndInit();
            ((ISupportInitialize)(bindingSource1)).EndInit();
            ((ISupportInitialize)(this)).EndInit();
        }
    }
}
