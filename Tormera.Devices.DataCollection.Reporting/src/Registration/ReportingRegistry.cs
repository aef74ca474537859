/*
 * Sets up dependency injection for the reporting module: a WPF template hook, the PRN message
 * provider, adapter and add-in, and a family of binned-data providers. Each provider is registered
 * against the same interface under its own name, so a caller picks a report layout by resolving
 * that name. Providers differ only by implementing type and by heading types or an index set on
 * them. Providers, the add-in and the combined file set are container scoped.
 */
using DataCollection.Reporting.Abstractions;
using DataCollection.Reporting.Abstractions.PRNFormat;
using Tormera.Common;
using Tormera.Common.Gui;
using Tormera.Devices.DataCollection.ADR.Binned;
using Tormera.Devices.DataCollection.Reporting.PRNFormat;
using Tormera.Devices.DataCollection.Reporting.View;
using Tormera.Devices.DataCollection.Reporting.ViewModel;
using StructureMap;

using DeviceBinnedDataProvider = DataCollection.Reporting.Abstractions.DeviceBinnedDataProvider;

namespace Tormera.Devices.DataCollection.Reporting.Registration
{
    /// <summary>
    /// Container for Dependency Injection.
    /// </summary>
    public class ReportingRegistry : Registry
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ReportingRegistry"/> class.
        /// </summary>
        public ReportingRegistry()
        {
            // Added rather than made the default, so this hook is one of the instances returned
            // when every IWpfTemplateRegistration is resolved.
            For<IWpfTemplateRegistration>().Add<WpfTemplateRegistry>();

            // Named so the PRN provider can be looked up by the key PRN among other localized
            // message providers.
            For<ILocalizedMessageProvider>().Add<PrnMessageProvider>().Named("PRN");
            
            //PRN
            For<IPrnReportableBinnedDataAdapter>()
                .Add<PrnReportableBinnedDataAdapter>();

            // The instance name is the add-in's full type name, so a lookup by that type name
            // finds this observer.
            For<IGuiAddInObserver>()
                .ContainerScoped()
                .Add<WritePrnWpfAddIn>().Named(typeof(WritePrnWpfAddIn).FullName);

            //Binned Data for Reports
            For<CombinedBinnedDataFiles>().ContainerScoped().Add<CombinedBinnedDataFiles>();
            // StudyIndex 0 is set after construction; this instance is also the fallback for
            // unknown names.
            For<IDeviceBinnedDataProvider>().ContainerScoped()
                .Add<DeviceBinnedDataProvider>().Named("AsRecorded")
                .SetProperty(FlagBinnedDataProvider => FlagBinnedDataProvider.StudyIndex = 0);
            // Only the column axis is set, to lane; rows and sections keep the provider's own
            // values.
            For<IDeviceBinnedDataProvider>().ContainerScoped()
                .Add<DeviceBinnedDataProvider>().Named("Volume")
                .SetProperty(FlagBinnedDataProvider => FlagBinnedDataProvider.Column = BinnedStudyHeadingType.Lane);
            For<IDeviceBinnedDataProvider>().ContainerScoped()
                .Add<DeviceBinnedSpeedDataProvider>().Named("Speed");
            For<IDeviceBinnedDataProvider>().ContainerScoped()
                .Add<DeviceWeeklyBinnedSpeedDataProvider>().Named("WeeklySpeed");
            // The Class heading type is passed through the constructor rather than set as a
            // property.
            For<IDeviceBinnedDataProvider>().ContainerScoped()
                .Add<DeviceWeeklyBinnedClassDataProvider>().Named("WeeklyClass")
                .Ctor<BinnedStudyHeadingType>().Is(BinnedStudyHeadingType.Class);
            // MonthlyVolumeA and MonthlyVolumeB register the same type with no extra settings, so
            // they differ only by name.
            For<IDeviceBinnedDataProvider>().ContainerScoped()
                .Add<DeviceMonthlyBinnedDataProvider>().Named("MonthlyVolumeA");
            For<IDeviceBinnedDataProvider>().ContainerScoped()
                .Add<DeviceMonthlyBinnedDataProvider>().Named("MonthlyVolumeB");
            // Rows split by vehicle class with one section per lane; the column axis keeps the
            // type's own value.
            For<IDeviceBinnedDataProvider>().ContainerScoped()
                .Add<DeviceBinnedSpeedDataProvider>().Named("SpeedByClass")
                .SetProperty(FlagBinnedSpeedDataProvider => FlagBinnedSpeedDataProvider.Row = BinnedStudyHeadingType.Class)
                .SetProperty(FlagBinnedSpeedDataProvider => FlagBinnedSpeedDataProvider.Section = BinnedStudyHeadingType.Lane);
            // Class, Headway, Gap and Length share one layout: the named heading as columns, lanes
            // as rows, time as sections.
            For<IDeviceBinnedDataProvider>().ContainerScoped()
                .Add<DeviceBinnedDataProvider>().Named("Class")
                .SetProperty(FlagBinnedDataProvider => FlagBinnedDataProvider.Column = BinnedStudyHeadingType.Class)
                .SetProperty(FlagBinnedDataProvider => FlagBinnedDataProvider.Row = BinnedStudyHeadingType.Lane)
                .SetProperty(FlagBinnedDataProvider => FlagBinnedDataProvider.Section = BinnedStudyHeadingType.Time);
            For<IDeviceBinnedDataProvider>().ContainerScoped()
                .Add<DeviceBinnedDataProvider>().Named("Headway")
                .SetProperty(FlagBinnedDataProvider => FlagBinnedDataProvider.Column = BinnedStudyHeadingType.Headway)
                .SetProperty(FlagBinnedDataProvider => FlagBinnedDataProvider.Row = BinnedStudyHeadingType.Lane)
                .SetProperty(FlagBinnedDataProvider => FlagBinnedDataProvider.Section = BinnedStudyHeadingType.Time);
            For<IDeviceBinnedDataProvider>().ContainerScoped()
                .Add<DeviceBinnedDataProvider>().Named("Gap")
                .SetProperty(FlagBinnedDataProvider => FlagBinnedDataProvider.Column = BinnedStudyHeadingType.Gap)
                .SetProperty(FlagBinnedDataProvider => FlagBinnedDataProvider.Row = BinnedStudyHeadingType.Lane)
                .SetProperty(FlagBinnedDataProvider => FlagBinnedDataProvider.Section = BinnedStudyHeadingType.Time);
            For<IDeviceBinnedDataProvider>().ContainerScoped()
                .Add<DeviceBinnedDataProvider>().Named("Length")
                .SetProperty(FlagBinnedDataProvider => FlagBinnedDataProvider.Column = BinnedStudyHeadingType.Length)
                .SetProperty(FlagBinnedDataProvider => FlagBinnedDataProvider.Row = BinnedStudyHeadingType.Lane)
                .SetProperty(FlagBinnedDataProvider => FlagBinnedDataProvider.Section = BinnedStudyHeadingType.Time);
            // Resolving a provider by a name not registered above returns the AsRecorded instance
            // instead of failing.
            For<IDeviceBinnedDataProvider>().MissingNamedInstanceIs.TheInstanceNamed("AsRecorded");
        }
    }
}
