/*
 * Maps each report id to a ReportInformation entry holding a processing number and a factory that
 * builds the DevExpress report from an options object. The entries live in one static table that
 * OfType reads. Each processing number adds a measurement base to a period offset, plus one for
 * the 24-hour-chunk or alternate variant. The two volume factories check the options before
 * picking a layout, and every other factory ignores its argument. An id with no entry falls back
 * to a placeholder rather than failing at lookup.
 */
using DataCollection.Reporting.Abstractions;
using DevExpress.XtraReports.UI;
using Tormera.Common.Collections;
using Tormera.Core;
using Tormera.Devices.DataCollection.Reporting.Binned;
using Tormera.Devices.DataCollection.Reporting.PVR;

namespace Tormera.Devices.DataCollection.Reporting;

/// <summary>
/// Static and read-only after type initialisation, so all callers share one table.
/// </summary>
public static class StandardReports
{
    /// <summary>
    /// Measurement bases are spaced 1000 apart, so a base plus any period offset below 1000 stays
    /// inside its own thousand block.
    /// </summary>
    private const int VolumeProcessingBase = 1000;
    private const int ClassProcessingBase = 2000;
    private const int SpeedProcessingBase = 3000;
    private const int ClassBySpeedProcessingBase = 4000;
    private const int GapProcessingBase = 5000;
    private const int HeadwayProcessingBase = 6000;
    private const int GrossWeightProcessingBase = 7000;
    private const int LengthProcessingBase = 8000;
    private const int AsRecordedProcessingBase = 9000;
    private const int PvrProcessingBase = 10000;
    /// <summary>
    /// Period offsets are added to a measurement base. For example, SpeedProcessingBase +
    /// DailyProcessingBase + 1 gives 3101 for the 24-hour-chunk speed summary, and
    /// ClassProcessingBase + WeeklyProcessingBase gives 2200.
    /// </summary>
    private const int DailyProcessingBase = 100;
    private const int WeeklyProcessingBase = 200;
    private const int MonthlyProcessingBase = 300;

    
    /// <summary>
    /// Uses the portrait layout only when the options are an IBinnedDataContext with at most five
    /// active columns. Any other object, including null or a context with six or more columns, gets
    /// the landscape layout.
    /// </summary>
    private static XtraReport GetVolumeReport(object options) {
        return options is IBinnedDataContext { ActiveColumnCount: <= 5 }
            ? new VolumeReport()
            : new VolumeReportLandscape();
    }

    /// <summary>
    /// Uses the same five-column rule as GetVolumeReport but picks the continuous, 24-hour-chunk
    /// report types.
    /// </summary>
    private static XtraReport GetVolumeReportContinuous(object options) {
        return options is IBinnedDataContext { ActiveColumnCount: <= 5 }
            ? new VolumeReportContinuous()
            : new VolumeReportLandscapeContinuous();
    }

