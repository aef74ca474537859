/*
 * Runs RemoveStudiesProcessViewModel against the shared database and the file system. Each test
 * stores a site with two studies read from one data file and builds the study rows for them. It
 * runs the removal with or without archiving, then checks the studies left for the site and where
 * the file ended up. The archive folder belongs to one test instance and is deleted afterwards.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using DataCollection.Reporting.Abstractions;
using DorriVia;
using Tormera.Common;
using Tormera.Common.Services;
using Tormera.Communications;
using Tormera.Devices.DataCollection.ADR.PVR;
using Tormera.Devices.DataCollection.DataModel;
using Tormera.Tests.Core;
using Tormera.Viper.DataExplorer.Common;
using Tormera.Viper.DataExplorer.ViewModel;
using Xunit;

namespace Tormera.Tests.DataExplorer
{
    /// <summary>
    /// Removing studies chosen in the study list, as the archive-selection command runs it: the
    /// rows go, and a file no remaining study uses is archived under the naming expression or
    /// deleted.
    /// </summary>
    [Collection(CommonStartupCollection.Name)]
    public sealed class RemoveStudiesTests : IDisposable
    {
        private readonly IDataPersistence _persistence = ObjectFactory.GetInstance<IDataPersistence>();
        /// <summary>
        /// A new GUID per instance keeps the archive folders of different tests apart; xUnit builds
        /// an instance for each test and calls Dispose after it.
        /// </summary>
        private readonly string _archive = Path.Combine(Path.GetTempPath(), "ExplorerArchive-" + Guid.NewGuid().ToString("N"));

        public void Dispose()
        {
            // Only archiving creates the folder, and Directory.Delete on a missing folder would
            // throw.
            if (Directory.Exists(_archive))
            {
                Directory.Delete(_archive, true);
            }
        }

        private (Site Site, List<StudyEntryViewModel> Entries, string File) SiteWithTwoStudiesInOneFile(string name)
        {
            var site = ExplorerData.StoreSite(_persistence, name);
            // The site's data folder is resolved to an absolute path under ProgramData and created
            // so the data file can be written into it.
            string dataFolder = new FileUtility().GetAbsolutePath(site.LocalDataManager.DataFolder, StandardFolder.ProgramData);
            Directory.CreateDirectory(dataFolder);
            string file = Path.Combine(dataFolder, "03051200.bin");
            File.WriteAllText(file, "study data");
            // Both studies name the same file, with indexes 0 and 1, so the file stays in use
            // until both are removed.
            var entries = new[] { 0, 1 }
                .Select(i => ExplorerData.StoreStudy(_persistence, site, "03051200.bin", studyIndex: i))
                .Select(s => new StudyEntryViewModel(site, new PvrStudySummary(s.Id, PvrVehicleDetailFlags.None, file)) { StartDate = s.DeviceLocalStart })
                .ToList();
            return (site, entries, file);
        }

        private RemoveStudiesProcessViewModel Removal(IEnumerable<StudyEntryViewModel> selected, bool archive)
        {
            // A fresh in-memory property service with the defaults supplies the default naming
            // expression.
            var properties = new InMemoryPropertyService().InitializedWith(new PropertyDefaults());
            return new RemoveStudiesProcessViewModel(_persistence, properties)
            {
                SelectedStudiesList = selected.ToList(),
                FileName = properties.GetValue<string>(DataExplorerPropertyKey.DataExplorerNamingExpression),
                RemovalFolder = _archive,
                Archive = archive,
            };
        }

        private int StudiesOf(Site site) => _persistence.Query<ImportedStudy>(q => q.Where(s => s.SiteId == site.Id)).Count();

        [Fact]
        public async Task ArchivingTheLastStudiesOfAFileMovesItUnderTheNamingExpression()
        {
            var (site, entries, file) = SiteWithTwoStudiesInOneFile("RemoveArchive");
            var removal = Removal(entries, archive: true);

            await removal.StudiesRemovalProcess();

            Assert.True(removal.ProcessFinished);
            Assert.Equal(0, StudiesOf(site));
            Assert.False(File.Exists(file));
            // The station number every stored site gets follows the site name, giving
            // RemoveArchive_000000000001, and the file keeps its own name one folder further down.
            Assert.True(File.Exists(Path.Combine(_archive, "RemoveArchive_000000000001", "202403", "03051200.bin")));
        }

        [Fact]
        public async Task AFileStillUsedByAStudyIsKept()
        {
            var (site, entries, file) = SiteWithTwoStudiesInOneFile("RemoveOne");

            // Only the first study is removed, so the second still uses the file and the file
            // stays.
            await Removal(entries.Take(1), archive: false).StudiesRemovalProcess();

            Assert.Equal(1, StudiesOf(site));
            Assert.True(File.Exists(file));
        }

        [Fact]
        public async Task RemovingWithoutArchiveDeletesTheUnusedFile()
        {
            var (site, entries, file) = SiteWithTwoStudiesInOneFile("RemoveDelete");

            await Removal(entries, archive: false).StudiesRemovalProcess();

            Assert.Equal(0, StudiesOf(site));
            Assert.False(File.Exists(file));
            // Without archiving the file is deleted and the archive folder is never created.
            Assert.False(Directory.Exists(_archive));
        }
    }
}
