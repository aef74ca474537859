/*
 * An ADR site on the stand-in counter (stubs/AdrCounter) and an ADR 6000 site on its stand-in
 * (stubs/Adr6000), each device made as a site makes it (the start-up's registered device types):
 * the firmware version the opened device holds, and the files the site explorer's download
 * command (RetrieveFilesCommand, from the start-up container) saves, the user's documents folder
 * pointed at a temporary one.
 *
 * The explorer's open command stores the device's FirmwareVersionString as the site's firmware
 * version; it is not run here (its work holds the failure message boxes, WPF), so the version is
 * read from the device as the command reads it once the device is open.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Adr6000StandIn;
using AdrCounterStandIn;
using Tormera.Common;
using Tormera.Common.Gui;
using Tormera.Common.Gui.ViewModel;
using Tormera.Communications;
using Tormera.Core;
using Tormera.Devices.DataCollection.ADR;
using Tormera.Devices.DataCollection.ADR6000;
using Tormera.Devices.DataCollection.Common;
using Tormera.Devices.DataCollectionGui.Commands;
using Tormera.Tests.AdrFiles;
using Tormera.Tests.Core;
using Tormera.Tests.DataCollectionGui;
using Xunit;

namespace Tormera.Tests.Devices
{
    [Collection(CommonStartupCollection.Name)]
    public sealed class DeviceFirmwareAndDownloadTests : IDisposable
    {
        private readonly string _folder = Directory.CreateTempSubdirectory("devices-").FullName;
        private readonly AdrCounter _counter;
        private readonly Adr6000Endpoint _endpoint;
        private readonly List<IDevice> _devices = new List<IDevice>();

        public DeviceFirmwareAndDownloadTests(CommonStartupFixture startup)
        {
            Assert.NotNull(startup);
            var adr = Directory.CreateDirectory(Path.Combine(_folder, "adr")).FullName;
            File.Copy(AdrSamples.Path("site1.pvr"), Path.Combine(adr, "site1.pvr"));
            _counter = new AdrCounter(adr) { FirmwareVersion = "5.07" };
            _counter.Start();

            var adr6000 = Directory.CreateDirectory(Path.Combine(_folder, "adr6000", "data", "CurrentDaily")).Parent!.Parent!.FullName;
            File.WriteAllBytes(Path.Combine(adr6000, "data", "CurrentDaily", "site6_morning.bin"), new byte[] { 1, 2, 3 });
            File.WriteAllText(Path.Combine(adr6000, "version.html"), "6.6.40\n");
            _endpoint = new Adr6000Endpoint(adr6000, "admin", "counter");
            _endpoint.Start();

            // The front end's main progress, which the WPF start-up registers.
            ObjectFactory.Container.Configure(c => c.For<DualProgressWithCancelViewModel>().Add(new DualProgressWithCancelViewModel()).Named("MainProgress"));
        }

        public void Dispose()
        {
            _devices.ForEach(d => d.Close());
            _counter.Dispose();
            _endpoint.Dispose();
            Directory.Delete(_folder, true);
        }

        [Fact]
        public void AnOpenedDeviceHoldsTheFirmwareVersionItsUnitReports()
        {
            Assert.Equal("5.07", OpenAdr().FirmwareVersionString);

            // The ADR 6000's files may be deleted from firmware 6.6.37 on.
            var adr6000 = OpenAdr6000();
            Assert.Equal("6.6.40", adr6000.FirmwareVersionString);
            var delete = new DeleteFilesCommandParameters { Device = adr6000 };
            delete.FilesToDelete.Add(DataCollectionGuiTests.ListFiles(adr6000).Single());
            Assert.True(new DeleteFilesCommand(ObjectFactory.GetInstance<IExclusiveCommunicationTaskRunner>(), null).CanExecute(delete));
        }

        [Fact]
        public void ADownloadedFileIsSavedUnderItsOwnNameWithOneExtension()
        {
            Assert.Equal(new[] { "site1.pvr" }, Download(OpenAdr()));
            Assert.Equal(new[] { "site6_morning.bin" }, Download(OpenAdr6000()));
        }

        private string[] Download(IDevice device)
        {
            var documents = Directory.CreateDirectory(Path.Combine(_folder, "documents-" + device.GetType().Name)).FullName;
            using var container = ObjectFactory.Container.GetNestedContainer();
            container.Inject<IStandardFolderLookup>(new DocumentsFolder(documents));
            var retrieve = container.GetInstance<RetrieveFilesCommand>();
            var parameters = new RetrieveFilesCommandParameters { Device = device, Progress = new DualProgressWithCancelViewModel() };
            DataCollectionGuiTests.ListFiles(device).ForEach(parameters.Files.Add);

            retrieve.Execute(parameters);

            Assert.True(retrieve.WaitForExecutionToComplete(30));
            return Directory.GetFiles(documents).Select(Path.GetFileName).ToArray();
        }

        private DataDeviceBase OpenAdr()
        {
            var device = ObjectFactory.GetInstance<AvailableDeviceTypes>().CreateDevice(nameof(AdrDevice));
            device.Channel = new TcpChannel();
            device.ConnectionParameters = "Host:127.0.0.1;Port:" + _counter.Port;
            return Open(device);
        }

        private DataDeviceBase OpenAdr6000()
        {
            var device = (Adr6000Device)ObjectFactory.GetInstance<AvailableDeviceTypes>().CreateDevice(nameof(Adr6000Device));
            device.Channel = new PermanentNetworkConnection { Name = "Permanent IP" };
            device.DeviceSettings.DeviceName = _endpoint.HostAndPort;
            device.DeviceSettings.User = "admin";
            device.DeviceSettings.SecurePassword = "counter".ConvertToSecureString();
            return Open(device);
        }

        private DataDeviceBase Open(IDevice device)
        {
            Assert.True(device.Open(new CommunicationsConnectionContext()));
            _devices.Add(device);
            return (DataDeviceBase)device;
        }

        private sealed class DocumentsFolder : IStandardFolderLookup
        {
            private readonly string _documents;

            public DocumentsFolder(string documents) => _documents = documents;

            public string GetStandardFolderPath(StandardFolder folder) =>
                folder == StandardFolder.My_Documents ? _documents : StandardFolderLookup.GetApplicationFolderLookup().GetStandardFolderPath(folder);
        }
    }
}
