/*
 * Configures the StructureMap container for the data collection front end: add-ins, commands,
 * device controllers and pages, dialogs, templates, help, report data providers and setting
 * defaults. Many site explorer commands get the property service as their IContext constructor
 * argument, so their context is the user settings. Named registrations let other code pick one
 * implementation by name, such as device pages by the device's full type name or binned data
 * providers by report key. File dialog shims are created on the UI thread while the resolving
 * thread waits for them for a bounded time.
 */
using System;
using Reporting = Tormera.Devices.DataCollection.Reporting;

#region Tormera Using Statements
using DataCollection;
using Tormera.Devices.DataCollectionGui.Commands;
using Tormera.Devices.DataCollectionGui.Reporting;
using Tormera.Devices.DataCollectionGui.ViewModel;
using Tormera.Devices.DataCollectionGui.View;
using Tormera.Communications.Common;
using Tormera.Communications.Gui.ViewModel;
using Tormera.Devices.DataCollectionGui.Common;
using Tormera.Common;
using Tormera.Common.Registration;
using Tormera.Common.WPF.Views;
using Tormera.Communications.Gui.View;
using Tormera.Communications.Gui;
using DevExpress.XtraReports.UI;
using DataCollection.Reporting.Abstractions;
using Tormera.Common.Help;
using Tormera.Devices.DataCollection;
using Tormera.Devices.DataCollectionGui.Properties;


#endregion Tormera Using Statements
#region 3rd Party Usings

using StructureMap;
using StructureMap.Query;
using Tormera.Common.WPF.ManualCommands;
using Tormera.Common.DataAbstractions;
using Tormera.Common.Services;
using Tormera.Common.WPF;
using Tormera.Communications;
using Tormera.Devices.DataCollectionGui.ColdCommands;

#endregion 3rd Party Usings
namespace Tormera.Devices.DataCollectionGui.Registration
{
    public sealed class DataCollectionGuiRegistry : StructureMap.Registry
    {
        /// <summary>
        /// Upper bound on how long a dialog shim factory blocks the resolving thread; once it
        /// passes, the factory returns whatever it has, which may be null.
        /// </summary>
        private static readonly TimeSpan MaximumDelayWaitingForUiThread = TimeSpan.FromSeconds(2);

