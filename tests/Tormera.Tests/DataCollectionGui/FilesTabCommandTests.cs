/*
 * The files tab of the data-collection add-in (Tormera.Devices.DataCollectionGui): marking the chosen files of the counter as
 * not new, and again as new, with the commands resolved from a container built from the add-in's
 * registry (and the front end's main progress, which the WPF start-up registers), against the
 * stand-in ADR counter (stubs/AdrCounter) through a TCP channel, the connection open as the site
 * explorer leaves it.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using AdrCounterStandIn;
using StructureMap;
using Tormera.Common;
using Tormera.Common.Gui.ViewModel;
using Tormera.Communications;
using Tormera.Devices.DataCollection.ADR;
using Tormera.Devices.DataCollection.Common;
using Tormera.Devices.DataCollection.Tasks;
using Tormera.Devices.DataCollectionGui.Commands;
using Tormera.Devices.DataCollectionGui.Registration;
using Tormera.Tests.AdrFiles;
using Tormera.Tests.Core;
using Xunit;

namespace Tormera.Tests.DataCollectionGui
{
    [Collection(CommonStartupCollection.Name)]
    public sealed class FilesTabCommandTests : IDisposable
    {
        /// <summary>
        /// The counter's directory listing gives each entry without its extension, so ChosenFiles
        /// matches this name with the extension taken off ("site1").
        /// </summary>
        private const string PvrFile = "site1.pvr";

        /// <summary>
        /// xUnit builds a new instance of the class for each test, so each test gets its own
        /// freshly created folder, and Dispose deletes it.
        /// </summary>
        private readonly string _folder = Directory.CreateTempSubdirectory("datacollectiongui-files-").FullName;
        private readonly AdrCounter _counter;
        private readonly Container _container;
        /// <summary>
        /// Stays null until ChosenFiles opens a device, which is why Dispose closes it through ?.
        /// </summary>
        private IDevice _device;

        public FilesTabCommandTests(CommonStartupFixture startup)
        {
            Assert.NotNull(startup);
            // The counter is given this folder, and the listing in ChosenFiles expects this PVR
            // file to appear in it.
            File.Copy(AdrSamples.Path("site1.pvr"), Path.Combine(_folder, PvrFile));
            File.Copy(AdrSamples.Path("site1.stp"), Path.Combine(_folder, "counter.stp"));
            _counter = new AdrCounter(_folder);
            // Must be started before ChosenFiles reads _counter.Port and connects to it.
            _counter.Start();
            _container = new Container(c =>
            {
                c.AddRegistry<DataCollectionGuiRegistry>();
                // Registers the main progress under the name "MainProgress", as the WPF start-up
                // would, so that the commands can be built from this container alone.
                c.For<DualProgressWithCancelViewModel>().Add(new DualProgressWithCancelViewModel()).Named("MainProgress");
            });
        }

        /// <summary>
        /// The connection is closed before the counter it talks to is disposed, and the folder is
        /// deleted only after the counter serving it is gone; the recursive delete also removes the
        /// copied files.
        /// </summary>
        public void Dispose()
        {
            _device?.Close();
            _container.Dispose();
            _counter.Dispose();
            Directory.Delete(_folder, true);
        }

        [Fact]
        public async Task MarkingTheChosenFilesAsNotNewAndAgainAsNewChangesTheirAttributeOnTheCounter()
        {
            var parameters = ChosenFiles(PvrFile);
            var markNotNew = _container.GetInstance<MarkAsNotNewCommand>();
            var markNew = _container.GetInstance<MarkAsNewCommand>();
            // A freshly listed file is new, so only marking it as not new is offered at first.
            Assert.False(markNew.CanExecute(parameters));
            Assert.True(markNotNew.CanExecute(parameters));

            await markNotNew.ExecuteAsync(parameters);
            // Marking as not new clears the counter's New bit and leaves Deletable set.
            Assert.Equal(AdrCounter.Deletable, _counter.Attributes(PvrFile));
            // The command also updates the IsNew flag of the listed entry, which is what lets
            // markNew's CanExecute turn true below.
            Assert.False(parameters.Files.Single().IsNew);

            Assert.True(markNew.CanExecute(parameters));
            await markNew.ExecuteAsync(parameters);
            // Marking as new sets New again and keeps Deletable, so the bit is added, not written
            // over the whole attribute value.
            Assert.Equal(AdrCounter.Deletable | AdrCounter.New, _counter.Attributes(PvrFile));
            Assert.True(parameters.Files.Single().IsNew);
        }

        private RetrieveFilesCommandParameters ChosenFiles(string fileName)
        {
            // The device is stored in the field before Open so that Dispose closes it even if a
            // later assert fails.
            _device = ObjectFactory.GetInstance<AvailableDeviceTypes>().CreateDevice(nameof(AdrDevice));
            _device.Channel = new TcpChannel();
            _device.ConnectionParameters = "Host:127.0.0.1;Port:" + _counter.Port;
            Assert.True(_device.Open(new CommunicationsConnectionContext()));

            var entries = new List<IDirectoryEntryEventArgs>();
            var list = _device.GetTask<IDirectoryListTask>();
            list.SelectedFileTypes = FileTypeFlag.AllFiles;
            // Old, New and Current are all requested so the file is listed whatever mark it
            // carries.
            list.SelectedFileAttributes = FileAttributeFlag.Old | FileAttributeFlag.New | FileAttributeFlag.Current;
            // The handler is attached before Execute; the entries are read right after Execute
            // returns, so they must all have been raised by then.
            list.OnDirectoryEntry += (s, e) => entries.Add(e);
            list.Execute(null);

            var parameters = new RetrieveFilesCommandParameters { Device = _device, Progress = new DualProgressWithCancelViewModel() };
            // Single throws if the listing holds no entry with this name, or more than one.
            parameters.Files.Add(entries.Single(e => e.FileName == Path.GetFileNameWithoutExtension(fileName)));
            return parameters;
        }
    }
}