    /// <summary>
    /// Entries are keyed by their Id through the selector. Processing numbers are not unique:
    /// MonthlyClassSummary and MonthlyClass both get 2300, IndividualVehicleAllChannelsCombined and
    /// WideFormatIndividualVehicle both get 10001, and CalibrationFactor and AdaptiveVehicleReport
    /// both get 10002. Only the ReportId identifies an entry.
    /// </summary>
    private static readonly KeyedItemDictionary<ReportId, ReportInformation> Reports =
        new KeyedItemDictionary<ReportId, ReportInformation>(v => v.Id){
            new(ReportId.VolumeSummaryUsingCalendarDay, VolumeProcessingBase + DailyProcessingBase, GetVolumeReport),
            new(ReportId.VolumeSummary24HourChunks,
                VolumeProcessingBase + DailyProcessingBase + 1, GetVolumeReportContinuous),
            new(ReportId.SpeedSummaryUsingCalendarDay, SpeedProcessingBase + DailyProcessingBase,
                _ => new SpeedReport()),
            new(ReportId.SpeedSummary24HourChunks, SpeedProcessingBase + DailyProcessingBase + 1,
                _ => new SpeedReportContinuous()),
            new(ReportId.ClassSummaryUsingCalendarDay, ClassProcessingBase + DailyProcessingBase,
                _ => new ClassReport()),
            new(ReportId.ClassSummary24HourChunks, ClassProcessingBase + DailyProcessingBase + 1,
                _ => new ClassReportContinuous()),
            new(ReportId.ClassBySpeedUsingCalendarDay,
                ClassBySpeedProcessingBase + DailyProcessingBase, _ => new ClassBySpeedReport()),
            new(ReportId.ClassBySpeed24HourChunks,
                ClassBySpeedProcessingBase + DailyProcessingBase + 1, _ => new ClassBySpeedReportContinuous()),
            new(ReportId.MonthlyClassSummary, ClassProcessingBase + MonthlyProcessingBase,
                _ => new MonthlyClassByLaneReport()),
            new(ReportId.IndividualVehicleByChannel, PvrProcessingBase, _ => new IndividualVehicleByChannelReport()),
            new(ReportId.IndividualVehicleAllChannelsCombined, PvrProcessingBase + 1,
                _ => new IndividualVehicleReport()),
            new(ReportId.CalibrationFactor, PvrProcessingBase + 2, _ => new CalibrationFactorReport()),
            new(ReportId.GrossWeightByChannel, GrossWeightProcessingBase, _ => new DailyGrossVehicleWeightReport()),
            new(ReportId.GrossWeightSummary, GrossWeightProcessingBase + 1, _ => new GvwSummaryReport()),
            new(ReportId.MonthlyClass, ClassProcessingBase + MonthlyProcessingBase, _ => new MonthlyClass()),
            new(ReportId.WeeklySpeedSummary, SpeedProcessingBase + WeeklyProcessingBase,
                _ => new WeeklySpeedReport()),
            new(ReportId.WeeklyClassSummary, ClassProcessingBase + WeeklyProcessingBase, _ => new WeeklyClassReport()),
            new(ReportId.MonthlySpeed, SpeedProcessingBase + MonthlyProcessingBase, _ => new MonthlySpeed()),
            new(ReportId.WideFormatIndividualVehicle, PvrProcessingBase + 1,
                _ => new WideFormatIndividualVehicleReport()),
            new(ReportId.MonthlyVolumeA, VolumeProcessingBase + MonthlyProcessingBase,
                _ => new MonthlyVolumeDefaultOptionsReport()),
            new(ReportId.MonthlyVolumeB, VolumeProcessingBase + MonthlyProcessingBase + 1,
                _ => new MonthlyVolumeChannelsCombinedReport()),
            new(ReportId.HeadwaySummaryUsingCalendarDay, HeadwayProcessingBase + DailyProcessingBase,
                _ => new HeadwayReport()),
            new(ReportId.HeadwaySummary24HourChunks, HeadwayProcessingBase + DailyProcessingBase + 1,
                _ => new HeadwayReportContinuous()),
            new(ReportId.LengthSummaryUsingCalendarDay, LengthProcessingBase + DailyProcessingBase,
                _ => new LengthReport()),
            new(ReportId.LengthSummary24HourChunks, LengthProcessingBase + DailyProcessingBase + 1,
                _ => new LengthReportContinuous()),
            new(ReportId.GapSummaryUsingCalendarDay, GapProcessingBase + DailyProcessingBase,
                _ => new GapReport()),
            new(ReportId.GapSummary24HourChunks, GapProcessingBase + DailyProcessingBase + 1,
                _ => new GapReportContinuous()),
            new(ReportId.WeeklyVolumeSummaryV2, VolumeProcessingBase + WeeklyProcessingBase,
                _ => new WeeklyVolumeReportV2()),
            new(ReportId.DailyAsRecorded, AsRecordedProcessingBase + DailyProcessingBase,
                _ => new DailyAsRecordedReport()),
            new(ReportId.AdaptiveVehicleReport, PvrProcessingBase + 2, _ => new AdaptiveVehicleReport())
        };

    /// <summary>
    /// Looks up the entry for the given id in the shared table.
    /// </summary>
    public static ReportInformation OfType(ReportId report)
    {
        // The fallback reuses the VolumeSummaryUsingCalendarDay id with processing number 0 and a
        // factory that returns null. Callers must check for a null report rather than rely on the
        // returned Id to detect an unknown report.
        return Reports.GetValueOrDefault(report,  ()=>new ReportInformation(ReportId.VolumeSummaryUsingCalendarDay, 0, o=>null));
    }
}
