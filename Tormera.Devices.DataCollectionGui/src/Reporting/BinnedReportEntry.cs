/*
 * A report entry over binned data: the report is made by its creation function (the catalogue's for
 * a ReportId) and, when it asks for data, takes it from the entry's binned data provider, to which
 * the caller adds the data files.
 */
using System;
using DataCollection.Reporting.Abstractions;
using DevExpress.XtraReports.UI;
using Tormera.Devices.DataCollection.Reporting;

namespace Tormera.Devices.DataCollectionGui.Reporting;

public class BinnedReportEntry : ReportEntryBase
{
    private readonly IDeviceBinnedDataProvider _dataProvider;

    public BinnedReportEntry(ReportId reportId, IDeviceBinnedDataProvider dataProvider)
        : this(reportId.ToString(), ReportNameFor(reportId), o => StandardReports.OfType(reportId).Create(o), dataProvider)
    {
    }

    public BinnedReportEntry(string key, string name, Func<object, XtraReport> createReportInstance, IDeviceBinnedDataProvider dataProvider)
    {
        Key                  = key;
        Name                 = name;
        CreateReportInstance = createReportInstance;
        _dataProvider        = dataProvider;
    }

    public void AddFile(string fileName) => _dataProvider.AddFile(fileName);

    public void Clear() => _dataProvider.Clear();

    protected override Action<XtraReport> BindDataToInstance => report => report.SetDataSourceFromBinnedDataProvider(_dataProvider);
}
