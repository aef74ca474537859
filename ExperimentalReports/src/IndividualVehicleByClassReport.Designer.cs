namespace ExperimentalReports
{
    partial class IndividualVehicleByClassReport
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }
        #region Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            DetailReport = new DevExpress.XtraReports.UI.DetailReportBand();
            Detail = new DevExpress.XtraReports.UI.DetailBand();
            xrLabelExpandedStatusValue = new DevExpress.XtraReports.UI.XRLabel();
            xrLabelExpandedStatus = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel21 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel20 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel18 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel17 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel16 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel15 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel14 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel13 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel12 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel11 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel10 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel9 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel8 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel7 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel6 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel5 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel1 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel3 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel4 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel2 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabelVehicleTimestamp = new DevExpress.XtraReports.UI.XRLabel();
            GroupHeaderClass = new DevExpress.XtraReports.UI.GroupHeaderBand();
            GroupHeaderLane = new DevExpress.XtraReports.UI.GroupHeaderBand();
            xrLabel25 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel24 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel23 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel22 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabelArrivalTime = new DevExpress.XtraReports.UI.XRLabel();
            xrLabelLane = new DevExpress.XtraReports.UI.XRLabel();
            xrLabelNumberOfAxles = new DevExpress.XtraReports.UI.XRLabel();
            xrLabelClass = new DevExpress.XtraReports.UI.XRLabel();
            xrLabelSpeed = new DevExpress.XtraReports.UI.XRLabel();
            xrLabelStatus = new DevExpress.XtraReports.UI.XRLabel();
            xrLabelWeight1 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel19 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabelWeight2 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabelSpacing2 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabelWeight3 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabelSpacing3 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabelWeight4 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabelSpacing4 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabelWeight5 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabelSpacing5 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabelWeight6 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabelSpacing6 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabelWeight7 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabelSpacing7 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabelWeight8 = new DevExpress.XtraReports.UI.XRLabel();
            bindingSource1 = new System.Windows.Forms.BindingSource(components);
            CommonHeader = new DevExpress.XtraReports.UI.XRSubreport();
            ShowExpandedStatus = new DevExpress.XtraReports.Parameters.Parameter();
            ((System.ComponentModel.ISupportInitialize)bindingSource1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this).BeginInit();
            // 
            // ReportHeader
            // 
            ReportHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { CommonHeader });
            ReportHeader.HeightF = 120F;
            ReportHeader.Controls.SetChildIndex(CommonHeader, 0);
            ReportHeader.Controls.SetChildIndex(HeaderLogoPictureBox, 0);
            // 
            // DetailReport
            // 
            DetailReport.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] { Detail, GroupHeaderClass, GroupHeaderLane });
            DetailReport.DataMember = "Vehicles";
            DetailReport.DataSource = bindingSource1;
            DetailReport.Level = 0;
            DetailReport.Name = "DetailReport";
            DetailReport.BeforePrint += DetailReport_BeforePrint;
            // 
            // Detail
            // 
            Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { xrLabelExpandedStatusValue, xrLabelExpandedStatus, xrLabel21, xrLabel20, xrLabel18, xrLabel17, xrLabel16, xrLabel15, xrLabel14, xrLabel13, xrLabel12, xrLabel11, xrLabel10, xrLabel9, xrLabel8, xrLabel7, xrLabel6, xrLabel5, xrLabel1, xrLabel3, xrLabel4, xrLabel2, xrLabelVehicleTimestamp });
            Detail.HeightF = 40F;
            Detail.Name = "Detail";
            // 
            // xrLabelExpandedStatusValue
            // 
            xrLabelExpandedStatusValue.CanShrink = true;
            xrLabelExpandedStatusValue.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] { new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Status]") });
            xrLabelExpandedStatusValue.LocationFloat = new DevExpress.Utils.PointFloat(100F, 20F);
            xrLabelExpandedStatusValue.Name = "xrLabelExpandedStatusValue";
            xrLabelExpandedStatusValue.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabelExpandedStatusValue.ProcessNullValues = DevExpress.XtraReports.UI.ValueSuppressType.Suppress;
            xrLabelExpandedStatusValue.SizeF = new System.Drawing.SizeF(900F, 20F);
            xrLabelExpandedStatusValue.StyleName = "xrControlStyleNormalLeft";
            xrLabelExpandedStatusValue.Text = "xrLabelExpandedStatusValue";
            xrLabelExpandedStatusValue.EvaluateBinding += xrLabelExpandedStatusValue_EvaluateBinding;
            // 
            // xrLabelExpandedStatus
            // 
            xrLabelExpandedStatus.CanShrink = true;
            xrLabelExpandedStatus.LocationFloat = new DevExpress.Utils.PointFloat(0F, 20F);
            xrLabelExpandedStatus.Name = "xrLabelExpandedStatus";
            xrLabelExpandedStatus.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabelExpandedStatus.ProcessNullValues = DevExpress.XtraReports.UI.ValueSuppressType.Suppress;
            xrLabelExpandedStatus.SizeF = new System.Drawing.SizeF(100F, 20F);
            xrLabelExpandedStatus.StyleName = "xrControlStyleNormal";
            xrLabelExpandedStatus.Text = "Expanded Status";
            xrLabelExpandedStatus.BeforePrint += HideIfNoStatusPresent;
            // 
            // xrLabel21
            // 
            xrLabel21.CanShrink = true;
            xrLabel21.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] { new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[AxleWeight08]") });
            xrLabel21.LocationFloat = new DevExpress.Utils.PointFloat(950F, 0F);
            xrLabel21.Name = "xrLabel21";
            xrLabel21.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel21.ProcessNullValues = DevExpress.XtraReports.UI.ValueSuppressType.Suppress;
            xrLabel21.SizeF = new System.Drawing.SizeF(50F, 20F);
            xrLabel21.StyleName = "xrControlStyleNormal";
            xrLabel21.Text = "xrLabel21";
            xrLabel21.TextFormatString = "{0:#.0}";
            xrLabel21.EvaluateBinding += EvaluateWeightBinding;
            // 
            // xrLabel20
            // 
            xrLabel20.CanShrink = true;
            xrLabel20.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] { new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Wheelbase07]") });
            xrLabel20.LocationFloat = new DevExpress.Utils.PointFloat(900F, 0F);
            xrLabel20.Name = "xrLabel20";
            xrLabel20.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel20.ProcessNullValues = DevExpress.XtraReports.UI.ValueSuppressType.Suppress;
            xrLabel20.SizeF = new System.Drawing.SizeF(50F, 20F);
            xrLabel20.StyleName = "xrControlStyleNormal";
            xrLabel20.Text = "xrLabel20";
            xrLabel20.TextFormatString = "{0:#.0}";
            xrLabel20.EvaluateBinding += EvaluateLengthBinding;
            // 
            // xrLabel18
            // 
            xrLabel18.CanShrink = true;
            xrLabel18.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] { new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[AxleWeight07]") });
            xrLabel18.LocationFloat = new DevExpress.Utils.PointFloat(850F, 0F);
            xrLabel18.Name = "xrLabel18";
            xrLabel18.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel18.ProcessNullValues = DevExpress.XtraReports.UI.ValueSuppressType.Suppress;
            xrLabel18.SizeF = new System.Drawing.SizeF(50F, 20F);
            xrLabel18.StyleName = "xrControlStyleNormal";
            xrLabel18.Text = "xrLabel18";
            xrLabel18.TextFormatString = "{0:#.0}";
            xrLabel18.EvaluateBinding += EvaluateWeightBinding;
            // 
            // xrLabel17
            // 
            xrLabel17.CanShrink = true;
            xrLabel17.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] { new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Wheelbase06]") });
            xrLabel17.LocationFloat = new DevExpress.Utils.PointFloat(800F, 0F);
            xrLabel17.Name = "xrLabel17";
            xrLabel17.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel17.ProcessNullValues = DevExpress.XtraReports.UI.ValueSuppressType.Suppress;
            xrLabel17.SizeF = new System.Drawing.SizeF(50F, 20F);
            xrLabel17.StyleName = "xrControlStyleNormal";
            xrLabel17.Text = "xrLabel17";
            xrLabel17.TextFormatString = "{0:#.0}";
            xrLabel17.EvaluateBinding += EvaluateLengthBinding;
            // 
            // xrLabel16
            // 
            xrLabel16.CanShrink = true;
            xrLabel16.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] { new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[AxleWeight06]") });
            xrLabel16.LocationFloat = new DevExpress.Utils.PointFloat(750F, 0F);
            xrLabel16.Name = "xrLabel16";
            xrLabel16.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel16.ProcessNullValues = DevExpress.XtraReports.UI.ValueSuppressType.Suppress;
            xrLabel16.SizeF = new System.Drawing.SizeF(50F, 20F);
            xrLabel16.StyleName = "xrControlStyleNormal";
            xrLabel16.Text = "xrLabel16";
            xrLabel16.TextFormatString = "{0:#.0}";
            xrLabel16.EvaluateBinding += EvaluateWeightBinding;
            // 
            // xrLabel15
            // 
            xrLabel15.CanShrink = true;
            xrLabel15.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] { new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Wheelbase05]") });
            xrLabel15.LocationFloat = new DevExpress.Utils.PointFloat(700F, 0F);
            xrLabel15.Name = "xrLabel15";
            xrLabel15.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel15.ProcessNullValues = DevExpress.XtraReports.UI.ValueSuppressType.Suppress;
            xrLabel15.SizeF = new System.Drawing.SizeF(50F, 20F);
            xrLabel15.StyleName = "xrControlStyleNormal";
            xrLabel15.Text = "xrLabel15";
            xrLabel15.TextFormatString = "{0:#.0}";
            xrLabel15.EvaluateBinding += EvaluateLengthBinding;
            // 
            // xrLabel14
            // 
            xrLabel14.CanShrink = true;
            xrLabel14.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] { new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[AxleWeight05]") });
            xrLabel14.LocationFloat = new DevExpress.Utils.PointFloat(650F, 0F);
            xrLabel14.Name = "xrLabel14";
            xrLabel14.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel14.ProcessNullValues = DevExpress.XtraReports.UI.ValueSuppressType.Suppress;
            xrLabel14.SizeF = new System.Drawing.SizeF(50F, 20F);
            xrLabel14.StyleName = "xrControlStyleNormal";
            xrLabel14.Text = "xrLabel14";
            xrLabel14.TextFormatString = "{0:#.0}";
            xrLabel14.EvaluateBinding += EvaluateWeightBinding;
            // 
            // xrLabel13
            // 
            xrLabel13.CanShrink = true;
            xrLabel13.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] { new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Wheelbase04]") });
            xrLabel13.LocationFloat = new DevExpress.Utils.PointFloat(600F, 0F);
            xrLabel13.Name = "xrLabel13";
            xrLabel13.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel13.ProcessNullValues = DevExpress.XtraReports.UI.ValueSuppressType.Suppress;
            xrLabel13.SizeF = new System.Drawing.SizeF(50F, 20F);
            xrLabel13.StyleName = "xrControlStyleNormal";
            xrLabel13.Text = "xrLabel13";
            xrLabel13.TextFormatString = "{0:#.0}";
            xrLabel13.EvaluateBinding += EvaluateLengthBinding;
            // 
            // xrLabel12
            // 
            xrLabel12.CanShrink = true;
            xrLabel12.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] { new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[AxleWeight04]") });
            xrLabel12.LocationFloat = new DevExpress.Utils.PointFloat(550F, 0F);
            xrLabel12.Name = "xrLabel12";
            xrLabel12.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel12.ProcessNullValues = DevExpress.XtraReports.UI.ValueSuppressType.Suppress;
            xrLabel12.SizeF = new System.Drawing.SizeF(50F, 20F);
            xrLabel12.StyleName = "xrControlStyleNormal";
            xrLabel12.Text = "xrLabel12";
            xrLabel12.TextFormatString = "{0:#.0}";
            xrLabel12.EvaluateBinding += EvaluateWeightBinding;
            // 
            // xrLabel11
            // 
            xrLabel11.CanShrink = true;
            xrLabel11.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] { new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Wheelbase03]") });
            xrLabel11.LocationFloat = new DevExpress.Utils.PointFloat(500F, 0F);
            xrLabel11.Name = "xrLabel11";
            xrLabel11.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel11.ProcessNullValues = DevExpress.XtraReports.UI.ValueSuppressType.Suppress;
            xrLabel11.SizeF = new System.Drawing.SizeF(50F, 20F);
            xrLabel11.StyleName = "xrControlStyleNormal";
            xrLabel11.Text = "xrLabel11";
            xrLabel11.TextFormatString = "{0:#.0}";
            xrLabel11.EvaluateBinding += EvaluateLengthBinding;
            // 
            // xrLabel10
            // 
            xrLabel10.CanShrink = true;
            xrLabel10.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] { new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[AxleWeight03]") });
            xrLabel10.LocationFloat = new DevExpress.Utils.PointFloat(450F, 0F);
            xrLabel10.Name = "xrLabel10";
            xrLabel10.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel10.ProcessNullValues = DevExpress.XtraReports.UI.ValueSuppressType.Suppress;
            xrLabel10.SizeF = new System.Drawing.SizeF(50F, 20F);
            xrLabel10.StyleName = "xrControlStyleNormal";
            xrLabel10.Text = "xrLabel10";
            xrLabel10.TextFormatString = "{0:#.0}";
            xrLabel10.EvaluateBinding += EvaluateWeightBinding;
            // 
            // xrLabel9
            // 
            xrLabel9.CanShrink = true;
            xrLabel9.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] { new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Wheelbase02]") });
            xrLabel9.LocationFloat = new DevExpress.Utils.PointFloat(400F, 0F);
            xrLabel9.Name = "xrLabel9";
            xrLabel9.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel9.ProcessNullValues = DevExpress.XtraReports.UI.ValueSuppressType.Suppress;
            xrLabel9.SizeF = new System.Drawing.SizeF(50F, 20F);
            xrLabel9.StyleName = "xrControlStyleNormal";
            xrLabel9.Text = "xrLabel9";
            xrLabel9.TextFormatString = "{0:#.0}";
            xrLabel9.EvaluateBinding += EvaluateLengthBinding;
            // 
            // xrLabel8
            // 
            xrLabel8.CanShrink = true;
            xrLabel8.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] { new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[AxleWeight02]") });
            xrLabel8.LocationFloat = new DevExpress.Utils.PointFloat(350F, 0F);
            xrLabel8.Name = "xrLabel8";
            xrLabel8.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel8.ProcessNullValues = DevExpress.XtraReports.UI.ValueSuppressType.Suppress;
            xrLabel8.SizeF = new System.Drawing.SizeF(50F, 20F);
            xrLabel8.StyleName = "xrControlStyleNormal";
            xrLabel8.Text = "xrLabel8";
            xrLabel8.TextFormatString = "{0:#.0}";
            xrLabel8.EvaluateBinding += EvaluateWeightBinding;
            // 
            // xrLabel7
            // 
            xrLabel7.CanShrink = true;
            xrLabel7.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] { new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Wheelbase01]") });
            xrLabel7.LocationFloat = new DevExpress.Utils.PointFloat(300F, 0F);
            xrLabel7.Name = "xrLabel7";
            xrLabel7.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel7.ProcessNullValues = DevExpress.XtraReports.UI.ValueSuppressType.Suppress;
            xrLabel7.SizeF = new System.Drawing.SizeF(50F, 20F);
            xrLabel7.StyleName = "xrControlStyleNormal";
            xrLabel7.Text = "xrLabel7";
            xrLabel7.TextFormatString = "{0:#.0}";
            xrLabel7.EvaluateBinding += EvaluateLengthBinding;
            // 
            // xrLabel6
            // 
            xrLabel6.CanShrink = true;
            xrLabel6.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] { new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[AxleWeight01]") });
            xrLabel6.LocationFloat = new DevExpress.Utils.PointFloat(250F, 0F);
            xrLabel6.Name = "xrLabel6";
            xrLabel6.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel6.ProcessNullValues = DevExpress.XtraReports.UI.ValueSuppressType.Suppress;
            xrLabel6.SizeF = new System.Drawing.SizeF(50F, 20F);
            xrLabel6.StyleName = "xrControlStyleNormal";
            xrLabel6.Text = "xrLabel6";
            xrLabel6.TextFormatString = "{0:#.0}";
            xrLabel6.EvaluateBinding += EvaluateWeightBinding;
            // 
            // xrLabel5
            // 
            xrLabel5.CanShrink = true;
            xrLabel5.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] { new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[StatusAsHex]") });
            xrLabel5.LocationFloat = new DevExpress.Utils.PointFloat(200F, 0F);
            xrLabel5.Name = "xrLabel5";
            xrLabel5.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel5.ProcessNullValues = DevExpress.XtraReports.UI.ValueSuppressType.Suppress;
            xrLabel5.SizeF = new System.Drawing.SizeF(50F, 20F);
            xrLabel5.StyleName = "xrControlStyleNormal";
            xrLabel5.Text = "xrLabel5";
            // 
            // xrLabel1
            // 
            xrLabel1.CanShrink = true;
            xrLabel1.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] { new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Speed]") });
            xrLabel1.LocationFloat = new DevExpress.Utils.PointFloat(150F, 0F);
            xrLabel1.Name = "xrLabel1";
            xrLabel1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel1.ProcessNullValues = DevExpress.XtraReports.UI.ValueSuppressType.Suppress;
            xrLabel1.SizeF = new System.Drawing.SizeF(50F, 20F);
            xrLabel1.StyleName = "xrControlStyleNormal";
            xrLabel1.Text = "xrLabel1";
            xrLabel1.TextFormatString = "{0:#.0}";
            xrLabel1.EvaluateBinding += EvaluateSpeedBinding;
            // 
            // xrLabel3
            // 
            xrLabel3.CanShrink = true;
            xrLabel3.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] { new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Class]") });
            xrLabel3.LocationFloat = new DevExpress.Utils.PointFloat(125F, 0F);
            xrLabel3.Name = "xrLabel3";
            xrLabel3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel3.ProcessNullValues = DevExpress.XtraReports.UI.ValueSuppressType.Suppress;
            xrLabel3.SizeF = new System.Drawing.SizeF(25F, 20F);
            xrLabel3.StyleName = "xrControlStyleNormal";
            xrLabel3.Text = "xrLabel3";
            // 
            // xrLabel4
            // 
            xrLabel4.CanShrink = true;
            xrLabel4.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] { new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[NumberOfAxles]") });
            xrLabel4.LocationFloat = new DevExpress.Utils.PointFloat(100F, 0F);
            xrLabel4.Name = "xrLabel4";
            xrLabel4.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel4.ProcessNullValues = DevExpress.XtraReports.UI.ValueSuppressType.Suppress;
            xrLabel4.SizeF = new System.Drawing.SizeF(25F, 20F);
            xrLabel4.StyleName = "xrControlStyleNormal";
            xrLabel4.Text = "xrLabel4";
            // 
            // xrLabel2
            // 
            xrLabel2.CanShrink = true;
            xrLabel2.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] { new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Lane]") });
            xrLabel2.LocationFloat = new DevExpress.Utils.PointFloat(75F, 0F);
            xrLabel2.Name = "xrLabel2";
            xrLabel2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel2.ProcessNullValues = DevExpress.XtraReports.UI.ValueSuppressType.Suppress;
            xrLabel2.SizeF = new System.Drawing.SizeF(25F, 20F);
            xrLabel2.StyleName = "xrControlStyleNormal";
            xrLabel2.Text = "xrLabel2";
            xrLabel2.EvaluateBinding += ProvideLaneAndDirection;
            // 
            // xrLabelVehicleTimestamp
            // 
            xrLabelVehicleTimestamp.BackColor = System.Drawing.Color.Empty;
            xrLabelVehicleTimestamp.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] { new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[TimeStamp]") });
            xrLabelVehicleTimestamp.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            xrLabelVehicleTimestamp.Name = "xrLabelVehicleTimestamp";
            xrLabelVehicleTimestamp.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabelVehicleTimestamp.SizeF = new System.Drawing.SizeF(75F, 20F);
            xrLabelVehicleTimestamp.StyleName = "xrControlStyleNormal";
            xrLabelVehicleTimestamp.StylePriority.UseBackColor = false;
            xrLabelVehicleTimestamp.TextFormatString = "{0:HH:mm:ss}";
            // 
            // GroupHeaderClass
            // 
            GroupHeaderClass.GroupFields.AddRange(new DevExpress.XtraReports.UI.GroupField[] { new DevExpress.XtraReports.UI.GroupField("Class", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending) });
            GroupHeaderClass.HeightF = 0F;
            GroupHeaderClass.Level = 1;
            GroupHeaderClass.Name = "GroupHeaderClass";
            // 
            // GroupHeaderLane
            // 
            GroupHeaderLane.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { xrLabel25, xrLabel24, xrLabel23, xrLabel22, xrLabelArrivalTime, xrLabelLane, xrLabelNumberOfAxles, xrLabelClass, xrLabelSpeed, xrLabelStatus, xrLabelWeight1, xrLabel19, xrLabelWeight2, xrLabelSpacing2, xrLabelWeight3, xrLabelSpacing3, xrLabelWeight4, xrLabelSpacing4, xrLabelWeight5, xrLabelSpacing5, xrLabelWeight6, xrLabelSpacing6, xrLabelWeight7, xrLabelSpacing7, xrLabelWeight8 });
            GroupHeaderLane.GroupFields.AddRange(new DevExpress.XtraReports.UI.GroupField[] { new DevExpress.XtraReports.UI.GroupField("FlowNumber", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending) });
            GroupHeaderLane.HeightF = 40F;
            GroupHeaderLane.Name = "GroupHeaderLane";
            // 
            // xrLabel25
            // 
            xrLabel25.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] { new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Lane]") });
            xrLabel25.LocationFloat = new DevExpress.Utils.PointFloat(300F, 0F);
            xrLabel25.Name = "xrLabel25";
            xrLabel25.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel25.SizeF = new System.Drawing.SizeF(100F, 20F);
            xrLabel25.StyleName = "xrControlStyleHeading";
            xrLabel25.EvaluateBinding += ProvideLaneAndDirection;
            // 
            // xrLabel24
            // 
            xrLabel24.LocationFloat = new DevExpress.Utils.PointFloat(200F, 0F);
            xrLabel24.Name = "xrLabel24";
            xrLabel24.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel24.SizeF = new System.Drawing.SizeF(100F, 20F);
            xrLabel24.StyleName = "xrControlStyleHeading";
            xrLabel24.Text = "Lane";
            // 
            // xrLabel23
            // 
            xrLabel23.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] { new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Class]") });
            xrLabel23.LocationFloat = new DevExpress.Utils.PointFloat(100F, 0F);
            xrLabel23.Name = "xrLabel23";
            xrLabel23.NullValueText = "N/A";
            xrLabel23.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel23.SizeF = new System.Drawing.SizeF(100F, 20F);
            xrLabel23.StyleName = "xrControlStyleHeading";
            // 
            // xrLabel22
            // 
            xrLabel22.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            xrLabel22.Name = "xrLabel22";
            xrLabel22.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel22.SizeF = new System.Drawing.SizeF(100F, 20F);
            xrLabel22.StyleName = "xrControlStyleHeading";
            xrLabel22.Text = "Class";
            // 
            // xrLabelArrivalTime
            // 
            xrLabelArrivalTime.LocationFloat = new DevExpress.Utils.PointFloat(0F, 20F);
            xrLabelArrivalTime.Name = "xrLabelArrivalTime";
            xrLabelArrivalTime.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabelArrivalTime.SizeF = new System.Drawing.SizeF(75F, 20F);
            xrLabelArrivalTime.StyleName = "xrControlStyleHeading";
            xrLabelArrivalTime.Text = "Arrived At";
            // 
            // xrLabelLane
            // 
            xrLabelLane.CanShrink = true;
            xrLabelLane.LocationFloat = new DevExpress.Utils.PointFloat(75F, 20F);
            xrLabelLane.Name = "xrLabelLane";
            xrLabelLane.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabelLane.ProcessNullValues = DevExpress.XtraReports.UI.ValueSuppressType.Suppress;
            xrLabelLane.SizeF = new System.Drawing.SizeF(25F, 20F);
            xrLabelLane.StyleName = "xrControlStyleHeading";
            xrLabelLane.Text = "Ln";
            // 
            // xrLabelNumberOfAxles
            // 
            xrLabelNumberOfAxles.CanShrink = true;
            xrLabelNumberOfAxles.LocationFloat = new DevExpress.Utils.PointFloat(100F, 20F);
            xrLabelNumberOfAxles.Name = "xrLabelNumberOfAxles";
            xrLabelNumberOfAxles.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabelNumberOfAxles.ProcessNullValues = DevExpress.XtraReports.UI.ValueSuppressType.Suppress;
            xrLabelNumberOfAxles.SizeF = new System.Drawing.SizeF(25F, 20F);
            xrLabelNumberOfAxles.StyleName = "xrControlStyleHeading";
            xrLabelNumberOfAxles.Text = "Ax";
            // 
            // xrLabelClass
            // 
            xrLabelClass.CanShrink = true;
            xrLabelClass.LocationFloat = new DevExpress.Utils.PointFloat(125F, 20F);
            xrLabelClass.Name = "xrLabelClass";
            xrLabelClass.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabelClass.ProcessNullValues = DevExpress.XtraReports.UI.ValueSuppressType.Suppress;
            xrLabelClass.SizeF = new System.Drawing.SizeF(25F, 20F);
            xrLabelClass.StyleName = "xrControlStyleHeading";
            xrLabelClass.Text = "Cl";
            // 
            // xrLabelSpeed
            // 
            xrLabelSpeed.CanShrink = true;
            xrLabelSpeed.LocationFloat = new DevExpress.Utils.PointFloat(150F, 20F);
            xrLabelSpeed.Name = "xrLabelSpeed";
            xrLabelSpeed.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabelSpeed.ProcessNullValues = DevExpress.XtraReports.UI.ValueSuppressType.Suppress;
            xrLabelSpeed.SizeF = new System.Drawing.SizeF(50F, 20F);
            xrLabelSpeed.StyleName = "xrControlStyleHeading";
            xrLabelSpeed.Text = "Spd";
            // 
            // xrLabelStatus
            // 
            xrLabelStatus.CanShrink = true;
            xrLabelStatus.LocationFloat = new DevExpress.Utils.PointFloat(200F, 20F);
            xrLabelStatus.Name = "xrLabelStatus";
            xrLabelStatus.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabelStatus.ProcessNullValues = DevExpress.XtraReports.UI.ValueSuppressType.Suppress;
            xrLabelStatus.SizeF = new System.Drawing.SizeF(50F, 20F);
            xrLabelStatus.StyleName = "xrControlStyleHeading";
            xrLabelStatus.Text = "Status";
            // 
            // xrLabelWeight1
            // 
            xrLabelWeight1.CanShrink = true;
            xrLabelWeight1.LocationFloat = new DevExpress.Utils.PointFloat(250F, 20F);
            xrLabelWeight1.Name = "xrLabelWeight1";
            xrLabelWeight1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabelWeight1.ProcessNullValues = DevExpress.XtraReports.UI.ValueSuppressType.Suppress;
            xrLabelWeight1.SizeF = new System.Drawing.SizeF(50F, 20F);
            xrLabelWeight1.StyleName = "xrControlStyleHeading";
            xrLabelWeight1.Text = "Wt 01";
            // 
            // xrLabel19
            // 
            xrLabel19.CanShrink = true;
            xrLabel19.LocationFloat = new DevExpress.Utils.PointFloat(300F, 20F);
            xrLabel19.Name = "xrLabel19";
            xrLabel19.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel19.ProcessNullValues = DevExpress.XtraReports.UI.ValueSuppressType.Suppress;
            xrLabel19.SizeF = new System.Drawing.SizeF(50F, 20F);
            xrLabel19.StyleName = "xrControlStyleHeading";
            xrLabel19.Text = " 1 - 2";
            xrLabel19.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrLabelWeight2
            // 
            xrLabelWeight2.CanShrink = true;
            xrLabelWeight2.LocationFloat = new DevExpress.Utils.PointFloat(350F, 20F);
            xrLabelWeight2.Name = "xrLabelWeight2";
            xrLabelWeight2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabelWeight2.ProcessNullValues = DevExpress.XtraReports.UI.ValueSuppressType.Suppress;
            xrLabelWeight2.SizeF = new System.Drawing.SizeF(50F, 20F);
            xrLabelWeight2.StyleName = "xrControlStyleHeading";
            xrLabelWeight2.Text = "Wt 02";
            // 
            // xrLabelSpacing2
            // 
            xrLabelSpacing2.CanShrink = true;
            xrLabelSpacing2.LocationFloat = new DevExpress.Utils.PointFloat(400F, 20F);
            xrLabelSpacing2.Name = "xrLabelSpacing2";
            xrLabelSpacing2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabelSpacing2.ProcessNullValues = DevExpress.XtraReports.UI.ValueSuppressType.Suppress;
            xrLabelSpacing2.SizeF = new System.Drawing.SizeF(50F, 20F);
            xrLabelSpacing2.StyleName = "xrControlStyleHeading";
            xrLabelSpacing2.Text = " 2 - 3";
            // 
            // xrLabelWeight3
            // 
            xrLabelWeight3.CanShrink = true;
            xrLabelWeight3.LocationFloat = new DevExpress.Utils.PointFloat(450F, 20F);
            xrLabelWeight3.Name = "xrLabelWeight3";
            xrLabelWeight3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabelWeight3.ProcessNullValues = DevExpress.XtraReports.UI.ValueSuppressType.Suppress;
            xrLabelWeight3.SizeF = new System.Drawing.SizeF(50F, 20F);
            xrLabelWeight3.StyleName = "xrControlStyleHeading";
            xrLabelWeight3.Text = "Wt 03";
            // 
            // xrLabelSpacing3
            // 
            xrLabelSpacing3.CanShrink = true;
            xrLabelSpacing3.LocationFloat = new DevExpress.Utils.PointFloat(500F, 20F);
            xrLabelSpacing3.Name = "xrLabelSpacing3";
            xrLabelSpacing3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabelSpacing3.ProcessNullValues = DevExpress.XtraReports.UI.ValueSuppressType.Suppress;
            xrLabelSpacing3.SizeF = new System.Drawing.SizeF(50F, 20F);
            xrLabelSpacing3.StyleName = "xrControlStyleHeading";
            xrLabelSpacing3.Text = " 3 - 4";
            // 
            // xrLabelWeight4
            // 
            xrLabelWeight4.CanShrink = true;
            xrLabelWeight4.LocationFloat = new DevExpress.Utils.PointFloat(550F, 20F);
            xrLabelWeight4.Name = "xrLabelWeight4";
            xrLabelWeight4.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabelWeight4.ProcessNullValues = DevExpress.XtraReports.UI.ValueSuppressType.Suppress;
            xrLabelWeight4.SizeF = new System.Drawing.SizeF(50F, 20F);
            xrLabelWeight4.StyleName = "xrControlStyleHeading";
            xrLabelWeight4.Text = "Wt 04";
            // 
            // xrLabelSpacing4
            // 
            xrLabelSpacing4.CanShrink = true;
            xrLabelSpacing4.LocationFloat = new DevExpress.Utils.PointFloat(600F, 20F);
            xrLabelSpacing4.Name = "xrLabelSpacing4";
            xrLabelSpacing4.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabelSpacing4.ProcessNullValues = DevExpress.XtraReports.UI.ValueSuppressType.Suppress;
            xrLabelSpacing4.SizeF = new System.Drawing.SizeF(50F, 20F);
            xrLabelSpacing4.StyleName = "xrControlStyleHeading";
            xrLabelSpacing4.Text = " 4 - 5";
            // 
            // xrLabelWeight5
            // 
            xrLabelWeight5.CanShrink = true;
            xrLabelWeight5.LocationFloat = new DevExpress.Utils.PointFloat(650F, 20F);
            xrLabelWeight5.Name = "xrLabelWeight5";
            xrLabelWeight5.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabelWeight5.ProcessNullValues = DevExpress.XtraReports.UI.ValueSuppressType.Suppress;
            xrLabelWeight5.SizeF = new System.Drawing.SizeF(50F, 20F);
            xrLabelWeight5.StyleName = "xrControlStyleHeading";
            xrLabelWeight5.Text = "Wt 5";
            // 
            // xrLabelSpacing5
            // 
            xrLabelSpacing5.CanShrink = true;
            xrLabelSpacing5.LocationFloat = new DevExpress.Utils.PointFloat(700F, 20F);
            xrLabelSpacing5.Name = "xrLabelSpacing5";
            xrLabelSpacing5.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabelSpacing5.ProcessNullValues = DevExpress.XtraReports.UI.ValueSuppressType.Suppress;
            xrLabelSpacing5.SizeF = new System.Drawing.SizeF(50F, 20F);
            xrLabelSpacing5.StyleName = "xrControlStyleHeading";
            xrLabelSpacing5.Text = " 5 - 6";
            // 
            // xrLabelWeight6
            // 
            xrLabelWeight6.CanShrink = true;
            xrLabelWeight6.LocationFloat = new DevExpress.Utils.PointFloat(750F, 20F);
            xrLabelWeight6.Name = "xrLabelWeight6";
            xrLabelWeight6.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabelWeight6.ProcessNullValues = DevExpress.XtraReports.UI.ValueSuppressType.Suppress;
            xrLabelWeight6.SizeF = new System.Drawing.SizeF(50F, 20F);
            xrLabelWeight6.StyleName = "xrControlStyleHeading";
            xrLabelWeight6.Text = "Wt 6";
            // 
            // xrLabelSpacing6
            // 
            xrLabelSpacing6.CanShrink = true;
            xrLabelSpacing6.LocationFloat = new DevExpress.Utils.PointFloat(800F, 20F);
            xrLabelSpacing6.Name = "xrLabelSpacing6";
            xrLabelSpacing6.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabelSpacing6.ProcessNullValues = DevExpress.XtraReports.UI.ValueSuppressType.Suppress;
            xrLabelSpacing6.SizeF = new System.Drawing.SizeF(50F, 20F);
            xrLabelSpacing6.StyleName = "xrControlStyleHeading";
            xrLabelSpacing6.Text = " 6 - 7";
            // 
            // xrLabelWeight7
            // 
            xrLabelWeight7.CanShrink = true;
            xrLabelWeight7.LocationFloat = new DevExpress.Utils.PointFloat(850F, 20F);
            xrLabelWeight7.Name = "xrLabelWeight7";
            xrLabelWeight7.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabelWeight7.ProcessNullValues = DevExpress.XtraReports.UI.ValueSuppressType.Suppress;
            xrLabelWeight7.SizeF = new System.Drawing.SizeF(50F, 20F);
            xrLabelWeight7.StyleName = "xrControlStyleHeading";
            xrLabelWeight7.Text = "Wt 7";
            // 
            // xrLabelSpacing7
            // 
            xrLabelSpacing7.CanShrink = true;
            xrLabelSpacing7.LocationFloat = new DevExpress.Utils.PointFloat(900F, 20F);
            xrLabelSpacing7.Name = "xrLabelSpacing7";
            xrLabelSpacing7.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabelSpacing7.ProcessNullValues = DevExpress.XtraReports.UI.ValueSuppressType.Suppress;
            xrLabelSpacing7.SizeF = new System.Drawing.SizeF(50F, 20F);
            xrLabelSpacing7.StyleName = "xrControlStyleHeading";
            xrLabelSpacing7.Text = " 7 - 8";
            // 
            // xrLabelWeight8
            // 
            xrLabelWeight8.CanShrink = true;
            xrLabelWeight8.LocationFloat = new DevExpress.Utils.PointFloat(950F, 20F);
            xrLabelWeight8.Name = "xrLabelWeight8";
            xrLabelWeight8.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabelWeight8.ProcessNullValues = DevExpress.XtraReports.UI.ValueSuppressType.Suppress;
            xrLabelWeight8.SizeF = new System.Drawing.SizeF(50F, 20F);
            xrLabelWeight8.StyleName = "xrControlStyleHeading";
            xrLabelWeight8.Text = "Wt 8";
            // 
            // bindingSource1
            // 
            bindingSource1.DataSource = typeof(DataCollection.Reporting.Abstractions.ReportableVehicleData);
            // 
            // CommonHeader
            // 
            CommonHeader.LocationFloat = new DevExpress.Utils.PointFloat(100F, 100F);
            CommonHeader.Name = "CommonHeader";
            CommonHeader.ReportSource = new Tormera.Devices.DataCollection.Reporting.CommonHeader();
            CommonHeader.SizeF = new System.Drawing.SizeF(750F, 20F);
            CommonHeader.BeforePrint += CommonHeader_BeforePrint;
            // 
            // ShowExpandedStatus
            // 
            ShowExpandedStatus.Description = "If true, the expanded status will be shown.";
            ShowExpandedStatus.Name = "ShowExpandedStatus";
            ShowExpandedStatus.Type = typeof(bool);
            ShowExpandedStatus.ValueInfo = "False";
            ShowExpandedStatus.Visible = false;
            // 
            // IndividualVehicleByClassReport
            // 
            Bands.AddRange(new DevExpress.XtraReports.UI.Band[] { TopMargin, BottomMargin, PageFooter, ReportHeader, DetailReport });
            DataSource = bindingSource1;
            Parameters.AddRange(new DevExpress.XtraReports.Parameters.Parameter[] { ReportDataFrom, ReportDataTo, SiteName, UserField1, UserField2, ShowExpandedStatus });
            Version = "19.1";
            Controls.SetChildIndex(DetailReport, 0);
            Controls.SetChildIndex(ReportHeader, 0);
            Controls.SetChildIndex(PageFooter, 0);
            Controls.SetChildIndex(BottomMargin, 0);
            Controls.SetChildIndex(TopMargin, 0);
            ((System.ComponentModel.ISupportInitialize)bindingSource1).EndInit();
            ((System.ComponentModel.ISupportInitialize)this).EndInit();

        }

        #endregion
        private DevExpress.XtraReports.UI.DetailReportBand DetailReport;
        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.XRLabel xrLabelVehicleTimestamp;
        private DevExpress.XtraReports.UI.XRLabel xrLabel2;
        private DevExpress.XtraReports.UI.XRLabel xrLabelArrivalTime;
        private DevExpress.XtraReports.UI.XRLabel xrLabelLane;
        private DevExpress.XtraReports.UI.XRLabel xrLabel4;
        private DevExpress.XtraReports.UI.XRLabel xrLabelNumberOfAxles;
        private DevExpress.XtraReports.UI.XRLabel xrLabel3;
        private DevExpress.XtraReports.UI.XRLabel xrLabelClass;
        private DevExpress.XtraReports.UI.XRSubreport CommonHeader;
        private System.Windows.Forms.BindingSource bindingSource1;
        private DevExpress.XtraReports.UI.XRLabel xrLabel5;
        private DevExpress.XtraReports.UI.XRLabel xrLabel1;
        private DevExpress.XtraReports.UI.XRLabel xrLabelStatus;
        private DevExpress.XtraReports.UI.XRLabel xrLabelSpeed;
        private DevExpress.XtraReports.UI.XRLabel xrLabel7;
        private DevExpress.XtraReports.UI.XRLabel xrLabel6;
        private DevExpress.XtraReports.UI.XRLabel xrLabelWeight1;
        private DevExpress.XtraReports.UI.XRLabel xrLabel8;
        private DevExpress.XtraReports.UI.XRLabel xrLabelWeight2;
        private DevExpress.XtraReports.UI.XRLabel xrLabel19;
        private DevExpress.XtraReports.UI.XRLabel xrLabel21;
        private DevExpress.XtraReports.UI.XRLabel xrLabel20;
        private DevExpress.XtraReports.UI.XRLabel xrLabel18;
        private DevExpress.XtraReports.UI.XRLabel xrLabel17;
        private DevExpress.XtraReports.UI.XRLabel xrLabel16;
        private DevExpress.XtraReports.UI.XRLabel xrLabel15;
        private DevExpress.XtraReports.UI.XRLabel xrLabel14;
        private DevExpress.XtraReports.UI.XRLabel xrLabel13;
        private DevExpress.XtraReports.UI.XRLabel xrLabel12;
        private DevExpress.XtraReports.UI.XRLabel xrLabel11;
        private DevExpress.XtraReports.UI.XRLabel xrLabel10;
        private DevExpress.XtraReports.UI.XRLabel xrLabel9;
        private DevExpress.XtraReports.UI.XRLabel xrLabelWeight8;
        private DevExpress.XtraReports.UI.XRLabel xrLabelSpacing7;
        private DevExpress.XtraReports.UI.XRLabel xrLabelWeight7;
        private DevExpress.XtraReports.UI.XRLabel xrLabelSpacing6;
        private DevExpress.XtraReports.UI.XRLabel xrLabelWeight6;
        private DevExpress.XtraReports.UI.XRLabel xrLabelSpacing5;
        private DevExpress.XtraReports.UI.XRLabel xrLabelWeight5;
        private DevExpress.XtraReports.UI.XRLabel xrLabelSpacing4;
        private DevExpress.XtraReports.UI.XRLabel xrLabelWeight4;
        private DevExpress.XtraReports.UI.XRLabel xrLabelSpacing3;
        private DevExpress.XtraReports.UI.XRLabel xrLabelWeight3;
        private DevExpress.XtraReports.UI.XRLabel xrLabelSpacing2;
        private DevExpress.XtraReports.UI.XRLabel xrLabelExpandedStatusValue;
        private DevExpress.XtraReports.UI.XRLabel xrLabelExpandedStatus;
        private DevExpress.XtraReports.Parameters.Parameter ShowExpandedStatus;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeaderClass;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeaderLane;
        private DevExpress.XtraReports.UI.XRLabel xrLabel25;
        private DevExpress.XtraReports.UI.XRLabel xrLabel24;
        private DevExpress.XtraReports.UI.XRLabel xrLabel23;
        private DevExpress.XtraReports.UI.XRLabel xrLabel22;
    }
}
