/*
 * Maps each data type used by the data collection screens to the WPF view that displays it, by
 * calling RegisterDataTemplate once per pair on the supplied template manager. The class holds no
 * state, and all of its work happens in Register, which adds the pairs one after another. Most
 * pairs link a view model to its view. Some settings, options and result objects are registered
 * directly, and several result types share one view.
 */
using DataCollection.Reporting.Abstractions;
using Tormera.Common.Gui;
using Tormera.Communications;
using Tormera.Communications.View;
using Tormera.Communications.ViewModel;
using Tormera.Devices.DataCollection.ADR.Setup;
using Tormera.Devices.DataCollection.Reporting.ViewModel;
using Tormera.Devices.DataCollectionGui.Commands;
using Tormera.Devices.DataCollectionGui.View;
using Tormera.Devices.DataCollectionGui.ViewModel;

namespace Tormera.Devices.DataCollectionGui.Registration;

/// <summary>
/// The mappings are supplied only through the Register method of IWpfTemplateRegistration; the
/// class has no fields or constructor logic.
/// </summary>
internal class RegisterDataCollectionWpfTemplates : IWpfTemplateRegistration
{
    /// <summary>
    /// Each call adds the full list of mappings to the given manager. In each call, the first type
    /// argument is the data type and the second is the view shown for it.
    /// </summary>
    public void Register(WpfTemplateManager templateManager)
    {
        templateManager.RegisterDataTemplate<RemoteFileTabViewModel, RemoteFileTabView>();
        templateManager.RegisterDataTemplate<VehicleMonitorViewModel, VehicleMonitorView>();
        templateManager.RegisterDataTemplate<Adr3500UiViewModel, Adr3500UiView>();
        templateManager.RegisterDataTemplate<SabreUiViewModel, SabreUiView>();
        templateManager.RegisterDataTemplate<AdrUiViewModel, AdrUiView>();
        templateManager.RegisterDataTemplate<DeviceIdentificationViewModel, DeviceIdentificationView>();
        templateManager.RegisterDataTemplate<BinnedStudiesViewModel, BinnedStudyView>();
        templateManager.RegisterDataTemplate<PvrSettingsViewModel, PvrSettingView>();
        // StudySettings is a settings type rather than a view model, so a StudySettings object
        // placed in the UI is shown with SingleStudyView directly.
        templateManager.RegisterDataTemplate<StudySettings, SingleStudyView>();
        templateManager.RegisterDataTemplate<SimpleHeadingLimitViewModel, SimpleHeadingLimitView>();
        templateManager.RegisterDataTemplate<SitePageViewModel, SitePageView>();
        templateManager.RegisterDataTemplate<ArrayAndDirectionViewModel, ArrayAndDirectionView>();
        templateManager.RegisterDataTemplate<PollingSettingViewModel, PollingSettingView>();
        templateManager.RegisterDataTemplate<RangedHeadingLimitViewModel, RangedHeadingLimitView>();
        templateManager.RegisterDataTemplate<CommonReportSettingViewModel, CommonReportSettingView>();
        templateManager.RegisterDataTemplate<DeviceConnectionViewModel, DeviceChannelSettingView>();
        templateManager.RegisterDataTemplate<AdrOperationsViewModel, DeviceOperationsView>();
        templateManager.RegisterDataTemplate<HardwareStatusViewModel, HardwareStatusView>();
        templateManager.RegisterDataTemplate<SelectableSitesStatusViewModel, SelectableSitesStatusView>();
        templateManager.RegisterDataTemplate<SelectableSitesGridViewModel, SelectableSitesGridView>();
        templateManager.RegisterDataTemplate<AdrChannelSettingViewModel, AdrChannelSettingView>();
        templateManager.RegisterDataTemplate<Adr6000ChannelSettingViewModel, Adr6000ChannelSettingView>();
        templateManager.RegisterDataTemplate<Adr6000MiscellaneousViewModel, Adr6000MiscellaneousSettingView>();
        templateManager.RegisterDataTemplate<RS232ChannelSettingViewModel, RS232ChannelDeviceSettingView>();
        templateManager.RegisterDataTemplate<ModemChannelSettingViewModel, ModemChannelDeviceSettingView>();
        // The TCP settings object and its view model each get their own view:
        // TcpChannelCommonSettingView for TcpChannelSettings and TcpChannelSettingView for
        // TcpChannelSettingViewModel.
        templateManager.RegisterDataTemplate<TcpChannelSettings, TcpChannelCommonSettingView>();
        templateManager.RegisterDataTemplate<TcpChannelSettingViewModel, TcpChannelSettingView>();
        templateManager.RegisterDataTemplate<UsbChannelViewModel, SabreUsbChannelView>();
        templateManager.RegisterDataTemplate<SelectableMultipleStudyProcessorViewModel, MultiSiteOperationView>();
        // The global:: prefix is needed because, inside this namespace, the name DataCollection
        // would first resolve to Tormera.Devices.DataCollection, and the reporting abstractions
        // type would not be found unless lookup starts at the root namespace.
        templateManager.RegisterDataTemplate<global::DataCollection.Reporting.Abstractions.MultipleStudyProcessorOutputViewModel, MultipleStudyResultView>();
        templateManager.RegisterDataTemplate<DataReportWithValidationViewModel, DataReportWithValidationView>();
        templateManager.RegisterDataTemplate<SimpleDataReportViewModel, PlainReportView>();
        templateManager.RegisterDataTemplate<MultipleSitePrnExportOptions, MultipleSitePrnExportOptionView>();
        templateManager.RegisterDataTemplate<MultipleSitePrnProcessingResult, MultipleSitePrnProcessingResultView>();
        // This line and the two after it send three binned result types to the same
        // BinnedReportResultView, so a change to that view affects how all three results are
        // shown.
        templateManager.RegisterDataTemplate<BinnedReportResult, BinnedReportResultView>();
        templateManager.RegisterDataTemplate<BinnedSpeedReportResult, BinnedReportResultView>();
        templateManager.RegisterDataTemplate<BinnedWeightReportResult, BinnedReportResultView>();
        templateManager.RegisterDataTemplate<PvrReportResult, PvrReportResultView>();
        templateManager.RegisterDataTemplate<WeeklyVolumeReportOptionViewModel, WeeklyReportVolumeOptionView>();
        // CalibrationFactorReportResult reuses PvrReportResultView, the same view registered for
        // PvrReportResult above, so edits to that view change both reports.
        templateManager.RegisterDataTemplate<CalibrationFactorReportResult, PvrReportResultView>();
        templateManager.RegisterDataTemplate<SiteExplorerViewModel, SiteExplorerView>();
        templateManager.RegisterDataTemplate<SiteExplorerFileViewModel, SiteExplorerFileView>();
        templateManager.RegisterDataTemplate<ChannelCombinationProcessingOptions, ChannelCombinationProcessingOptionsView>();
        templateManager.RegisterDataTemplate<ExistingLogFilesViewModel, ExistingLogFilesListView>();
        templateManager.RegisterDataTemplate<SiteExplorerSettingsViewModel, SiteExplorerSettingsView>();
        templateManager.RegisterDataTemplate<ProcessingFailedOrCancelledResult, ProcessingFailedOrCancelledView>();
    }
}
