/*
 * The site explorer's connection commands as the container the start-up builds gives them, on a
 * site stored in the settings database whose counter is the stand-in ADR counter
 * (stubs/AdrCounter) behind a TCP channel, the explorer's view model made as its add-in makes it.
 * The close command is offered while the site's link is open and not once it is closed.
 *
 * Not run here, their paths touching WPF: closing itself (it clears the explorer's vehicle
 * monitor, a view model holding Visibility fields, before it stores the poll), opening the
 * connection (its work, on the thread pool, holds the failure message boxes), retrieving the
 * configuration (its completion goes through WpfHelper and reads the selected sites; selecting a
 * site makes the explorer read its Visibility), sending the configuration (Tormera.Communications.Gui's
 * InteractiveSendBasicCurrentConfiguration asks through a message box first), downloading all or
 * new files (each listed entry is added through ApplicationThreadHelper, the dispatcher),
 * resetting the connection state (a message box) and the failure counts (the selected sites).
 */
using System;
using System.IO;
using AdrCounterStandIn;
using DorriVia;
using Tormera.Common;
using Tormera.Common.Gui.ViewModel;
using Tormera.Common.Services;
using Tormera.Communications;
using Tormera.Communications.DataModel;
using Tormera.Devices.DataCollection.ADR;
using Tormera.Devices.DataCollectionGui.Commands;
using Tormera.Devices.DataCollectionGui.ViewModel;
using Tormera.Tests.Core;
using Xunit;

namespace Tormera.Tests.SiteExplorer
{
    [Collection(CommonStartupCollection.Name)]
    public sealed class SiteExplorerCommandTests : IDisposable
    {
        private readonly string _folder = Directory.CreateTempSubdirectory("explorer-").FullName;
        private readonly AdrCounter _counter;

        public SiteExplorerCommandTests(CommonStartupFixture startup)
        {
            Assert.NotNull(startup);
            _counter = new AdrCounter(_folder);
            _counter.Start();
        }

        public void Dispose()
        {
            _counter.Dispose();
            Directory.Delete(_folder, true);
        }

        [Fact]
        public void TheCloseCommandIsOfferedWhileTheSitesLinkIsOpenAndNotOnceItIsClosed()
        {
            var persistence = ObjectFactory.GetInstance<IDataPersistence>();
            Assert.True(persistence.Save(new Site
            {
                DeviceDetail = new DeviceDetail
                {
                    Name = "Explorer site", SiteId = "000000000041", StationNumber = "000000000041", Type = nameof(AdrDevice),
                    ConnectionParameters = "Host:127.0.0.1;Port:" + _counter.Port,
                },
            }));
            var site = ObjectFactory.GetInstance<ISiteRepository>().GetSiteByName("Explorer site");
            var explorer = new SiteExplorerViewModel(new DualProgressWithCancelViewModel(), ObjectFactory.GetInstance<IPropertyService>(), null);
            explorer.CurrentSelectedSite = explorer.SitesSelectable.Add(site, false, false).Item;
            var close = ObjectFactory.GetInstance<CloseSiteConnectionCommand>();

            // The link as the open command leaves it: the site's device opened on its channel.
            site.Device.Channel = new TcpChannel();
            Assert.True(site.Device.Open(new CommunicationsConnectionContext()));
            Assert.Equal(ChannelState.Open, site.Device.ConnectionState);
            Assert.True(close.CanExecute(explorer));

            site.Device.Close();
            Assert.False(close.CanExecute(explorer));
        }
    }
}
