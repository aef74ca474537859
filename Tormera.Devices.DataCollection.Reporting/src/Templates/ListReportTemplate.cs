using System.ComponentModel;
using DataCollection.Reporting.Abstractions;
using DevExpress.DataAccess.ObjectBinding;
using DevExpress.XtraReports.UI;

namespace Tormera.Devices.DataCollection.Reporting.Templates
{
    /// <summary>
    /// The frame of the reports whose table is laid out in code: the landscape template with the
    /// common header under the logo, an object data source of <typeparamref name="TData"/> and a detail
    /// report over one of its lists, grouped by one field whose header repeats on every page. The
    /// header gets the data's parameters and the report's title just before it prints.
    /// </summary>
    public abstract class ListReportTemplate<TData> : ReportTemplateLandscape
        where TData : class, IReportableData
    {
        protected readonly XRSubreport CommonHeader = new XRSubreport();
        protected readonly DetailReportBand DetailReport = new DetailReportBand();
        protected readonly DetailBand Detail = new DetailBand();
        protected readonly GroupHeaderBand GroupHeader = new GroupHeaderBand();
        private readonly ObjectDataSource objectDataSource1 = new ObjectDataSource();
        private readonly string _title;

        protected ListReportTemplate(string title, string dataMember, string groupField)
        {
            _title = title;
            InitializeComponent(dataMember, groupField);
        }

        protected TData ReportableData => ReportableDataAs<TData>();

        private void CommonHeader_BeforePrint(object sender, CancelEventArgs e)
        {
            CommonHeader.ReportSource.CopyParametersFrom(ReportableData);
            CommonHeader.ReportSource.Parameters["ReportTitle"].Value = _title;
            if (ReportableData.Parameters.ContainsKey("ReportDataFrom"))
            {
                this.SetDisplayName(ReportableData, _title);
            }
        }

        private void InitializeComponent(string dataMember, string groupField)
        {
            ReportHeader.Controls.Add(CommonHeader);
            ReportHeader.HeightF = 120F;
            CommonHeader.LocationFloat = new DevExpress.Utils.PointFloat(100F, 100F);
            CommonHeader.Name = "CommonHeader";
            CommonHeader.ReportSource = new CommonHeader();
            CommonHeader.SizeF = new System.Drawing.SizeF(750F, 20F);
            CommonHeader.BeforePrint += CommonHeader_BeforePrint;
            objectDataSource1.DataSource = typeof(TData);
            objectDataSource1.Name = "objectDataSource1";
            DetailReport.Bands.AddRange(new Band[] { Detail, GroupHeader });
            DetailReport.DataMember = dataMember;
            DetailReport.DataSource = objectDataSource1;
            DetailReport.Name = "DetailReport";
            Detail.HeightF = 20F;
            Detail.Name = "Detail";
            GroupHeader.GroupFields.Add(new GroupField(groupField, XRColumnSortOrder.Ascending));
            GroupHeader.HeightF = 20F;
            GroupHeader.Name = "GroupHeader";
            GroupHeader.RepeatEveryPage = true;
            Bands.AddRange(new Band[] { TopMargin, BottomMargin, PageFooter, ReportHeader, DetailReport });
            DataSource = objectDataSource1;
            Parameters.AddRange(new DevExpress.XtraReports.Parameters.Parameter[] { ReportDataFrom, ReportDataTo, SiteName, UserField1, UserField2 });
        }
    }
}
