/*
 * The class summary of the catalogue made from the selected PVR files: each file's vehicles are
 * binned hourly by class and lane and the binned data goes through the catalogue's "Class" provider,
 * as a class study recorded by the counter would.
 */
using System;
using DataCollection.Reporting.Abstractions;
using DevExpress.XtraReports.UI;
using Tormera.Common;
using Tormera.Devices.DataCollection.ADR.Binned;
using Tormera.Devices.DataCollection.Reporting;

namespace Tormera.Devices.DataCollectionGui.Reporting;

public class PvrClassSummaryEntry : PvrReportEntry<PvrReportOptions>
{
    private const int MainInterval = 60;

    private readonly IDeviceBinnedDataProvider _dataProvider = ObjectFactory.TryGetInstance<IDeviceBinnedDataProvider>("Class");

    public PvrClassSummaryEntry()
        : base("PvrClassSummary", ReportNameFor(ReportId.ClassSummaryUsingCalendarDay) + " (PVR)", o => StandardReports.OfType(ReportId.ClassSummaryUsingCalendarDay).Create(o), new PvrReportOptions())
    {
    }

    protected override Action<XtraReport> BindDataToInstance => report =>
    {
        _dataProvider.Clear();
        foreach (var file in SelectedPvrFiles())
        {
            _dataProvider.AddFile(file.ConvertToBinned(MainInterval, CommonBinnedStudyHelper.GetStandardStudy(StandardBinnedStudy.ClassByLane)));
        }

        report.SetDataSourceFromBinnedDataProvider(_dataProvider);
    };
}
