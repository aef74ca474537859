/*
 * Exposes one shared instance of each of a set of commands as static readonly fields, so every
 * binding or caller that names a field uses the same object. The fields are filled in declaration
 * order the first time the class is touched, so accessing any one field resolves them all. If any
 * resolution throws, the type initializer fails and the whole class stays unusable afterwards.
 */
using System;
using Tormera.Common;
using Tormera.Common.Commands;

namespace Tormera.Devices.DataCollectionGui.Commands
{
    public static class DeviceCommands
    {
        /// <summary>
        /// Each instance lives for the rest of the application, so whatever it holds, such as
        /// injected services or event subscribers, is shared by everyone using the field.
        /// </summary>
        public static readonly RetrieveDirectoryListingCommand RetrieveDirectoryListing = ObjectFactory.GetInstance<RetrieveDirectoryListingCommand>();
        public static readonly RetrieveNewDirectoryListingCommand RetrieveNewDirectoryListing = ObjectFactory.GetInstance<RetrieveNewDirectoryListingCommand>();
        public static readonly RetrieveFilesCommand RetrieveFiles = ObjectFactory.GetInstance<RetrieveFilesCommand>();
        public static readonly ChangeFileAttributesCommand ChangeFileAttributes = ObjectFactory.GetInstance<ChangeFileAttributesCommand>();
        public static readonly MarkAsNewCommand MarkAsNew = ObjectFactory.GetInstance<MarkAsNewCommand>();
        public static readonly MarkAsNotNewCommand MarkAsNotNew = ObjectFactory.GetInstance<MarkAsNotNewCommand>();
        /// <summary>
        /// Takes DeleteFilesCommandParameters and stays disabled while exclusive communication is
        /// active, no files are selected or the connection reports a channel error.
        /// </summary>
        public static readonly DeleteFilesCommand DeleteFiles = ObjectFactory.GetInstance<DeleteFilesCommand>();
        public static readonly InteractiveUploadCommand UploadFile
            = ObjectFactory.GetInstance<InteractiveUploadCommand>();

        public static readonly SabreSendKeyCommand SabreSendKey = ObjectFactory.GetInstance<SabreSendKeyCommand>();
        public static readonly SabreUiOnCommand SabreUiOnKey = ObjectFactory.GetInstance<SabreUiOnCommand>();
        public static readonly SabreUiOffCommand SabreUiOffKey = ObjectFactory.GetInstance<SabreUiOffCommand>();
        public static readonly AddConfiguredDeviceCommand AddConfiguredDevice = ObjectFactory.GetInstance<AddConfiguredDeviceCommand>();
        public static readonly AddConfiguredDeviceInteractiveCommand InteractiveAddConfiguredDevice = ObjectFactory.GetInstance<AddConfiguredDeviceInteractiveCommand>();
        public static readonly NavigateToNewlyAddedDeviceCommand NavigateToNewlyAddedDevice = ObjectFactory.GetInstance<NavigateToNewlyAddedDeviceCommand>();
        public static readonly NavigateToExistingDeviceCommand NavigateToExistingDevice = ObjectFactory.GetInstance<NavigateToExistingDeviceCommand>();
        public static readonly VerifyDeviceTimeCommand VerifyDeviceTime = ObjectFactory.GetInstance<VerifyDeviceTimeCommand>();
        public static readonly SynchronizeDeviceTimeCommand SynchronizeDeviceTime = ObjectFactory.GetInstance<SynchronizeDeviceTimeCommand>();

        /// <summary>
        /// The true argument makes any reference to this field a compile error, yet its initializer
        /// still runs along with the others, so LoadDeviceSetupCommand must remain resolvable from
        /// ObjectFactory.
        /// </summary>
        [Obsolete("This command dates back to the old Sites List. It is no longer active" +
                  " and is a candidate for removal.", true)]
        public static readonly LoadDeviceSetupCommand LoadDeviceSetup = ObjectFactory.GetInstance<LoadDeviceSetupCommand>();

        /// <summary>
        /// As with LoadDeviceSetup, code can't reference it, but it is still resolved when the
        /// class initializes.
        /// </summary>
        [Obsolete("This command dates back to the old Sites List. It is no longer active" +
                  " and is a candidate for removal.", true)]
        public static readonly SaveDeviceSetupCommand SaveDeviceSetup = ObjectFactory.GetInstance<SaveDeviceSetupCommand>();

        //Command for Confirmation Pop ups for Data validation
        public static readonly DataValidationCommand ConfirmationCommand = ObjectFactory.GetInstance<DataValidationCommand>();

        public static readonly CustomValidationCommand CustomDataValidationCommand = ObjectFactory.GetInstance<CustomValidationCommand>();

        public static readonly CustomValidationSelectedDayChangeCommand CustomValidationSelectionChangeCommand = ObjectFactory.GetInstance<CustomValidationSelectedDayChangeCommand>();

        public static readonly ApplyDataValidation ApplyDataValidationCommand = ObjectFactory.GetInstance<ApplyDataValidation>();

        public static readonly ApplyCustomValidation ApplyCustomValidationCommand = ObjectFactory.GetInstance<ApplyCustomValidation>();

        public static readonly RequestCustomValidationConfirmationCommand RequestCustomValidationConfirmationCommand = ObjectFactory.GetInstance<RequestCustomValidationConfirmationCommand>();

        public static readonly CustomValidationMultipleDaysSelectionCommand MultipleDaysSelectionCommand = ObjectFactory.GetInstance<CustomValidationMultipleDaysSelectionCommand>();

