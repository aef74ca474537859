/*
 * Runs an ADR 6000 device against a local HTTP endpoint that serves a temporary folder laid out as
 * the device's storage. The layout is data files under data/CurrentDaily, a version.html page, and
 * configuration packages under configuration. Each test instance gets a new folder and endpoint.
 * OpenDevice creates the device by type name from AvailableDeviceTypes, points it at the endpoint
 * and opens it. Tests then take tasks from GetTask and run them synchronously with Execute. Setup
 * and results go straight through the folder and the endpoint's clock, so each test can place
 * files or set the time before a task and inspect them afterwards.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Adr6000StandIn;
using DorriVia.Binary;
using Tormera.Common;
using Tormera.Common.Gui.ViewModel;
using Tormera.Communications;
using Tormera.Communications.Commands;
using Tormera.Communications.Tasks;
using Tormera.Core;
using Tormera.Devices.DataCollection.ADR.Setup;
using Tormera.Devices.DataCollection.ADR6000;
using Tormera.Devices.DataCollection.Common;
using Tormera.Devices.DataCollection.Tasks;
using Tormera.Tests.Core;
using Xunit;

namespace Tormera.Tests.Devices6000
{
    /// <summary>
    /// The ADR 6000 device and its tasks, made as a site makes its device (from the registered device
    /// types), against the stand-in ADR 6000 web server on localhost.
    /// </summary>
    [Collection(CommonStartupCollection.Name)]
    public sealed class Adr6000DeviceTests : IDisposable
    {
        /// <summary>
        /// The only user name the endpoint accepts; OpenDevice uses it for every device.
        /// </summary>
        private const string User = "admin";
        /// <summary>
        /// The password OpenDevice sends unless a test passes another, as the wrong-password test
        /// does.
        /// </summary>
        private const string Password = "counter";

        /// <summary>
        /// Root of the files the endpoint serves as the device's contents.
        /// </summary>
        private readonly string _folder;
        private readonly Adr6000Endpoint _endpoint;

        public Adr6000DeviceTests()
        {
            // The GUID in "N" format is 32 hex digits without hyphens, so concurrent test
            // instances never share a folder.
            _folder = Path.Combine(Path.GetTempPath(), "Adr6000Tests-" + Guid.NewGuid().ToString("N"));
            // CreateDirectory also creates the data and CurrentDaily levels. AddDeviceFile later
            // writes files into the innermost folder.
            Directory.CreateDirectory(Path.Combine(_folder, "data", "CurrentDaily", "0520604J"));
            // The firmware version task returns "6.6.40" without the trailing newline written
            // here.
            File.WriteAllText(Path.Combine(_folder, "version.html"), "6.6.40\n");
            _endpoint = new Adr6000Endpoint(_folder, User, Password);
            _endpoint.Start();
        }

        public void Dispose()
        {
            // The endpoint is stopped before its folder is deleted, so it no longer serves files
            // from a folder that is going away.
            _endpoint.Dispose();
            Directory.Delete(_folder, true);
        }

        private Adr6000Device OpenDevice(string password = Password)
        {
            // The cast gives access to DeviceSettings. The type name must match a registered
            // device type, or CreateDevice has nothing to make.
            var device = (Adr6000Device)ObjectFactory.GetInstance<AvailableDeviceTypes>().CreateDevice("Adr6000Device");
            device.Channel = new PermanentNetworkConnection { Name = "Permanent IP" };
            device.DeviceSettings.DeviceName = _endpoint.HostAndPort;
            device.DeviceSettings.User = User;
            // The password is held only as a SecureString in the settings.
            device.DeviceSettings.SecurePassword = password.ConvertToSecureString();
            // Open succeeds even with a wrong password, as WrongPasswordIsReportedAsNoResponse
            // shows; the credentials are first tested by the tasks.
            Assert.True(device.Open(new CommunicationsConnectionContext()));
            return device;
        }

        /// <summary>
        /// The path is relative to data, with forward slashes, matching the listing keys. The file
        /// time is set in UTC because the listing uses it to tell new files from old ones. The full
        /// path is returned so a test can change that time later.
        /// </summary>
        private string AddDeviceFile(string relativePath, byte[] contents, DateTime modifiedUtc)
        {
            var file = Path.Combine(_folder, "data", relativePath);
            File.WriteAllBytes(file, contents);
            File.SetLastWriteTimeUtc(file, modifiedUtc);
            return file;
        }

        [Fact]
        public void PingFirmwareVersionAndTime()
        {
            var device = OpenDevice();
            // The endpoint's clock is set after opening, so the time task reads this fixed value.
            _endpoint.UtcNow = new DateTime(2024, 5, 20, 6, 4, 0, DateTimeKind.Utc);

            var ping = device.GetTask<IPingTask>();
            ping.Execute(null);
            Assert.True(ping.PingResult);

            var version = device.GetTask<IGetFirmwareVersion>();
            version.Execute(null);
            Assert.Equal(TaskStatus.Complete, version.Info.Status);
            Assert.Equal("6.6.40", version.FirmwareVersion);

            var time = device.GetTask<IGetTimeTask>();
            time.Execute(null);
            Assert.Equal(TaskStatus.Complete, time.Info.Status);
            // DateTime comparison ignores Kind, so the task's time must match the endpoint's UTC
            // clock within five seconds.
            Assert.InRange(time.Time, new DateTime(2024, 5, 20, 6, 4, 0), new DateTime(2024, 5, 20, 6, 4, 5));
        }

        [Fact]
        public void FirmwareWithoutVersionPageIsAccepted()
        {
            // With no version page the task still completes. FirmwareVersion is not checked in
            // this case.
            File.Delete(Path.Combine(_folder, "version.html"));
            var device = OpenDevice();

            var version = device.GetTask<IGetFirmwareVersion>();
            version.Execute(null);

            Assert.Equal(TaskStatus.Complete, version.Info.Status);
        }

        [Fact]
        public void SetClockBringsTheDeviceToThePcTime()
        {
            var device = OpenDevice();
            // The device clock starts three hours behind the PC. After synchronizing, it must be
            // within five seconds of PC UTC.
            _endpoint.UtcNow = DateTime.UtcNow.AddHours(-3);

            var synchronize = device.GetTask<ISynchronizeTimeTask>();
            synchronize.Execute(null);

            Assert.Equal(TimeSynchronizationResult.TimeAdjustmentAccepted, synchronize.SynchronizationResult);
            Assert.Equal(TaskStatus.Complete, synchronize.Info.Status);
            Assert.InRange(_endpoint.UtcNow, DateTime.UtcNow.AddSeconds(-5), DateTime.UtcNow.AddSeconds(5));
        }

        [Fact]
        public void ListAndDownloadFilesThenOnlyNewOnes()
        {
            // The two files are one day apart. Their extensions give the file types Bin and PVR in
            // the listing.
            var first = AddDeviceFile("CurrentDaily/0520604J/00000067.bin", new byte[] { 1, 2, 3, 4 }, new DateTime(2024, 5, 20, 6, 4, 0, DateTimeKind.Utc));
            AddDeviceFile("CurrentDaily/0520604J/00000068.pvr", new byte[] { 5, 6 }, new DateTime(2024, 5, 21, 6, 4, 0, DateTimeKind.Utc));
            var device = OpenDevice();

            // Old together with New lists every file. Keys start with a slash and follow the
            // folder path under data.
            var entries = ListFiles(device, FileAttributeFlag.Old | FileAttributeFlag.New);
            Assert.Equal(new[] { "/CurrentDaily/0520604J/00000067.bin", "/CurrentDaily/0520604J/00000068.pvr" }, entries.Select(e => e.UniqueKey));
            Assert.Equal(new[] { FileTypeFlag.Bin, FileTypeFlag.PVR }, entries.Select(e => e.FileType));

            var downloaded = new Dictionary<string, byte[]>();
            var download = device.GetTask<IMultipleFileDownloadTask>();
            // Files takes the interface type, so the listed entries are cast.
            download.Files = entries.Cast<IDirectoryEntryEventArgs>().ToList();
            // ToArray copies each downloaded stream's contents, keyed by the entry's UniqueKey.
            download.OnFileDownloaded += (_, e) => downloaded[e.UniqueKey] = e.TheFile.ToArray();
            download.Execute(null);

            Assert.Equal(TaskStatus.Complete, download.Info.Status);
            Assert.Equal(new byte[] { 1, 2, 3, 4 }, downloaded["/CurrentDaily/0520604J/00000067.bin"]);
            Assert.Equal(new byte[] { 5, 6 }, downloaded["/CurrentDaily/0520604J/00000068.pvr"]);
            // The download moves CollectFilesSince to the newest modification time among the
            // downloaded files, here the .pvr's.
            Assert.Equal(new DateTime(2024, 5, 21, 6, 4, 0), device.CollectFilesSince);

            // The .bin file's time is moved past CollectFilesSince. Only that file is now listed
            // as New; the .pvr, whose time equals CollectFilesSince, is not.
            File.SetLastWriteTimeUtc(first, new DateTime(2024, 5, 22, 0, 0, 0, DateTimeKind.Utc));
            var newEntries = ListFiles(device, FileAttributeFlag.New);
            Assert.Equal(new[] { "/CurrentDaily/0520604J/00000067.bin" }, newEntries.Select(e => e.UniqueKey));
            Assert.True(newEntries.Single().IsNew);
        }

        /// <summary>
        /// Gathers the entries raised during Execute. Both events have fired by the time Execute
        /// returns.
        /// </summary>
        private static List<DirectoryEntryBaseEventArgs> ListFiles(Adr6000Device device, FileAttributeFlag attributes)
        {
            var entries = new List<DirectoryEntryBaseEventArgs>();
            var ended = false;
            var list = device.GetTask<IDirectoryListTask>();
            list.SelectedFileTypes = FileTypeFlag.AllFiles;
            list.SelectedFileAttributes = attributes;
            list.OnDirectoryEntry += (_, e) => entries.Add(e);
            list.OnEndOfDirectory += (_, _) => ended = true;
            list.Execute(null);

            // StatusText is the failure message, so a failed listing shows the device's reason.
            Assert.True(list.Info.Status == TaskStatus.Complete, list.Info.StatusText);
            // The end-of-directory event must fire even after a complete status.
            Assert.True(ended);
            return entries;
        }

        [Fact]
        public void GetSendAndActivateConfigurationPackage()
        {
            // A package as a counter holds it: one array, one binned study (whose flow mapping the
            // device leaves to the software).
            var package = new ADR6000ConfigurationPackage { Description = "Main Street" };
            // Builds a package like a counter's: site details, one LonePcr array, and one binned
            // study left with default settings.
            var setup = package.StudyConfiguration;
            setup.CreateIfNotPresent(SetupFileBaseIdentifier.SetupFileInformation);
            setup.SiteDetails.SiteId = "0000000SITE6";
            setup.SiteDetails.StationNumber = "000000000006";
            setup.CreateIfNotPresent(SetupFileBaseIdentifier.ArraySettings);
            setup.ArraySettings.CreateIfNotPresent(ArraySettingsIdentifier.ArrayDetails);
            setup.ArraySettings.ArrayDetails.Add(1, new ArrayDetails { ArrayType = ADRSensorArrayType.LonePcr });
            setup.ArraySettings.ActiveArrayCount = 1;
            setup.CreateIfNotPresent(SetupFileBaseIdentifier.BinnedData);
            setup.BinnedData.CreateIfNotPresent(BinnedSetupDetail.StudyDetails);
            setup.BinnedData.StudyDetails.Add(1, new StudySettings());
            // The package is saved where GetConfiguration reads the active configuration. The send
            // at the end writes back to the same place.
            Directory.CreateDirectory(Path.Combine(_folder, "configuration", "current"));
            package.SaveTo(Path.Combine(_folder, "configuration", "current", "details"));
            var device = OpenDevice();

            var get = device.GetTask<IGetConfiguration>();
            get.Execute(new DeviceOperationCommandParameters { Device = device, Progress = new DualProgressWithCancelViewModel() });
            Assert.Equal(TaskStatus.Complete, get.Info.Status);
            var received = Assert.IsType<ADR6000ConfigurationPackage>(get.Settings);
            Assert.Equal("0000000SITE6", received.StudyConfiguration.SiteDetails.SiteId);
            // Getting the configuration also copies the site id into the device's DeviceGroup.
            Assert.Equal("0000000SITE6", device.DeviceSettings.DeviceGroup);
            // The study was saved with default settings, so its flow mapping must equal the
            // upstream mapping computed for one LonePcr array, each value as a byte.
            Assert.Equal(SensorArray.GetFlowMappingForArrays(new[] { ADRSensorArrayType.LonePcr }, FlowToChannelMapping.Upstream).Select(f => (byte)f),
                         received.StudyConfiguration.BinnedData.StudyDetails[1].FlowMapping.Data);

            // Changing the station number shows whether the sent package really replaces the
            // active one.
            received.StudyConfiguration.SiteDetails.StationNumber = "000000000007";
            var send = device.GetTask<ISendConfiguration>();
            send.Settings = received;
            // With activation requested, the sent package must end up as the active file.
            send.ActivateAfterSending = true;
            send.Execute(new DeviceOperationCommandParameters { Device = device, Progress = new DualProgressWithCancelViewModel() });
            Assert.Equal(TaskStatus.Complete, send.Info.Status);

            var active = new ADR6000ConfigurationPackage();
            using (var stream = File.OpenRead(Path.Combine(_folder, "configuration", "current", "details")))
            {
                Assert.True(active.Read(stream));
            }

            Assert.Equal("000000000007", active.StudyConfiguration.SiteDetails.StationNumber);
            // No pending folder remains, so the send did not leave a configuration waiting to be
            // activated.
            Assert.False(Directory.Exists(Path.Combine(_folder, "configuration", "pending")));
        }

        [Fact]
        public void WrongPasswordIsReportedAsNoResponse()
        {
            // Open still succeeds here. The rejected credentials show up only when a task runs.
            var device = OpenDevice("not the password");

            var ping = device.GetTask<IPingTask>();
            ping.Execute(null);

            Assert.False(ping.PingResult);
            Assert.Equal(TaskStatus.Error, ping.Info.Status);
            // A rejected password gives the same error text as a device that does not answer.
            Assert.Equal("No response from the device.", ping.Info.StatusText);
        }
    }
}