        public DataCollectionGuiRegistry()
        {
            // Each add-in is registered under its own full type name, so several implementations
            // of the same interface sit side by side and can still be resolved one by one.
            For<Tormera.Common.Gui.IGuiAddInObserver>().ContainerScoped().Add<ImportFilesAddIn>().Named(typeof(ImportFilesAddIn).FullName);
            // This add-in is given the instance registered as "MainProgress" rather than a newly
            // built progress view model; the exclusive task runner below is given the same named
            // instance.
            For<Tormera.Common.Gui.IGuiAddInObserver>().ContainerScoped().Add<SiteExplorerAddIn>().Named(typeof(SiteExplorerAddIn).FullName)
                .Ctor<Tormera.Common.Gui.ViewModel.DualProgressWithCancelViewModel>().Is(c => c.GetInstance<Tormera.Common.Gui.ViewModel.DualProgressWithCancelViewModel>("MainProgress"));
            For<Tormera.Common.Gui.IGuiAddInObserver>().ContainerScoped().Add<AddConfiguredDeviceAddIn>().Named(typeof(AddConfiguredDeviceAddIn).FullName);
            // The legacy Sites screen (Tormera.Communications.Gui) asks for its "add configured device" button by this name.
            For<Tormera.Common.Commands.IWpfUiCommand>().Add<AddConfiguredDeviceInteractiveCommand>().Named("Devices.AddConfigured");

            // The site explorer's list is filled from the stored sites; its filter settings are kept
            // in the user's settings (the property service).
            For<Tormera.Common.Commands.WpfAsyncCommandBase<SiteExplorerViewModel>>().Use(c => c.GetInstance<PopulateSiteExplorerListCommand>());
            // Singleton, so the WpfAsyncCommandBase registration above, which resolves through
            // this type, and any direct request get the same command object.
            For<PopulateSiteExplorerListCommand>().Singleton().Use<PopulateSiteExplorerListCommand>()
                .Ctor<Tormera.Common.IContext>().Is(c => c.GetInstance<IPropertyService>());
            For<ShowSiteExplorerFilterOptionsCommand>().Use<ShowSiteExplorerFilterOptionsCommand>()
                .Ctor<Tormera.Common.IContext>().Is(c => c.GetInstance<IPropertyService>());
            // Each issue filter command below gets the property service as its IContext the same
            // way; without the Ctor line the container would resolve IContext from its default
            // registration instead.
            For<ShowAllDeviceStatesCommand>().Use<ShowAllDeviceStatesCommand>().Ctor<Tormera.Common.IContext>().Is(c => c.GetInstance<IPropertyService>());
            For<ShowBatteryIssuesCommand>().Use<ShowBatteryIssuesCommand>().Ctor<Tormera.Common.IContext>().Is(c => c.GetInstance<IPropertyService>());
            For<ShowTimeIssuesCommand>().Use<ShowTimeIssuesCommand>().Ctor<Tormera.Common.IContext>().Is(c => c.GetInstance<IPropertyService>());
            For<ShowOutdatedFirmwareIssuesCommand>().Use<ShowOutdatedFirmwareIssuesCommand>().Ctor<Tormera.Common.IContext>().Is(c => c.GetInstance<IPropertyService>());
            For<ShowSensorFaultsCommand>().Use<ShowSensorFaultsCommand>().Ctor<Tormera.Common.IContext>().Is(c => c.GetInstance<IPropertyService>());
            For<ShowNotRecordingCommand>().Use<ShowNotRecordingCommand>().Ctor<Tormera.Common.IContext>().Is(c => c.GetInstance<IPropertyService>());
            // The sort command is handed the site explorer grid's default column source instead of
            // one resolved from the container.
            For<SiteExplorerColumnSortCommand>().Use<SiteExplorerColumnSortCommand>()
                .Ctor<Tormera.Common.WPF.Behaviors.GridColumnSource>().Is(SiteExplorerGridColumnSource.Default);

            // Device work runs one piece at a time, its progress shown in the front end's main progress.
            For<Tormera.Common.Gui.IExclusiveCommunicationTaskRunner>().Singleton().Use<Tormera.Common.Gui.ExclusiveCommunicationTaskRunner>()
                .Ctor<Tormera.Common.Gui.ViewModel.DualProgressWithCancelViewModel>().Is(c => c.GetInstance<Tormera.Common.Gui.ViewModel.DualProgressWithCancelViewModel>("MainProgress"));

            // The device-specific part of a connection page (the device asks for it as its "ConnectionSettings" controller).
            For<DeviceControllerBase<Tormera.Devices.DataCollection.ADR6000.Adr6000Device>>().Add<Tormera.Devices.DataCollectionGui.ADR6000.Adr6000ConnectionSettingsController>().Named("ConnectionSettings");
            // Both controllers use the name "ConnectionSettings" without clashing, because each is
            // registered for a different closed DeviceControllerBase type.
            For<DeviceControllerBase<Tormera.Devices.DataCollection.ADR3500.Adr3500Device>>().Add<Tormera.Devices.DataCollectionGui.ADR3500.Adr3500ConnectionSettingsController>().Named("ConnectionSettings");

            // The device pages of each device type (the site page factory asks for them by the device's type name).
            For<Tormera.Communications.Gui.Devices.IDevicePropertyPageSource>().Add<Tormera.Devices.DataCollectionGui.ADR.AdrDevicePages>().Named(typeof(Tormera.Devices.DataCollection.ADR.AdrDevice).FullName);
            For<Tormera.Communications.Gui.Devices.IDevicePropertyPageSource>().Add<Tormera.Devices.DataCollectionGui.ADR3500.Adr3500DevicePages>().Named(typeof(Tormera.Devices.DataCollection.ADR3500.Adr3500Device).FullName);
            For<Tormera.Communications.Gui.Devices.IDevicePropertyPageSource>().Add<Tormera.Devices.DataCollectionGui.ADR6000.Adr6000DevicePages>().Named(typeof(Tormera.Devices.DataCollection.ADR6000.Adr6000Device).FullName);

            // Add appends to the set of implementations, so these registrations sit beside others
            // of the same interfaces instead of replacing them.
            For<Tormera.Common.Gui.IWpfDialogRegistration>().Add<RegisterDataCollectionDialogs>();
            For<Tormera.Common.Gui.IWpfTemplateRegistration>().Add<RegisterDataCollectionWpfTemplates>();
            For<IContextHelpRegistration>().Add<DataCollectionContextHelp>();

            For<Tormera.Devices.DataCollection.Tasks.ISaveFile>().Use<SaveFile>();
            // Singleton: one firmware details object is shared by everything resolved from this
            // container.
            For<CurrentFirmwareDetails>().Singleton().Use<CurrentFirmwareDetails>();
            For<IDeviceImportDialog>().Use<DeviceImportDialog>();
            // The lambda runs when a shim is requested, building it through the UI-thread helpers
            // below; the resolved value can be null if the UI thread did not create the shim in
            // time.
            For<Tormera.Common.WPF.Interfaces.IOpenFileDialogShim>().Use(c => CreateOpenDialogShimOnUIThread());
            For<Tormera.Common.WPF.Interfaces.ISaveFileDialogShim>().Use(c => CreateSaveDialogShimOnUIThread());

            // The report data of this add-in's own report entries (ReportSource asks for them by name).
            For<IDeviceBinnedDataProvider>().ContainerScoped()
                .Add<SingleHeadingDeviceBinnedDataProvider>().Named("FirstHeading");
            // These two names must match the keys ReportSource.GetReports asks for; because it
            // uses TryGetInstance, a mismatch leaves that report entry with a null provider.
            For<IDeviceBinnedDataProvider>().ContainerScoped()
                .Add<TwoHeadingDeviceBinnedDataProvider>().Named("FirstTwoHeadings");

            // The typed command of the command line that lists this add-in's reports.
            For<ITextCommand>().Add<ListReports>();

            // Services and extensions
            For<IPropertyInitializer>().Add<DataCollectionGuiPropertyInitializer>();
        }

