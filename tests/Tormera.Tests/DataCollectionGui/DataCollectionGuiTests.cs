/*
 * The data-collection add-in (Tormera.Devices.DataCollectionGui): its registry, as the start-up applies it (its dialogs, the
 * device pages of each device type) and as a container built from it (with the front end's main
 * progress, which the WPF start-up registers) resolves what it registers; and the commands of the
 * files tab and of the ADR 3500 firmware update, run against the stand-in ADR counter
 * (stubs/AdrCounter) through a TCP channel, with the device made as the program makes it.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using AdrCounterStandIn;
using DataCollection.Reporting.Abstractions;
using StructureMap;
using Tormera.Common;
using Tormera.Common.Gui;
using Tormera.Common.Gui.ViewModel;
using Tormera.Common.Help;
using Tormera.Common.Services;
using Tormera.Communications;
using Tormera.Devices.DataCollection.ADR;
using Tormera.Devices.DataCollection.ADR6000;
using Tormera.Devices.DataCollection.Common;
using Tormera.Devices.DataCollection.Tasks;
using Tormera.Communications.Gui.Devices;
using Tormera.Devices.DataCollection.ADR3500;
using Tormera.Devices.DataCollectionGui.ADR;
using Tormera.Devices.DataCollectionGui.ADR3500;
using Tormera.Devices.DataCollectionGui.ADR6000;
using Tormera.Devices.DataCollectionGui.Commands;
using Tormera.Devices.DataCollectionGui.Common;
using Tormera.Devices.DataCollectionGui.Registration;
using Tormera.Devices.DataCollectionGui.ViewModel;
using Tormera.Tests.AdrFiles;
using Tormera.Tests.Core;
using Xunit;

namespace Tormera.Tests.DataCollectionGui
{
    [Collection(CommonStartupCollection.Name)]
    public sealed class DataCollectionGuiTests : IDisposable
    {
        private const string PvrFile = "site1.pvr";

        private readonly string _folder = Directory.CreateTempSubdirectory("datacollectiongui-").FullName;
        private readonly AdrCounter _counter;
        private readonly List<IDevice> _devices = new List<IDevice>();

        public DataCollectionGuiTests(CommonStartupFixture startup)
        {
            Assert.NotNull(startup);
            File.Copy(AdrSamples.Path("site1.pvr"), Path.Combine(_folder, PvrFile));
            File.Copy(AdrSamples.Path("site1.stp"), Path.Combine(_folder, "counter.stp"));
            _counter = new AdrCounter(_folder);
            _counter.Start();
        }

        public void Dispose()
        {
            foreach (var device in _devices)
            {
                device.Close();
            }

            _counter.Dispose();
            Directory.Delete(_folder, true);
        }

        private IDevice OpenDevice()
        {
            var device = ObjectFactory.GetInstance<AvailableDeviceTypes>().CreateDevice(nameof(AdrDevice));
            device.Channel = new TcpChannel();
            device.ConnectionParameters = "Host:127.0.0.1;Port:" + _counter.Port;
            Assert.True(device.Open(new CommunicationsConnectionContext()));
            _devices.Add(device);
            return device;
        }

        [Fact]
        public void TheStartUpAppliesTheRegistryWithTheDevicePagesReportProvidersAndSettingDefaultsOfTheAddIn()
        {
            var container = ObjectFactory.Container;

            Assert.Equal("SingleHeadingDeviceBinnedDataProvider", container.GetInstance<IDeviceBinnedDataProvider>("FirstHeading").GetType().Name);
            Assert.Equal("TwoHeadingDeviceBinnedDataProvider", container.GetInstance<IDeviceBinnedDataProvider>("FirstTwoHeadings").GetType().Name);
            Assert.Same(container.GetInstance<CurrentFirmwareDetails>(), container.GetInstance<CurrentFirmwareDetails>());

            // The import add-in (File > Import, File > Verify) is a WPF add-in: registered, not built here.
            Assert.Contains(container.Model.For<IGuiAddInObserver>().Instances, i => i.Name == "Tormera.Devices.DataCollectionGui.Common.ImportFilesAddIn");
            Assert.Contains(container.GetAllInstances<IWpfDialogRegistration>(), r => r.GetType().FullName == "Tormera.Devices.DataCollectionGui.Registration.RegisterDataCollectionDialogs");
            Assert.Contains(container.GetAllInstances<IWpfTemplateRegistration>(), r => r.GetType().FullName == "Tormera.Devices.DataCollectionGui.Registration.RegisterDataCollectionWpfTemplates");
            Assert.IsType<SaveFile>(container.GetInstance<ISaveFile>());
            // The legacy Sites screen (Tormera.Communications.Gui) takes its "add configured device" button by name.
            Assert.IsType<AddConfiguredDeviceInteractiveCommand>(container.TryGetInstance<Tormera.Common.Commands.IWpfUiCommand>("Devices.AddConfigured"));
            // Its context help names the site screens' WPF view models: registered, not built here.
            Assert.Contains(container.Model.For<IContextHelpRegistration>().Instances, i => i.ReturnedType?.FullName == "Tormera.Devices.DataCollectionGui.Registration.DataCollectionContextHelp");

            // The device pages of each device type, as the site page factory asks for them: by the
            // device's type name. The page sources take the device-work runner, which shows its
            // progress in the main progress (the WPF start-up registers it); their pages are WPF
            // view models, not built here.
            container.Configure(c => c.For<DualProgressWithCancelViewModel>().Add(new DualProgressWithCancelViewModel()).Named("MainProgress"));
            Assert.IsType<AdrDevicePages>(container.GetInstance<IDevicePropertyPageSource>(typeof(AdrDevice).FullName));
            Assert.IsType<Adr3500DevicePages>(container.GetInstance<IDevicePropertyPageSource>(typeof(Adr3500Device).FullName));
            Assert.IsType<Adr6000DevicePages>(container.GetInstance<IDevicePropertyPageSource>(typeof(Adr6000Device).FullName));

            var properties = container.GetInstance<IPropertyService>();
            Assert.True(properties.GetValue<bool>("ImportAfterManualDownload"));
            Assert.Equal(typeof(TcpChannel).FullName, properties.GetValue<string>("AddConfiguredDevice.PreferredConnection"));
        }

        [Fact]
        public void TheDeviceWorkRunnerIsOneForAllAndShowsItsProgressInTheMainProgress()
        {
            var mainProgress = new DualProgressWithCancelViewModel();
            using var container = new Container(c =>
            {
                c.AddRegistry<DataCollectionGuiRegistry>();
                c.For<DualProgressWithCancelViewModel>().Add(mainProgress).Named("MainProgress");
            });

            var runner = container.GetInstance<IExclusiveCommunicationTaskRunner>();
            Assert.Same(runner, container.GetInstance<IExclusiveCommunicationTaskRunner>());

            var task = new ReportingTask();
            var done = new TaskCompletionSource<InteractiveTaskBase>();
            runner.RunInteractiveTask(new InteractiveTaskRunner(task), null, t => done.SetResult(t));

            Assert.Same(task, done.Task.Wait(TimeSpan.FromSeconds(10)) ? done.Task.Result : null);
            Assert.Equal("Checking", mainProgress.Primary.Description);
            Assert.False(runner.Value);
        }

        [Fact]
        public void TheAdr6000ConnectionPageShowsTheDevicesHostAndUserAndCommitsWhatIsChanged()
        {
            var device = (Adr6000Device)ObjectFactory.GetInstance<AvailableDeviceTypes>().CreateDevice(nameof(Adr6000Device));
            device.DeviceSettings.DeviceName = "counter.local";
            device.DeviceSettings.User = "admin";

            // As the connection page takes it: the device's own "ConnectionSettings" controller.
            var controller = device.GetGuiController("ConnectionSettings");
            controller.Device = device;
            controller.Revert();
            var settings = Assert.IsType<Adr6000ChannelSettingViewModel>(controller.ViewModel);
            Assert.Equal("counter.local", settings.DeviceHost);
            Assert.Equal("admin", settings.UserName);
            Assert.False(controller.HasChanges.Value);

            settings.DeviceHost = "counter2.local";
            Assert.True(controller.HasChanges.Value);
            controller.Commit();
            Assert.Equal("counter2.local", device.DeviceSettings.DeviceName);
            Assert.False(controller.HasChanges.Value);
        }

        [Fact]
        public void TheAdrUiTabTurnsTheDisplayOnAndSendsItsKeysToTheDevice()
        {
            var ui = new AdrUiViewModel { Site = new Site { Device = OpenDevice() } };
            ui.SetUiTaskFromDevice();

            var on = new AdrUiOnCommand();
            Assert.True(on.CanExecute(ui));
            on.Execute(ui);
            Assert.False(ui.IsOnBtnEnabled);
            Assert.True(ui.IsOffBtnEnabled);

            // The frame that turned the display on may reach the counter after the command returns,
            // but always before the key's frame on the same connection: the key is the last frame.
            new AdrSendKeyCommand().Execute(ui.buttonF3);
            lock (_counter.Received)
            {
                Assert.Equal('V', _counter.Received.Last());
            }
            Assert.Equal(Tormera.Common.TaskStatus.Completed, ui.Ui.Info.Status);
        }

        [Fact]
        public void MarkingAFileAsNotNewClearsTheAttributeOnTheCounterAndTheListedEntry()
        {
            var device = OpenDevice();
            var entry = ListFiles(device).Single(e => e.FileName == Path.GetFileNameWithoutExtension(PvrFile));
            Assert.True(entry.IsNew);

            new ChangeFileAttributesCommand().Execute(new ChangeFileAttributeCommandParameters
            {
                Device = device,
                Files = new List<FileAttributeEntry> { new FileAttributeEntry(entry, FileAttribute.None, FileAttribute.New) },
            });

            Assert.False(entry.IsNew);
            Assert.Equal(AdrCounter.Deletable, _counter.Attributes(PvrFile));
        }

        [Fact]
        public async Task AFirmwareUpdateUploadsTheFileUnderTheTriggerNameAndThenSetsTheTrigger()
        {
            var firmware = new byte[600];
            firmware[436] = 0x02;
            firmware[437] = 0x01;
            var firmwareFile = Path.Combine(Directory.CreateTempSubdirectory("datacollectiongui-firmware-").FullName, "ADR3500_50_v2.bin");
            File.WriteAllBytes(firmwareFile, firmware);

            var update = new FirmwareUpdateViewModel(OpenDevice()) { SelectedFile = firmwareFile };
            Assert.Equal(1, update.DeviceMedia.SelectedValue);

            // The stand-in counter holds its files on one medium, the first.
            update.DeviceMedia.SelectedValue = 0;
            await new PerformFirmwareUpdateCommand().ExecuteAsync(update);

            Assert.Equal(firmware, File.ReadAllBytes(Path.Combine(_folder, "0000000000000000000000ADR3500_50")));
            Assert.Equal('x', _counter.Received.Last());
            Directory.Delete(Path.GetDirectoryName(firmwareFile), true);
        }

        internal static List<DirectoryEntryBaseEventArgs> ListFiles(IDevice device)
        {
            var entries = new List<DirectoryEntryBaseEventArgs>();
            var list = device.GetTask<IDirectoryListTask>();
            list.SelectedFileTypes = FileTypeFlag.AllFiles;
            list.SelectedFileAttributes = FileAttributeFlag.Old | FileAttributeFlag.New | FileAttributeFlag.Current;
            list.OnDirectoryEntry += (s, e) => entries.Add(e);
            list.Execute(null);
            return entries;
        }

        private sealed class ReportingTask : InteractiveTaskBase
        {
            public override void Execute(object commandParameters)
            {
                UpdateStatus("Checking");
            }
        }
    }
}
