/*
 * Runs the explorer's filter classes against the shared settings database. Clauses come from the
 * add-filter dialog's view model. FiltersChangeManager stores and restores them in a property
 * context of the test's own and narrows a site's studies, and site clauses narrow the site
 * repository's query. Other tests store sites in the same database, so every site check keeps only
 * names with the test's own prefix.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DorriVia;
using Tormera.Common;
using Tormera.Common.Services;
using Tormera.Communications;
using Tormera.Devices.DataCollection.ADR.Binned;
using Tormera.Tests.Core;
using Tormera.Viper.DataExplorer.Enum;
using Tormera.Viper.DataExplorer.Models;
using Tormera.Viper.DataExplorer.Models.Filters;
using Tormera.Viper.DataExplorer.ViewModel;
using Xunit;

namespace Tormera.Tests.DataExplorer
{
    /// <summary>
    /// The explorer's filters: clauses made as the add-filter dialog makes them, kept in the
    /// "Filters" context as JSON when they are to persist, and applied to the stored sites and
    /// studies as the site and study lists apply them.
    /// </summary>
    [Collection(CommonStartupCollection.Name)]
    public class FilterTests
    {
        private readonly IDataPersistence _persistence = ObjectFactory.GetInstance<IDataPersistence>();

        private static IContext NewFiltersContext()
        {
            // A new GUID in "N" form (32 hex digits, no hyphens) gives each call a context name of
            // its own, so filters stored by one test are never read back by another that shares
            // the property service.
            return new PropertyServiceContext(ObjectFactory.GetInstance<IPropertyService>(), "Filters" + Guid.NewGuid().ToString("N"));
        }

        private static IFilterBase NewClause(FilterType type)
        {
            // The dialog is given no used types, so every type is allowed; setting FilterType and
            // reading NewFilterClause yields the clause class for that type, which callers cast
            // to.
            return new AddNewFilterClauseViewModel(Array.Empty<FilterType>()) { FilterType = type }.NewFilterClause;
        }

        /// <summary>The sites of the test (named by prefix) that the clause lets through, as the site list applies it.</summary>
        private static IEnumerable<string> SitesMatching(IFilterBase clause, string prefix)
        {
            var sites = ObjectFactory.GetInstance<ISiteRepository>().QuerySites(q => ((ISiteQuery)clause).Apply(q));
            // Ordinal prefix matching drops sites stored by other tests, and sorting makes the
            // result comparable with an ordered array.
            return sites.Select(s => s.DeviceDetail.Name).Where(n => n.StartsWith(prefix, StringComparison.Ordinal)).OrderBy(n => n);
        }

        [Fact]
        public void PersistedFiltersAreRestoredAndLimitTheStudiesOfASite()
        {
            var site = ExplorerData.StoreSite(_persistence, "FilterStudies");
            var processed = ExplorerData.StoreStudy(_persistence, site, "a.bin", processedUtc: DateTime.UtcNow);
            ExplorerData.StoreStudy(_persistence, site, "b.bin");
            var context = NewFiltersContext();
            var clause = (ProcessedStateFilterClause)NewClause(FilterType.ProcessedStatus);
            clause.Processed = true;
            clause.NotProcessed = false;

            // Persistence is switched on before the clauses are assigned; the second manager,
            // built on the same context, has only what this assignment stored to restore from.
            var first = new FiltersChangeManager(_persistence, context) { FiltersPersistAcrossSessions = true };
            first.FilterClauses = new List<IFilterBase> { clause };
            var restored = new FiltersChangeManager(_persistence, context);

            Assert.Equal(new IFilterBase[] { clause }, restored.FilterClauses);
            // Of the two studies only the one with a ProcessedUtc passes a clause that accepts
            // processed and rejects unprocessed studies, while AllStudiesForSite ignores the
            // clauses and still returns both.
            Assert.Equal(new[] { processed.Id }, restored.StudiesForSite(site.Id).Select(s => s.Id));
            Assert.Equal(2, restored.AllStudiesForSite(site.Id).Count());
        }

        [Fact]
        public void DataTypeClauseLimitsStudiesToThoseHoldingEveryCheckedKind()
        {
            var site = ExplorerData.StoreSite(_persistence, "FilterDataType");
            // With Class and Speed both checked, the study binned with Class and Speed passes and
            // the one with Class alone does not: every checked kind must be present.
            var both = ExplorerData.StoreStudy(_persistence, site, "a.bin", bin: BinnedStudyHeadingFlags.Class | BinnedStudyHeadingFlags.Speed);
            ExplorerData.StoreStudy(_persistence, site, "b.bin", bin: BinnedStudyHeadingFlags.Class);
            var dataType = (DataTypeFilterClause)NewClause(FilterType.StudyDataType);
            dataType.Class = true;
            dataType.Speed = true;

            var manager = new FiltersChangeManager(_persistence, NewFiltersContext()) { FilterClauses = new List<IFilterBase> { dataType } };

            Assert.Equal(new[] { both.Id }, manager.StudiesForSite(site.Id).Select(s => s.Id));
        }

        [Fact]
        public void FiltersAreNotKeptWhenTheyAreNotToPersist()
        {
            var context = NewFiltersContext();
            var manager = new FiltersChangeManager(_persistence, context);
            // FiltersPersistAcrossSessions keeps its default here, and a new manager on the same
            // context restores nothing.
            manager.FilterClauses = new List<IFilterBase> { NewClause(FilterType.City) };

            Assert.Empty(new FiltersChangeManager(_persistence, context).FilterClauses);
        }

        [Fact]
        public void StoredFiltersNamingOtherTypesAreNotRestored()
        {
            var context = NewFiltersContext();
            // The persist flag is stored as the string "True", so the manager tries to restore;
            // the stored entry names a type that is no filter clause, so nothing comes back and
            // the stored count is zero.
            context.SetValue(FiltersChangeManager.PersistFilterSettingName, "True");
            context.SetValue(FiltersChangeManager.StoredFilterSettingName,
                "[{\"$type\":\"System.IO.DirectoryInfo, System.Private.CoreLib\",\"OriginalPath\":\"x\"}]");

            var manager = new FiltersChangeManager(_persistence, context);

            Assert.Empty(manager.FilterClauses);
            Assert.Equal(0, manager.GetStoredFiltersCounter());
        }

        [Fact]
        public void StringClausesSelectSitesByCriteria()
        {
            ExplorerData.StoreSite(_persistence, "CitySpringfield", city: "Springfield");
            ExplorerData.StoreSite(_persistence, "CityFieldston", city: "Fieldston");
            ExplorerData.StoreSite(_persistence, "CityNone", city: "  ");
            var city = (StringFilterClauseBase)NewClause(FilterType.City);

            // With no criteria set, matching is by substring: "ngfie" lies inside Springfield but
            // not Fieldston. StartsWith "Field" then picks Fieldston only, and IsNullOrEmpty picks
            // the city of two spaces.
            city.Value = "ngfie";
            Assert.Equal(new[] { "CitySpringfield" }, SitesMatching(city, "City"));

            city.FilterCriteria = FilterCriteria.StartsWith;
            city.Value = "Field";
            Assert.Equal(new[] { "CityFieldston" }, SitesMatching(city, "City"));

            city.FilterCriteria = FilterCriteria.IsNullOrEmpty;
            Assert.Equal(new[] { "CityNone" }, SitesMatching(city, "City"));
        }

        [Fact]
        public void SiteTypeAndCustomFieldClausesSelectSites()
        {
            ExplorerData.StoreSite(_persistence, "TypePortable", type: StationType.Portable, custom2: "North");
            ExplorerData.StoreSite(_persistence, "TypePermanent");

            var siteType = (SiteTypeFilterClause)NewClause(FilterType.SiteType);
            // Unchecking Permanent excludes TypePermanent, which was stored with the default
            // Permanent type.
            siteType.Permanent = false;
            Assert.Equal(new[] { "TypePortable" }, SitesMatching(siteType, "Type"));

            var custom = (CustomFieldFilterClauseBase)NewClause(FilterType.Custom2);
            custom.Value = "North";
            Assert.Equal(new[] { "TypePortable" }, SitesMatching(custom, "Type"));
        }

        [Fact]
        public void ClausesAreValidOnlyWithUsableOptions()
        {
            var city = (StringFilterClauseBase)NewClause(FilterType.City);
            var fileType = NewClause(FilterType.FileType);
            var clauses = new FilterBaseCollection(new[] { city, fileType });

            // A city clause with no value and a file-type clause with no kind checked make the
            // collection invalid. Once a value and Binned are set it is valid, and clones listed
            // in reverse order still count as equivalent.
            Assert.False(clauses.AllClausesValid);
            city.Value = "Austin";
            ((FileTypeFilterClause)fileType).Binned = true;
            Assert.True(clauses.AllClausesValid);
            Assert.True(clauses.IsEquivalentTo(new FilterBaseCollection(new[] { fileType.GetClone(), city.GetClone() })));
        }

        [Fact]
        public void TheAddFilterDialogOffersOnlyTypesNotYetUsed()
        {
            // Name and City are passed as already used, so the offer leaves them out and holds two
            // types fewer than the enum; the first remaining type, SiteID, is preselected.
            var dialog = new AddNewFilterClauseViewModel(new[] { FilterType.Name, FilterType.City });

            Assert.DoesNotContain(dialog.AvailableFilterTypes, o => o.Value == FilterType.Name || o.Value == FilterType.City);
            Assert.Equal(Enum.GetValues<FilterType>().Length - 2, dialog.AvailableFilterTypes.Count);
            Assert.Equal(FilterType.SiteID, dialog.FilterType);
            Assert.Equal("Site ID", dialog.AvailableFilterTypes[0].Text);
        }
    }
}
