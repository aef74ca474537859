/*
 * The ADR 3500 through a TCP channel to the stand-in ADR counter (stubs/AdrCounter) reporting the
 * ADR 3500 unit type, with the device made as the program makes it: from the device types the
 * start-up registered.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using AdrCounterStandIn;
using Tormera.Common;
using Tormera.Communications;
using Tormera.Communications.Tasks;
using Tormera.Devices.DataCollection.ADR.Setup;
using Tormera.Devices.DataCollection.ADR3500;
using Tormera.Tests.AdrFiles;
using Tormera.Tests.Core;
using Xunit;

namespace Tormera.Tests.Adr3500
{
    /// <summary>
    /// Joins the collection that shares the start-up fixture, so the device types are registered
    /// before OpenDevice asks the factory for one.
    /// </summary>
    [Collection(CommonStartupCollection.Name)]
    public sealed class Adr3500DeviceTests : IDisposable
    {
        /// <summary>
        /// xUnit makes a new instance for every test, so each test gets its own temporary folder
        /// for the counter's setup file.
        /// </summary>
        private readonly string _folder = Directory.CreateTempSubdirectory("adr3500-").FullName;
        private readonly AdrCounter _counter;
        /// <summary>
        /// Every device OpenDevice opened; Dispose closes them all before it disposes the counter
        /// and deletes the folder.
        /// </summary>
        private readonly List<IDevice> _devices = new List<IDevice>();

        public Adr3500DeviceTests(CommonStartupFixture startup)
        {
            // The sample site1.stp is copied in as counter.stp, so the counter starts out with the
            // sample site's setup.
            File.Copy(AdrSamples.Path("site1.stp"), Path.Combine(_folder, "counter.stp"));
            // The unit type is set before Start; the ping test switches it later to make the
            // counter report a different unit.
            _counter = new AdrCounter(_folder) { UnitTypeCode = (int)UnitTypeDetails.Adr3500 };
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

        private IDevice OpenDevice(string type = nameof(Adr3500Device))
        {
            var device = ObjectFactory.GetInstance<AvailableDeviceTypes>().CreateDevice(type);
            device.Channel = new TcpChannel();
            device.ConnectionParameters = "Host:127.0.0.1;Port:" + _counter.Port;
            Assert.True(device.Open(new CommunicationsConnectionContext()));
            _devices.Add(device);
            return device;
        }

        [Fact]
        public void BasicConfigurationReadsTheSiteAndTheArraysOfTheUnit()
        {
            // The unit's sensor ids of each array (site1.stp has none): a step that read another
            // record than the mapping would leave the device's mapping table empty.
            var mapping = new ArraySensorMappingTable();
            mapping.Add(1, new ArraySensorDetails { Data = new byte[] { 3, 4 } });
            mapping.Add(2, new ArraySensorDetails { Data = new byte[] { 7, 8 } });
            var records = new MemoryStream();
            mapping.Write(records);
            // The mapping records are stored in the counter's setup under ArraySettings, then
            // ArraySensorIdMapping, so the device can only learn them by reading that record.
            _counter.Setup.SetValue(new[] { (int)SetupFileBaseIdentifier.ArraySettings, (int)ArraySettingsIdentifier.ArraySensorIdMapping }, records.ToArray());

            var device = OpenDevice();
            var progress = new List<ProgressEventArgs>();
            var get = device.GetTask<IGetBasicConfiguration>();
            get.OnProgressUpdate += (s, e) => progress.Add(e);
            // Execute runs to completion before it returns, so the status, settings and collected
            // progress can be checked right away.
            get.Execute(null);

            Assert.Equal(TaskStatus.Completed, get.Info.Status);
            Assert.Equal(AdrSamples.Site, device.DeviceSettings.DeviceGroup);
            Assert.Equal(AdrSamples.Station, device.DeviceSettings.DeviceId);
            var arrays = device.StudyConfiguration.ArraySettings;
            // Two active arrays, the second facing 180, as in the sample setup.
            Assert.Equal((byte)2, arrays.ActiveArrayCount);
            Assert.Equal(180, arrays.ArrayDetails[2].PrimaryDirection);
            Assert.Equal(new byte[] { 3, 4 }, arrays.ArraySensorMappingTable[1].Data);
            Assert.Equal(new byte[] { 7, 8 }, arrays.ArraySensorMappingTable[2].Data);
            // One progress step for each setup object the walker reads.
            Assert.Equal(new[] { 0, 1, 2, 3, 4 }, progress.Where(e => e.StepsInProcess == 5).Select(e => e.StepsCompleted));
        }

        [Fact]
        public void ClosedDeviceHoldsNoConnection()
        {
            // The site screens take a device with a connection context for one still connected.
            var device = OpenDevice();
            Assert.NotNull(device.CurrentConnectionContext);

            // Close must clear the connection context as well as close the channel.
            device.Close();
            Assert.Null(device.CurrentConnectionContext);
            Assert.Equal(ChannelState.Closed, device.ConnectionState);
        }

        [Fact]
        public void PingFindsOnlyAnAdr3500()
        {
            var ping = OpenDevice().GetTask<IPingTask>();
            ping.Execute(null);
            Assert.True(ping.PingResult);
            // The first device is closed before the counter's unit type changes and a second
            // device connects.
            _devices[0].Close();

            // With the counter reporting an ADR 3000, the ping of an ADR 3500 device must come
            // back false.
            _counter.UnitTypeCode = (int)UnitTypeDetails.Adr3000;
            var other = OpenDevice().GetTask<IPingTask>();
            other.Execute(null);
            Assert.False(other.PingResult);
        }
    }
}
