/*
 * The TMG page of a device's settings: its controller shows the TMG station details stored for
 * the site, flags an edit as a change, stores it on commit and puts the stored details back on
 * revert. (The page's lists read the station texts of the assembly's resources.)
 */
using System.Linq;
using DorriVia;
using Tmg;
using Tmg.Controller;
using Tmg.ViewModel;
using Tormera.Common;
using Tormera.Common.Conditions;
using Tormera.Communications.Gui.Commands;
using Tormera.Tests.Core;
using Xunit;

namespace Tormera.Tests.Exports
{
    [Collection(CommonStartupCollection.Name)]
    public class TmgStationPageTests
    {
        public TmgStationPageTests(CommonStartupFixture fixture)
        {
            Assert.NotNull(fixture);
        }

        [Fact]
        public void TheStationPageShowsStoresAndRevertsTheSiteStationDetails()
        {
            var site = TmgSites.Store(ExportSamples.Morning(), "OR", "Lane County");
            var persistence = ObjectFactory.GetInstance<IDataPersistence>();
            var changes = new SimpleCondition(false);
            var page = new TmgStationController(persistence, new TmgStationViewModel(), changes) { Site = site };
            var station = (TmgStationViewModel)page.DataContext;

            Assert.Equal("123456", station.TmgStationIdentification);
            Assert.Equal("1R", station.FunctionalClassificationSelectedItem.Code);
            Assert.Equal("Interstate (rural)", station.FunctionalClassificationSelectedItem.Display);
            Assert.False(changes.Value);

            station.TmgLocationDescription = "By the river bridge";
            station.PrimaryPurposeSelectedItem = station.PrimaryPurposeItems.Single(p => p.Code == "P");
            Assert.True(changes.Value);
            page.Commit(new SiteCommitContext(persistence));

            Assert.False(changes.Value);
            var stored = site.TmgStationDetails(persistence);
            Assert.Equal("By the river bridge", stored.TmgLocationDescription);
            Assert.Equal('P', stored.PrimaryPurpose);

            station.TmgLocationDescription = "Somewhere else";
            Assert.True(changes.Value);
            page.Revert();
            Assert.Equal("By the river bridge", station.TmgLocationDescription);
            Assert.False(changes.Value);
        }
    }
}
