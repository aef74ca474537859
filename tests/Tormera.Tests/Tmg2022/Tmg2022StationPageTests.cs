/*
 * The TMG 2022 station page: the 2013 station page (whose station identification is the legacy
 * one) with the TMG 2022 station identification that the 2022 records carry, shown, flagged as a
 * change when edited and stored on commit.
 */
using System;
using DorriVia;
using Tmg;
using Tmg.Revision2022;
using Tormera.Common;
using Tormera.Common.Conditions;
using Tormera.Communications.Gui.Commands;
using Tormera.Tests.AdrFiles;
using Tormera.Tests.Core;
using Tormera.Tests.Exports;
using Xunit;

namespace Tormera.Tests.Tmg2022
{
    /// <summary>
    /// Drives a Tmg2022StationController over a stored test site: the controller fills its view
    /// model from the site's TMG details, reports edits through the SimpleCondition it is given,
    /// and on Commit writes the view model back through persistence and resets that condition.
    /// </summary>
    [Collection(CommonStartupCollection.Name)]
    public class Tmg2022StationPageTests
    {
        public Tmg2022StationPageTests(CommonStartupFixture fixture)
        {
            Assert.NotNull(fixture);
        }

        [Fact]
        public void TheStationPageShowsAndStoresThe2022StationIdentificationBesideTheLegacyOne()
        {
            var site = TmgSites.Store(AdrSamples.BinnedFile(new DateTime(2024, 3, 15), 1, site: "TMG2022PAGE"), "OR", "Lane County");
            var persistence = ObjectFactory.GetInstance<IDataPersistence>();
            // Starts false so the assertions can show that loading the site leaves it unset and
            // only the edit sets it.
            var changes = new SimpleCondition(false);
            var page = new Tmg2022StationController(persistence, new Tmg2022StationViewModel(), changes) { Site = site };
            var station = (Tmg2022StationViewModel)page.DataContext;

            Assert.Equal("123456", station.TmgStationIdentification);
            Assert.Null(station.Tmg2022StationIdentification);
            Assert.False(changes.Value);

            station.Tmg2022StationIdentification = "ORX001";
            Assert.True(changes.Value);
            page.Commit(new SiteCommitContext(persistence));

            Assert.False(changes.Value);
            // Reads back through persistence, not the view model, so the checks see what Commit
            // wrote: the 2022 value as the stored identification, with the earlier one kept as the
            // legacy identification.
            var stored = site.TmgStationDetails(persistence);
            Assert.Equal("ORX001", stored.TmgStationIdentification);
            Assert.Equal("123456", stored.LegacyTmgStationIdentification);
        }
    }
}