        public static readonly PopulateSiteExplorerListCommand PopulateSiteExplorerList = ObjectFactory.GetInstance<PopulateSiteExplorerListCommand>();
        /// <summary>
        /// Unlike the fields around it, this one is created with new instead of being resolved from
        /// ObjectFactory, so nothing is passed to its constructor.
        /// </summary>
        public static readonly OpenFileWithDefaultApplicationCommand OpenFileWithDefaultApplication = new OpenFileWithDefaultApplicationCommand();
        public static readonly OpenSiteConnectionCommand OpenConnection = ObjectFactory.GetInstance<OpenSiteConnectionCommand>();
        public static readonly CloseSiteConnectionCommand CloseConnection = ObjectFactory.GetInstance<CloseSiteConnectionCommand>();
        public static readonly SiteExplorerOpenFilesTabCommand OpenFilesTab = ObjectFactory.GetInstance<SiteExplorerOpenFilesTabCommand>();
        public static readonly SiteExplorerOpenMonitorTabCommand OpenMonitorTab = ObjectFactory.GetInstance<SiteExplorerOpenMonitorTabCommand>();
        public static readonly SiteExplorerOpenDeviceUITabCommand OpenDeviceUITab = ObjectFactory.GetInstance<SiteExplorerOpenDeviceUITabCommand>();
        public static readonly SiteExplorerDownloadNewFilesCommand GetNewFiles = ObjectFactory.GetInstance<SiteExplorerDownloadNewFilesCommand>();
        public static readonly SiteExplorerDownloadAllFilesCommand GetAllFiles = ObjectFactory.GetInstance<SiteExplorerDownloadAllFilesCommand>();
        public static readonly MultipleSiteDeleteCommand SiteDeleteCommand = ObjectFactory.GetInstance<MultipleSiteDeleteCommand>();
        public static readonly SiteExplorerColumnSortCommand SetSiteExplorerSort = ObjectFactory.GetInstance<SiteExplorerColumnSortCommand>();
        public static readonly OpenLogFileCommand OpenLogFileCommand = ObjectFactory.GetInstance<OpenLogFileCommand>();
        public static readonly AdrUiOnCommand AdrUiOn = ObjectFactory.GetInstance<AdrUiOnCommand>();
        public static readonly AdrSendKeyCommand AdrSendKeyCommand = ObjectFactory.GetInstance<AdrSendKeyCommand>();
        public static readonly AdrUiOffCommand AdrUiOff = ObjectFactory.GetInstance<AdrUiOffCommand>();
        public static readonly ShowExistingLogFilesListCommand ShowExistingLogFilesListCommand = ObjectFactory.GetInstance<ShowExistingLogFilesListCommand>();
        public static readonly ShowSiteExplorerFilterOptionsCommand ShowSiteExplorerFilterOptionsCommand = ObjectFactory.GetInstance<ShowSiteExplorerFilterOptionsCommand>();
        public static readonly ApplySiteExplorerSettingsCommand ApplySiteExplorerSettings = ObjectFactory.GetInstance<ApplySiteExplorerSettingsCommand>();
        public static readonly SiteExplorerRetrieveDeviceConfigurationCommand RetrieveDeviceConfigurationCommand = ObjectFactory.GetInstance<SiteExplorerRetrieveDeviceConfigurationCommand>();
        public static readonly SiteExplorerSendDeviceConfigurationCommand SendDeviceConfigurationCommand = ObjectFactory.GetInstance<SiteExplorerSendDeviceConfigurationCommand>();
        public static readonly SiteExplorerShowSiteSettingsCommand ShowSiteSettingsCommand = ObjectFactory.GetInstance<SiteExplorerShowSiteSettingsCommand>();

        //Command for Connection Failure Report
        public static readonly ResetConnectionFailuresCommand ResetConnectionFailures = ObjectFactory.GetInstance<ResetConnectionFailuresCommand>();
        public static readonly CreateConnectionSummaryReportCommand CreateConnectionSummaryReport = ObjectFactory.GetInstance<CreateConnectionSummaryReportCommand>();

        //Command for Device States Report
        public static readonly ResetConnectionStateCommand ResetConnectionState = ObjectFactory.GetInstance<ResetConnectionStateCommand>();
        public static readonly ShowAllDeviceStatesCommand ShowAllDeviceStates = ObjectFactory.GetInstance<ShowAllDeviceStatesCommand>();
        public static readonly ShowBatteryIssuesCommand ShowBatteryIssues = ObjectFactory.GetInstance<ShowBatteryIssuesCommand>();
        public static readonly ShowTimeIssuesCommand ShowTimeIssues = ObjectFactory.GetInstance<ShowTimeIssuesCommand>();
        public static readonly ShowOutdatedFirmwareIssuesCommand ShowOutdatedFirmware = ObjectFactory.GetInstance<ShowOutdatedFirmwareIssuesCommand>();
        public static readonly ShowSensorFaultsCommand ShowSensorFaults = ObjectFactory.GetInstance<ShowSensorFaultsCommand>();
        public static readonly ShowNotRecordingCommand ShowNotRecording = ObjectFactory.GetInstance<ShowNotRecordingCommand>();

        public static readonly PrepareFirmwareUpdateCommand PrepareFirmwareUpdate = ObjectFactory.GetInstance<PrepareFirmwareUpdateCommand>();
        public static readonly PerformFirmwareUpdateCommand PerformFirmwareUpdate = ObjectFactory.GetInstance<PerformFirmwareUpdateCommand>();

    }
}
