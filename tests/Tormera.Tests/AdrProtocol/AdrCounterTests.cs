/*
 * The ADR device tasks through a TCP channel to the stand-in ADR counter (stubs/AdrCounter), with
 * the devices made as the program makes them: from the device types the start-up registered.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using AdrCounterStandIn;
using Tormera.Common;
using Tormera.Communications;
using Tormera.Communications.Tasks;
using Tormera.Devices.DataCollection.ADR;
using Tormera.Devices.DataCollection.ADR.Loaders;
using Tormera.Devices.DataCollection.ADR.Setup;
using Tormera.Devices.DataCollection.Common;
using Tormera.Devices.DataCollection.Tasks;
using Tormera.Tests.AdrFiles;
using Tormera.Tests.Core;
using Xunit;

namespace Tormera.Tests.AdrProtocol
{
    /// <summary>
    /// Sharing the start-up collection puts the registered device types used by OpenDevice in
    /// place, and keeps these tests from running in parallel with the others in that collection.
    /// </summary>
    [Collection(CommonStartupCollection.Name)]
    public sealed class AdrCounterTests : IDisposable
    {
        // The counter names its files without their extensions (their types stand for them).
        private const string BinnedName = "site1_day";
        /// <summary>
        /// Directory entries report names without extensions, so each pair gives the listed name
        /// and the file name on disk.
        /// </summary>
        private const string BinnedFile = BinnedName + ".bin";
        private const string PvrName = "site1";
        private const string PvrFile = PvrName + ".pvr";

        /// <summary>
        /// Each test instance gets its own folder, which holds the counter's files and is deleted
        /// in Dispose.
        /// </summary>
        private readonly string _folder = Directory.CreateTempSubdirectory("adr-counter-").FullName;
        private readonly AdrCounter _counter;
        /// <summary>
        /// Every device that OpenDevice opens is kept here so that Dispose can close it.
        /// </summary>
        private readonly List<IDevice> _devices = new List<IDevice>();

        public AdrCounterTests(CommonStartupFixture startup)
        {
            // A day of hourly intervals, so that the file takes several blocks to download.
            using (var binned = File.Create(Path.Combine(_folder, BinnedFile)))
            {
                AdrSamples.BinnedFile(new DateTime(2024, 3, 15), 24).Write(binned);
            }

            // The PVR sample is copied as it is. counter.stp is the setup whose site, station and
            // creator the configuration tests below expect.
            File.Copy(AdrSamples.Path("site1.pvr"), Path.Combine(_folder, PvrFile));
            File.Copy(AdrSamples.Path("site1.stp"), Path.Combine(_folder, "counter.stp"));
            _counter = new AdrCounter(_folder);
            // The counter must be started before OpenDevice reads its Port to connect.
            _counter.Start();
        }

        /// <summary>
        /// Devices are closed first, while the counter is still running; then the counter is
        /// disposed and the folder removed.
        /// </summary>
        public void Dispose()
        {
            foreach (var device in _devices)
            {
                device.Close();
            }

            _counter.Dispose();
            Directory.Delete(_folder, true);
        }

        private IDevice OpenDevice(string type = nameof(AdrDevice))
        {
            // The device is made by type name through the registered types, as the program makes
            // it; nameof(AdrDevice) is the default.
            var device = ObjectFactory.GetInstance<AvailableDeviceTypes>().CreateDevice(type);
            device.Channel = new TcpChannel();
            // Connects over TCP to the loopback address, on whatever port the counter took.
            device.ConnectionParameters = "Host:127.0.0.1;Port:" + _counter.Port;
            Assert.True(device.Open(new CommunicationsConnectionContext()));
            _devices.Add(device);
            return device;
        }

        /// <summary>
        /// Runs a directory list for all file types with the given attributes, which default to
        /// old, new and current. It collects every entry raised while Execute runs.
        /// </summary>
        private static List<DirectoryEntryBaseEventArgs> ListFiles(IDevice device, FileAttributeFlag attributes = FileAttributeFlag.Old | FileAttributeFlag.New | FileAttributeFlag.Current)
        {
            var entries = new List<DirectoryEntryBaseEventArgs>();
            var list = device.GetTask<IDirectoryListTask>();
            list.SelectedFileTypes = FileTypeFlag.AllFiles;
            list.SelectedFileAttributes = attributes;
            list.OnDirectoryEntry += (s, e) => entries.Add(e);
            list.Execute(null);
            // Execute has returned by this point, so the status and the collected entries are
            // final.
            Assert.Equal(TaskStatus.Completed, list.Info.Status);
            return entries;
        }

        [Fact]
        public void TheDeviceTypesAreRegistered()
        {
            var types = ObjectFactory.GetInstance<AvailableDeviceTypes>();

            // The registry holds both device types under their names, each with its display name.
            Assert.Equal("ADR 1000/2000/3000", types[nameof(AdrDevice)].DisplayName);
            Assert.Equal("Sabre", types["SabreDevice"].DisplayName);
            Assert.True(types[nameof(AdrDevice)].CanSupportChannel(new TcpChannel()));
        }

        [Fact]
        public void PingFindsTheAdrCounterAndTheSabrePingDoesNot()
        {
            var ping = OpenDevice().GetTask<IPingTask>();
            ping.Execute(null);
            Assert.True(ping.PingResult);

            // The Sabre ping fails against the counter's default unit type.
            // DeviceStatusIsTheUnitStateOfASabre makes it pass by setting the unit type to Sabre.
            var sabrePing = OpenDevice("SabreDevice").GetTask<IPingTask>();
            sabrePing.Execute(null);
            Assert.False(sabrePing.PingResult);
        }

        [Fact]
        public void FirmwareVersionIsTheCountersText()
        {
            var task = OpenDevice().GetTask<IGetFirmwareVersion>();
            task.Execute(null);

            // The firmware version is the counter's text, as given.
            Assert.Equal("5.03", task.FirmwareVersion);
        }

        [Fact]
        public void SetClockPutsThePcTimeOnTheCounterInItsZoneAndGetTimeReadsItBack()
        {
            // Starting the counter's clock at a fixed past time means the check below passes only
            // if the set task changed it.
            _counter.Clock = new DateTime(2020, 1, 1, 0, 0, 0);
            var device = OpenDevice();
            // A fixed zone two hours ahead of UTC, with no daylight rule, makes the expected
            // counter time UTC plus two hours.
            device.TimeZone = TimeZoneInfo.CreateCustomTimeZone("UTC+2", TimeSpan.FromHours(2), "UTC+2", "UTC+2");

            var set = device.GetTask<ISynchronizeTimeTask>();
            set.Execute(null);
            Assert.Equal(TimeSynchronizationResult.TimeAdjustmentAccepted, set.SynchronizationResult);
            // The counter now runs on local time in the device's zone: when UTC is 10:00:00, its
            // clock reads about 12:00:00, within five seconds.
            Assert.InRange((_counter.Clock - DateTime.UtcNow.AddHours(2)).TotalSeconds, -5, 5);

            var get = device.GetTask<IGetTimeTask>();
            get.Execute(null);
            // Reading the time back converts it from the device's zone, so the result lies within
            // five seconds of UTC now, not of the counter's clock.
            Assert.InRange((get.Time - DateTime.UtcNow).TotalSeconds, -5, 5);
        }

        [Fact]
        public void DeviceStatusIsTheUnitStateOfASabre()
        {
            // The codes are set as enum values cast to int, so the counter answers as an armed
            // Sabre.
            _counter.UnitTypeCode = (int)UnitTypeDetails.Sabre;
            _counter.UnitStateCode = (int)DeviceStatus.Armed;
            var device = OpenDevice("SabreDevice");

            var ping = device.GetTask<IPingTask>();
            ping.Execute(null);
            var status = device.GetTask<IGetDeviceStatusTask>();
            status.Execute(null);

            Assert.True(ping.PingResult);
            // The status read back is the counter's unit state code.
            Assert.Equal(DeviceStatus.Armed, status.DeviceStatus);
        }

        [Fact]
        public void DirectoryListsTheCountersFilesWithTheirTypesSizesAndAttributes()
        {
            // Leaving only Deletable set on the PVR file makes it not new. The binned file keeps
            // its starting attributes and is listed as new.
            _counter.SetAttributes(PvrFile, AdrCounter.Deletable);
            var entries = ListFiles(OpenDevice());

            var binned = entries.Single(e => e.FileName == BinnedName);
            Assert.Equal(FileTypeFlag.Bin, binned.FileType);
            Assert.Equal(new FileInfo(Path.Combine(_folder, BinnedFile)).Length, binned.FileSize);
            Assert.True(binned.IsNew);
            var pvr = entries.Single(e => e.FileName == PvrName);
            Assert.Equal(FileTypeFlag.PVR, pvr.FileType);
            Assert.False(pvr.IsNew);
        }

        [Fact]
        public void DirectoryOfOldFilesListsOnlyTheFilesNoLongerNew()
        {
            _counter.SetAttributes(PvrFile, AdrCounter.Deletable);

            var entries = ListFiles(OpenDevice(), FileAttributeFlag.Old);

            // Asking for old files only returns just the PVR name.
            Assert.Equal(new[] { PvrName }, entries.Select(e => e.FileName));
        }

        [Fact]
        public void DownloadedBinnedAndPvrFilesLoadWithTheAdrLoaders()
        {
            var device = OpenDevice();
            // Only binned and PVR entries are downloaded; the cast gives the list the type that
            // the download task takes.
            var files = ListFiles(device).Where(e => e.FileType == FileTypeFlag.Bin || e.FileType == FileTypeFlag.PVR).Cast<IDirectoryEntryEventArgs>().ToList();
            var downloaded = new Dictionary<string, byte[]>();
            var download = device.GetTask<IMultipleFileDownloadTask>();
            download.Files = files;
            // Each download is keyed by its listed name plus its type's preferred extension. That
            // must give .bin and .pvr for the lookups on disk below to work.
            download.OnFileDownloaded += (s, e) => downloaded[e.FileName + e.FileType.GetPreferredExtension()] = e.TheFile.ToArray();
            download.Execute(null);

            Assert.Equal(TaskStatus.Successful, download.Info.Status);
            foreach (var file in downloaded)
            {
                // Each downloaded file must equal the counter's file byte for byte. It is then
                // saved under a collected- prefix for the loaders.
                Assert.Equal(File.ReadAllBytes(Path.Combine(_folder, file.Key)), file.Value);
                File.WriteAllBytes(Path.Combine(_folder, "collected-" + file.Key), file.Value);
            }

            Assert.True(new BinnedDataFileLoader().TryLoadFile(Path.Combine(_folder, "collected-" + BinnedFile), out var binned));
            // The 24 hourly intervals written in the constructor come back whole.
            Assert.Equal(24, binned.Data.Count);
            Assert.True(new PvrDataFileLoader().TryLoadFile(Path.Combine(_folder, "collected-" + PvrFile), out var pvr));
            Assert.Equal(2, pvr.Vehicles.Count);
        }

        [Fact]
        public void CloseFileMakesTheCurrentFileNoLongerCurrent()
        {
            // Adding Tagged to the binned file's attributes makes it listed as current.
            _counter.SetAttributes(BinnedFile, AdrCounter.Deletable | AdrCounter.New | AdrCounter.Tagged);
            var device = OpenDevice();
            var current = ListFiles(device).Single(e => e.FileName == BinnedName);
            Assert.True(current.IsCurrent);

            var closed = new List<IDirectoryEntryEventArgs>();
            var close = device.GetTask<ICloseFileTask>();
            close.FilesToClose = new List<IDirectoryEntryEventArgs> { current };
            close.OnFileClosed += (s, e) => closed.Add(e);
            close.Execute(null);

            Assert.Equal(TaskStatus.Completed, close.Info.Status);
            // The closed event hands back the same entry object that was passed in.
            Assert.Same(current, closed.Single());
            Assert.False(current.IsCurrent);
            // Closing clears Tagged on the counter and IsCurrent on the entry, which is updated in
            // place.
            Assert.Equal(0, _counter.Attributes(BinnedFile) & AdrCounter.Tagged);
        }

        [Fact]
        public void SetAttributesClearsNewOnTheCounterAndTheEntry()
        {
            var device = OpenDevice();
            var entry = ListFiles(device).Single(e => e.FileName == PvrName);

            var change = device.GetTask<IChangeAttributeTask>();
            // The entry is changed with nothing added and New removed.
            change.FilesToChange = new List<FileAttributeEntry> { new FileAttributeEntry(entry, FileAttribute.None, FileAttribute.New) };
            change.Execute(null);

            Assert.Equal(TaskStatus.Completed, change.Info.Status);
            Assert.False(entry.IsNew);
            // The counter is left with Deletable alone, and the listed entry no longer shows as
            // new.
            Assert.Equal(AdrCounter.Deletable, _counter.Attributes(PvrFile));
        }

        [Fact]
        public void DeleteRemovesTheFileAndARefusalIsTheTasksFailure()
        {
            // Tagged keeps the binned file current, so the counter refuses to delete it later in
            // the test.
            _counter.SetAttributes(BinnedFile, AdrCounter.Deletable | AdrCounter.Tagged);
            var device = OpenDevice();
            // The listing is made once and reused for both delete tasks.
            var entries = ListFiles(device);

            var deleted = new List<IDirectoryEntryEventArgs>();
            var delete = device.GetTask<IDeleteFileTask>();
            delete.FilesToDelete = entries.Where(e => e.FileName == PvrName).Cast<IDirectoryEntryEventArgs>().ToList();
            delete.OnFileDeleted += (s, e) => deleted.Add(e);
            delete.Execute(null);
            Assert.Equal(TaskStatus.Completed, delete.Info.Status);
            Assert.Equal(PvrName, deleted.Single().FileName);
            Assert.False(File.Exists(Path.Combine(_folder, PvrFile)));

            // The counter keeps the file it is still recording into.
            var refused = device.GetTask<IDeleteFileTask>();
            // A fresh task is used for the refused delete, and its failure is reported as the task
            // status rather than as an exception.
            refused.FilesToDelete = entries.Where(e => e.FileName == BinnedName).Cast<IDirectoryEntryEventArgs>().ToList();
            refused.Execute(null);
            Assert.Equal(TaskStatus.Failed, refused.Info.Status);
            Assert.True(File.Exists(Path.Combine(_folder, BinnedFile)));
        }

        [Fact]
        public void BasicConfigurationIsReadIntoTheDeviceAndSentBack()
        {
            var device = OpenDevice();
            var get = device.GetTask<IGetBasicConfiguration>();
            get.Execute(null);
            Assert.Equal(TaskStatus.Completed, get.Info.Status);
            Assert.Equal(AdrSamples.Site, device.DeviceSettings.DeviceGroup);
            Assert.Equal(AdrSamples.Station, device.DeviceSettings.DeviceId);
            // Reading the basic configuration fills the device settings with site and station, and
            // the study configuration with the array count.
            Assert.Equal((byte)2, device.StudyConfiguration.ArraySettings.ActiveArrayCount);

            device.DeviceSettings.DeviceGroup = "0000000SITE9";
            var send = device.GetTask<ISendBasicConfiguration>();
            send.Execute(null);
            Assert.Equal(TaskStatus.Completed, send.Info.Status);
            // The device is closed before a second one opens, because the counter serves one
            // connection at a time.
            device.Close();

            // The counter serves one connection at a time.
            var again = OpenDevice();
            again.GetTask<IGetBasicConfiguration>().Execute(null);
            // The changed site was stored on the counter; the station, which was not changed,
            // reads back as before.
            Assert.Equal("0000000SITE9", again.DeviceSettings.DeviceGroup);
            Assert.Equal(AdrSamples.Station, again.DeviceSettings.DeviceId);
        }

        [Fact]
        public void SetupObjectIsReadAndWritten()
        {
            var device = OpenDevice();
            var station = new AdrByteArray();
            var get = device.GetTask<IAdrGetObjectTask>();
            // WithIdentifier returns the setting addressed by the setup path, and the get task
            // fills the Data of that same AdrByteArray.
            get.Setting = station.WithIdentifier(SetupFileBaseIdentifier.SiteDetails, SiteSetting.StationNumber);
            get.Execute(null);
            Assert.Equal(TaskStatus.Success, get.Info.Status);
            Assert.Equal(AdrSamples.Station, Encoding.ASCII.GetString(station.Data));

            var set = device.GetTask<IAdrSetObjectTask>();
            set.Setting = new AdrByteArray { Data = Encoding.ASCII.GetBytes("000000000042") }
                .WithIdentifier(SetupFileBaseIdentifier.SiteDetails, SiteSetting.StationNumber);
            set.Execute(null);
            Assert.Equal(SetObjectResult.Succeeded, set.Result);

            // Running the same get task again refreshes the same object, now with the station
            // number that was set.
            get.Execute(null);
            Assert.Equal("000000000042", Encoding.ASCII.GetString(station.Data));
        }

        [Fact]
        public void ASetupObjectTheCounterRefusesIsNotSupportedAndTheTaskFails()
        {
            var get = OpenDevice().GetTask<IAdrGetObjectTask>();
            // The SG1000MMU identifier is one that the counter refuses.
            get.Setting = new AdrByteArray().WithIdentifier(SetupFileBaseIdentifier.SG1000MMU);
            get.Execute(null);

            // The refusal sets OperationNotSupported and also fails the task.
            Assert.True(get.OperationNotSupported);
            Assert.Equal(TaskStatus.Failed, get.Info.Status);
        }

        [Fact]
        public void CurrentFilesAreTheOnesTheCounterStillRecordsAndAMissingTypeIsReported()
        {
            // Only the binned file is tagged, so no PVR file is current.
            _counter.SetAttributes(BinnedFile, AdrCounter.Deletable | AdrCounter.Tagged);
            var current = OpenDevice().GetTask<ICurrentFilesTask>();
            var entries = new List<DirectoryEntryBaseEventArgs>();
            var missing = new List<FileTypeFlag>();
            current.SelectedFileTypes = FileTypeFlag.Bin | FileTypeFlag.PVR;
            current.OnDirectoryEntry += (s, e) => entries.Add(e);
            current.OnFailToGetCurrentFile += (s, type) => missing.Add(type);
            current.Execute(null);

            Assert.Equal(new[] { BinnedName }, entries.Select(e => e.FileName));
            // A selected type with no current file raises the failure event with that type,
            // instead of an entry.
            Assert.Equal(new[] { FileTypeFlag.PVR }, missing);
        }

        [Fact]
        public void UploadWritesTheFileOnTheCounterBlockByBlock()
        {
            // Byte i holds i modulo 256, so byte 300 holds 44; the whole sequence is compared with
            // the file the counter wrote.
            var content = Enumerable.Range(0, 1300).Select(i => (byte)i).ToArray();
            var upload = OpenDevice().GetTask<IUploadFileTask>();
            upload.FileType = FileTypeFlag.Setup;
            // Unlike listed names, the remote name is given with its extension, and the file lands
            // in the counter's folder under that name.
            upload.RemoteFileName = "uploaded.stp";
            upload.LocalFileStream = new MemoryStream(content);
            upload.Execute(null);

            Assert.Equal(TaskStatus.Completed, upload.Info.Status);
            Assert.Equal(content, File.ReadAllBytes(Path.Combine(_folder, "uploaded.stp")));
        }

        [Fact]
        public void FullConfigurationIsReadFromTheCounterAndSentBack()
        {
            var device = OpenDevice();
            var get = device.GetTask<IGetConfiguration>();
            get.Execute(null);
            Assert.Equal(TaskStatus.Completed, get.Info.Status);
            // The configuration is read as a full ADRSetupFile, with the sample's creator and one
            // binned study, and the device settings are filled as well.
            var setup = (ADRSetupFile)get.Settings;
            Assert.Equal("Tormera.Tests", setup.SetupDetails.FileCreator);
            Assert.Equal(1, setup.BinnedData.StudyDetails.Count);
            Assert.Equal(AdrSamples.Site, device.DeviceSettings.DeviceGroup);

            setup.SetupDetails.ShortDescription = "One lane";
            // The send task is given no settings, so it sends the setup object the device holds.
            // Editing the object read above is what changes the counter.
            var send = device.GetTask<ISendConfiguration>();
            send.Execute(null);
            Assert.Equal(TaskStatus.Completed, send.Info.Status);
            // The counter's stored description is read by its setup path and decoded as ASCII.
            Assert.Equal("One lane", Encoding.ASCII.GetString(_counter.Setup.GetValue(new[] { (int)SetupFileBaseIdentifier.SetupFileInformation, (int)SetupDetail.ShortDescription })));
        }

        [Fact]
        public void ADataSettingsTaskHearsNoAnswersAfterItIsDone()
        {
            var device = OpenDevice();
            // The cast gives access to the OnDateTime event, which counts the answers this first
            // task hears.
            var first = (AdrDataSettingsTask)device.GetTask<IDataSettingsTask>();
            var answers = 0;
            first.OnDateTime += (s, e) => answers++;
            first.AddDataType(ReadDataSetting.DateTime);
            first.Execute(null);
            Assert.Equal(TaskStatus.Completed, first.Info.Status);

            var second = device.GetTask<IDataSettingsTask>();
            second.AddDataType(ReadDataSetting.DateTime);
            second.Execute(null);

            Assert.Equal(TaskStatus.Completed, second.Info.Status);
            // The second task's date and time answer does not reach the first task's handler, so
            // the count stays at one.
            Assert.Equal(1, answers);
        }

        [Fact]
        public void CloseLinkSaysGoodbyeAndTheCounterHangsUp()
        {
            var close = OpenDevice().GetTask<ICloseConnectionTask>();
            close.Execute(null);

            Assert.Equal(TaskStatus.Completed, close.Info.Status);
            // The last byte the counter received is the goodbye, the letter Q.
            Assert.Equal('Q', _counter.Received.Last());
        }
    }
}
