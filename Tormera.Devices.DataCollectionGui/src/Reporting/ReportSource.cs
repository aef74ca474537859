/*
 * Builds the list of report entries the data collection front end offers. Binned data providers
 * are resolved from the container by name and paired with entries holding a report id, a caption
 * and a report factory, while PVR entries carry their own options instead. Reports from every
 * registered ITormeraReportSource are appended after the built-in ones. Lookups use
 * TryGetInstance, so a name with no registration puts a null provider into its entry rather than
 * throwing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using StructureMap;
using Tormera.Common;
using DataCollection.Reporting.Abstractions;
using Tormera.Devices.DataCollection.ADR.Binned;
using Tormera.Devices.DataCollection.DataPostProcessing;
using Tormera.Devices.DataCollection.Reporting;
using Tormera.Devices.DataCollection.Reporting.PVR;
using Tormera.Devices.DataCollectionGui.Properties;
using ReportingResources = Tormera.Devices.DataCollection.Reporting.Properties.Resources;

namespace Tormera.Devices.DataCollectionGui.Reporting;

public static class ReportSource
{
    /// <summary>
    /// Falls back to the global ObjectFactory container when none is passed. Each call builds a new
    /// list and new entry objects.
    /// </summary>
    public static IEnumerable<IReportEntry> GetReports(IContainer container = null)
    {
        container = container ?? ObjectFactory.Container;
        // DataCollectionGuiRegistry registers "FirstHeading" and "FirstTwoHeadings"; every other
        // name here resolves only if some registry adds it.
        var oneHeading = container.TryGetInstance<IDeviceBinnedDataProvider>("FirstHeading");
        var twoHeadings = container.TryGetInstance<IDeviceBinnedDataProvider>("FirstTwoHeadings");
        // The "AsRecorded" provider feeds two entries: the three-heading report and the daily
        // as-recorded report.
        var reportAsRecorded = container.TryGetInstance<IDeviceBinnedDataProvider>("AsRecorded");
        var volumeDataProvider = container.TryGetInstance<IDeviceBinnedDataProvider>("Volume");
        var classDataProvider = container.TryGetInstance<IDeviceBinnedDataProvider>("Class");
        var speedDataProvider = container.TryGetInstance<IDeviceBinnedDataProvider>("Speed");
        var headwayDataProvider = container.TryGetInstance<IDeviceBinnedDataProvider>("Headway");
        var gapDataProvider = container.TryGetInstance<IDeviceBinnedDataProvider>("Gap");
        var lengthDataProvider = container.TryGetInstance<IDeviceBinnedDataProvider>("Length");
        var entries = new List<IReportEntry>();
        // These entries pass the id name, caption and a factory creating the standard report for
        // the id; entries built from only a ReportId and a provider, like the next one, leave
        // those details to BinnedReportEntry.
        entries.Add(new BinnedReportEntry(nameof(ReportId.VolumeSummaryUsingCalendarDay), ReportingResources.ReportCaption_VolumeSummaryUsingCalendarDay, o => StandardReports.OfType(ReportId.VolumeSummaryUsingCalendarDay).Create(o), volumeDataProvider));
        entries.Add(new BinnedReportEntry(nameof(ReportId.VolumeSummary24HourChunks), ReportingResources.ReportCaption_VolumeSummary24HourChunks, o => StandardReports.OfType(ReportId.VolumeSummary24HourChunks).Create(o), volumeDataProvider));
        entries.Add(new BinnedReportEntry(ReportId.GapSummaryUsingCalendarDay, gapDataProvider));
        entries.Add(new BinnedReportEntry(ReportId.ClassSummaryUsingCalendarDay, classDataProvider));
        entries.Add(new BinnedReportEntry(ReportId.ClassSummary24HourChunks, classDataProvider));
        entries.Add(new BinnedReportEntry(ReportId.MonthlyClassSummary, classDataProvider));
        entries.Add(new BinnedReportEntry(ReportId.SpeedSummaryUsingCalendarDay, speedDataProvider));
        entries.Add(new BinnedReportEntry(ReportId.SpeedSummary24HourChunks, speedDataProvider));
        entries.Add(new BinnedReportEntry(ReportId.MonthlySpeed, speedDataProvider));
        // The weekly class and both monthly volume entries resolve their own named providers here
        // instead of sharing a variable above.
        entries.Add(new BinnedReportEntry(ReportId.WeeklyClassSummary, container.TryGetInstance<IDeviceBinnedDataProvider>("WeeklyClass")));
        entries.Add(new BinnedReportEntry(ReportId.WeeklySpeedSummary, speedDataProvider));
        entries.Add(new BinnedReportEntry(ReportId.MonthlyVolumeA, container.TryGetInstance<IDeviceBinnedDataProvider>("MonthlyVolumeA")));
        entries.Add(new BinnedReportEntry(ReportId.MonthlyVolumeB, container.TryGetInstance<IDeviceBinnedDataProvider>("MonthlyVolumeB")));
        // The heading reports use fixed id strings and build their report without reading the
        // options argument.
        entries.Add(new BinnedReportEntry("Single Heading", Resources.SingleHeading, o => new SingleHeadingBinnedReport(), oneHeading));
        entries.Add(new BinnedReportEntry("Two Headings", Resources.TwoHeadings, o => new TwoHeadingBinnedReport(), twoHeadings));
        entries.Add(new BinnedReportEntry("Three Headings", Resources.ThreeHeadings, o => new ThreeHeadingBinnedReport(), reportAsRecorded));
        entries.Add(new BinnedReportEntry(nameof(ReportId.HeadwaySummaryUsingCalendarDay), ReportingResources.ReportCaption_HeadwaySummaryUsingCalendarDay, _ => new HeadwayReport(), headwayDataProvider));
        entries.Add(new BinnedReportEntry(nameof(ReportId.HeadwaySummary24HourChunks), ReportingResources.ReportCaption_HeadwaySummary24HourChunks, _ => new HeadwayReportContinuous(), headwayDataProvider));
        entries.Add(new BinnedReportEntry(nameof(ReportId.GapSummaryUsingCalendarDay), ReportingResources.ReportCaption_GapSummaryUsingCalendarDay, _ => new GapReport(), gapDataProvider));
        entries.Add(new BinnedReportEntry(nameof(ReportId.GapSummary24HourChunks), ReportingResources.ReportCaption_GapSummary24HourChunks, _ => new GapReportContinuous(), gapDataProvider));
        entries.Add(new BinnedReportEntry(nameof(ReportId.LengthSummaryUsingCalendarDay), ReportingResources.ReportCaption_LengthSummaryUsingCalendarDay, _ => new LengthReport(), lengthDataProvider));
        entries.Add(new BinnedReportEntry(nameof(ReportId.LengthSummary24HourChunks), ReportingResources.ReportCaption_LengthSummary24HourChunks, _ => new LengthReportContinuous(), lengthDataProvider));
        // PVR entries each get a new IndividualVehicleReportOptions in place of a binned data
        // provider.
        entries.Add(new PvrReportEntry<IndividualVehicleReportOptions>(nameof(ReportId.IndividualVehicleByChannel), ReportingResources.ReportCaption_IndividualVehicleByChannel, _ => StandardReports.OfType(ReportId.IndividualVehicleByChannel).Create(_), new IndividualVehicleReportOptions()));
        entries.Add(new PvrReportEntry<IndividualVehicleReportOptions>(nameof(ReportId.IndividualVehicleAllChannelsCombined), Resources.ReportCaption_IndividualVehicleAllChannelsCombined, _ => StandardReports.OfType(ReportId.IndividualVehicleAllChannelsCombined).Create(_), new IndividualVehicleReportOptions()));
        entries.Add(new PvrReportEntry<IndividualVehicleReportOptions>(nameof(ReportId.WideFormatIndividualVehicle), "Individual Vehicles (Wide Format)", _ => new WideFormatIndividualVehicleReport(), new IndividualVehicleReportOptions()));
        entries.Add(new PvrCalibrationReportEntry());
        entries.Add(new GrossWeightByChannelEntry());
        entries.Add(new GrossWeightSummaryEntry());
        entries.Add(new PvrClassSummaryEntry());
        entries.Add(new BinnedReportEntry(ReportId.DailyAsRecorded, reportAsRecorded));

        // GetAllInstances returns every registered report source; with none registered nothing is
        // appended, and list order follows the order of the Add calls.
        var externalReports = container.GetAllInstances<ITormeraReportSource>();

        foreach (var externalReport in externalReports)
        {
            entries.AddRange(externalReport.GetReports());
        }
        return entries;
    }

}
