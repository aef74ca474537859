/*
 * The gross vehicle weight report of the catalogue over the selected PVR files: each channel's
 * vehicles of each hour counted by gross weight (the default gross weight bins), with the average
 * gross weight.
 */
using System.Collections.Generic;
using System.Linq;
using DataCollection.Reporting.Abstractions;
using Tormera.Devices.DataCollection.ADR.Binned;
using Tormera.Devices.DataCollection.ADR.Setup;
using Tormera.Devices.DataCollection.Reporting;

namespace Tormera.Devices.DataCollectionGui.Reporting;

public class GrossWeightByChannelEntry : PvrReportEntry<PvrReportOptions>
{
    /// <summary>
    /// This is the interval handed to the binned-data processor for the main bins of the study.
    /// </summary>
    private const int MainInterval = 60;

    public GrossWeightByChannelEntry() : this(ReportId.GrossWeightByChannel)
    {
    }

    /// <summary>
    /// The constructor is protected so that a derived entry can reuse this data under another
    /// report id. Only the key, the name and the creation function change.
    /// </summary>
    protected GrossWeightByChannelEntry(ReportId reportId)
        : base(reportId.ToString(), ReportNameFor(reportId), o => StandardReports.OfType(reportId).Create(o), new PvrReportOptions())
    {
    }

    protected override IEnumerable<IReportableData> GetReportableData()
    {
        var context = new PvrFileToReportableWeightProcessingContext(GrossWeightByChannelStudy());
        // The processor fills the context as it works. A null result means nothing was processed,
        // and the entry then returns no data instead of finalizing the context.
        if (new PvrFileToReportableBinnedDataProcessor(MainInterval, context).GetProcessedDataContext(SelectedPvrFiles()) == null)
        {
            return Enumerable.Empty<IReportableData>();
        }

        return new[] { context.GetFinalizedDataAs<ReportableBinnedWeightData>() };
    }

    private static BinnedStudy GrossWeightByChannelStudy()
    {
        // Heading 0 is the gross weight and heading 1 is the channel. Each gets the values of its
        // default limits, copied into a fresh array.
        var study = new BinnedStudy(0);
        study.Headings[0].Type = BinnedStudyHeadingType.Gross;
        study.Headings[0].Limits = DefaultHeadingSettings.For(BinnedStudyHeadingType.Gross).Limits.Select(l => l.Value).ToArray();
        study.Headings[1].Type = BinnedStudyHeadingType.Channel;
        study.Headings[1].Limits = DefaultHeadingSettings.For(BinnedStudyHeadingType.Channel).Limits.Select(l => l.Value).ToArray();
        return study;
    }
}
