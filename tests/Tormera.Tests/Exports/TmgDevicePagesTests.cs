/*
 * The TMG pages of a device's settings: the station page shows the TMG station details stored for
 * the site, flags an edit as a change, stores it on commit and puts the stored details back on
 * revert (its lists read the station texts of the assembly's resources); the lane page does the
 * same for the TMG lane and records of one array, which the exports read. Each test has a site of
 * its own, so that the other exports' sites keep their details.
 */
using System;
using System.Linq;
using DorriVia;
using Tmg;
using Tmg.Controller;
using Tmg.ViewModel;
using Tormera.Common;
using Tormera.Common.Conditions;
using Tormera.Communications.Gui.Commands;
using Tormera.Tests.AdrFiles;
using Tormera.Tests.Core;
using Xunit;

namespace Tormera.Tests.Exports
{
    [Collection(CommonStartupCollection.Name)]
    public class TmgDevicePagesTests
    {
        public TmgDevicePagesTests(CommonStartupFixture fixture)
        {
            Assert.NotNull(fixture);
        }

        [Fact]
        public void TheStationPageShowsStoresAndRevertsTheSiteStationDetails()
        {
            var site = TmgSites.Store(AdrSamples.BinnedFile(new DateTime(2024, 3, 15), 1, site: "TMGSTATION"), "OR", "Lane County");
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

        [Fact]
        public void TheLanePageShowsAndStoresTheTmgLaneAndRecordsOfAnArray()
        {
            var site = TmgSites.Store(AdrSamples.BinnedFile(new DateTime(2024, 3, 15), 1, site: "TMGLANES"), "OR", "Lane County");
            var persistence = ObjectFactory.GetInstance<IDataPersistence>();
            var changes = new SimpleCondition(false);
            var page = new TmgArrayViewWpfController(site.Device, changes, new TmgArrayViewModel(), persistence) { ChannelNumber = 1 };
            var array = (TmgArrayViewModel)page.ViewDataContext;

            Assert.Equal(1, array.SelectedLane.Code);
            Assert.True(array.Weight);
            Assert.False(changes.Value);

            array.SelectedLane = array.Lanes.Single(l => l.Code == 3);
            array.Weight = false;
            Assert.True(changes.Value);
            page.Commit();

            Assert.False(changes.Value);
            var stored = site.TmgArrayInformation(persistence)[1];
            Assert.Equal(3, stored.Lane);
            Assert.False(stored.Weight);
            Assert.True(stored.Volume);

            array.Volume = false;
            page.Revert();
            Assert.True(array.Volume);
            Assert.False(changes.Value);
        }

        [Fact]
        public void TheStationPageKeepsTheThousandthsOfTheLocationPointTyped()
        {
            var site = TmgSites.Store(AdrSamples.BinnedFile(new DateTime(2024, 3, 15), 1, site: "TMGPOINT"), "OR", "Lane County");
            var page = new TmgStationController(ObjectFactory.GetInstance<IDataPersistence>(), new TmgStationViewModel(), new SimpleCondition(false)) { Site = site };
            var station = (TmgStationViewModel)page.DataContext;

            station.LrsLocationPointDisplay = 1.001.ToString("F3", System.Globalization.CultureInfo.CurrentCulture);

            Assert.Equal("00001001", station.LrsLocationPoint);
        }
    }
}