        /// <summary>
        /// Asks the UI thread to build the shim and polls every 100 ms until it is there or the
        /// two-second limit passes, so about twenty checks at most; if time runs out the method
        /// returns null.
        /// </summary>
        private OpenFileDialogShim CreateOpenDialogShimOnUIThread()
        {
            OpenFileDialogShim shim = null;

            var timeOutAt = DateTime.UtcNow.Add(MaximumDelayWaitingForUiThread);
            // The lambda writes the captured local on the UI thread, and the loop below reads it
            // on the calling thread.
            WpfHelper.TriggerOnUiThread(() => { shim = new OpenFileDialogShim(); });
            while (shim == null && DateTime.UtcNow < timeOutAt)
            {
                // Joining the current thread can never finish, so this acts as a 100 ms wait that
                // keeps standard COM and SendMessage pumping going while it blocks.
                System.Threading.Thread.CurrentThread.Join(100);
            }

            return shim;
        }

        /// <summary>
        /// Same wait-and-poll as CreateOpenDialogShimOnUIThread, for the save dialog shim, with the
        /// same null result on timeout.
        /// </summary>
        private SaveFileDialogShim CreateSaveDialogShimOnUIThread()
        {
            SaveFileDialogShim shim = null;

            var timeOutAt = DateTime.UtcNow.Add(MaximumDelayWaitingForUiThread);
            WpfHelper.TriggerOnUiThread(() => { shim = new SaveFileDialogShim(); });
            while (shim == null && DateTime.UtcNow < timeOutAt)
            {
                System.Threading.Thread.CurrentThread.Join(100);
            }

            return shim;
        }
    }
}
