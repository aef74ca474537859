/*
 * Exercises the import command against real ADR 6000 sample files. xUnit builds a new instance for
 * each test, so the constructor copies the samples into a fresh temp folder and Dispose deletes
 * it. Each test runs ImportFilesCommand on parameters that list files in that folder. It then
 * reads the outcome back through SiteRepository and IDataPersistence, and checks the copies stored
 * under the fixture's settings folder. The modified downloads use their own station numbers, which
 * keeps their sites apart from those of other tests that share the start-up collection's database.
 */
using System;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using DorriVia;
using Tormera.Common;
using Tormera.Communications;
using Tormera.Devices.DataCollection.ADR6000;
using Tormera.Devices.DataCollection.Commands;
using Tormera.Devices.DataCollection.DataModel;
using Tormera.Tests.Core;
using Xunit;

namespace Tormera.Tests.Import
{
    /// <summary>
    /// Importing files downloaded from an ADR 6000 into the settings database through the
    /// application's import command. The samples in Data are the ADR data-file samples (AdrFiles/Data)
    /// with the header of an ADR 6000 (firmware 6.04, site 0000000SITE6): two binned files of one
    /// study each and a per-vehicle file.
    /// </summary>
    [Collection(CommonStartupCollection.Name)]
    public sealed class ImportFilesTests : IDisposable
    {
        private const string SiteId = "0000000SITE6";
        private const string Station = "000000000001";

        private static readonly string[] Samples = { "site6_morning.bin", "site6_noon.bin", "site6.pvr" };

        private readonly CommonStartupFixture _fixture;
        /// <summary>
        /// The Guid in "N" format makes the folder name unique for each test instance, so one
        /// test's copies never meet another's.
        /// </summary>
        private readonly string _downloads = Path.Combine(Path.GetTempPath(), "ImportFilesTests-" + Guid.NewGuid().ToString("N"));

        public ImportFilesTests(CommonStartupFixture fixture)
        {
            _fixture = fixture;
            Directory.CreateDirectory(_downloads);
            foreach (var sample in Samples)
            {
                // File.Copy without overwrite would throw on an existing target, which cannot
                // happen in a folder that was just created.
                File.Copy(Sample(sample), Path.Combine(_downloads, sample));
            }
        }

        public void Dispose()
        {
            // The recursive delete also removes the station files that MorningFileOfStation writes
            // into the folder.
            Directory.Delete(_downloads, true);
        }

        /// <summary>
        /// CallerFilePath is filled in at compile time, so the samples are read from the Data
        /// folder beside this source file rather than from the build output.
        /// </summary>
        private static string Sample(string name, [CallerFilePath] string thisFile = null)
            => Path.Combine(Path.GetDirectoryName(thisFile), "Data", name);

        /// <summary>
        /// A new parameters object on each call gives every ExecuteAsync a fresh file list, even
        /// when the same files are imported twice.
        /// </summary>
        private ImportFilesCommandParameters AllDownloads()
        {
            var parameters = new ImportFilesCommandParameters();
            foreach (var sample in Samples)
            {
                parameters.Files.Add(Path.Combine(_downloads, sample));
            }

            return parameters;
        }

        [Fact]
        public async Task ImportCreatesTheSiteAndItsStudiesOnlyOnce()
        {
            var command = ObjectFactory.GetInstance<ImportFilesCommand>();
            var persistence = ObjectFactory.GetInstance<IDataPersistence>();

            await command.ExecuteAsync(AllDownloads());

            var site = ObjectFactory.GetInstance<SiteRepository>().GetSiteFor(SiteId, Station);
            Assert.NotNull(site);
            Assert.IsType<Adr6000Device>(site.Device);
            var studies = persistence.Query<ImportedStudy>(q => q.Where(s => s.SiteId == site.Id)).ToList();
            // There is one study for each of the three files, and the two binned studies share a
            // single BinnedStudyDetail record.
            Assert.Equal(3, studies.Count);
            Assert.Equal(2, studies.Count(s => s.BinnedStudyDetail != null));
            Assert.Single(studies.Select(s => s.BinnedStudyDetail).Where(d => d != null).Select(d => d.Id).Distinct());
            Assert.Equal(3, site.DeviceDetail.PendingStudyCount);
            var siteFolder = Path.Combine(_fixture.SettingsFolder, SiteId + "-" + Station, "202403");
            Assert.True(File.Exists(Path.Combine(siteFolder, "03151000.bin")));
            Assert.True(File.Exists(Path.Combine(siteFolder, "03151100.bin")));
            Assert.True(File.Exists(Path.Combine(siteFolder, "03151000.pvr")));

            // The same three files are imported a second time to check that nothing is duplicated.
            await command.ExecuteAsync(AllDownloads());

            // The site is fetched again because the earlier instance holds the counts from before
            // the second import.
            site = ObjectFactory.GetInstance<SiteRepository>().GetSiteFor(SiteId, Station);
            Assert.Single(ObjectFactory.GetInstance<SiteRepository>().GetAllSites(), s => s.DeviceDetail.SiteId == SiteId);
            Assert.Equal(3, persistence.Query<ImportedStudy>(q => q.Where(s => s.SiteId == site.Id)).Count());
            Assert.Equal(3, site.DeviceDetail.PendingStudyCount);
        }

        /// <summary>
        /// A downloaded copy of the morning binned file for a station of its own (the last digit of the
        /// station number given), optionally with the finish time stamp of a file whose study still runs.
        /// </summary>
        private ImportFilesCommandParameters MorningFileOfStation(char lastDigit, bool withoutFinish)
        {
            var data = File.ReadAllBytes(Sample("site6_morning.bin"));
            // The character is stored as its single byte, so '2' yields station "000000000002", as
            // the test below queries.
            data[39] = (byte)lastDigit;
            if (withoutFinish)
            {
                // Six bytes starting at offset 9 are overwritten with 0xFF.
                Array.Fill(data, (byte)0xFF, 9, 6);
            }

            // Naming the file after the station keeps the downloads of different tests from
            // overwriting each other.
            var file = Path.Combine(_downloads, "station" + lastDigit + ".bin");
            File.WriteAllBytes(file, data);
            var parameters = new ImportFilesCommandParameters();
            parameters.Files.Add(file);
            return parameters;
        }

        [Fact]
        public async Task ReimportingAFileWithoutFinishTimeKeepsItsValidation()
        {
            var command = ObjectFactory.GetInstance<ImportFilesCommand>();
            var persistence = ObjectFactory.GetInstance<IDataPersistence>();
            var download = MorningFileOfStation('2', true);
            await command.ExecuteAsync(download);
            var site = ObjectFactory.GetInstance<SiteRepository>().GetSiteFor(SiteId, "000000000002");
            var study = persistence.Query<ImportedStudy>(q => q.Where(s => s.SiteId == site.Id)).Single();
            // The validation is done by hand: the study is marked good and the counts are moved
            // from pending to validated.
            study.ValidationState = StudyValidationState.ValidatedGood;
            Assert.True(persistence.Store(study));
            site.DeviceDetail.PendingStudyCount = 0;
            site.DeviceDetail.ValidatedStudyCount = 1;
            Assert.True(persistence.Store(site.DeviceDetail));

            // Re-importing must neither reset the study's validation nor add it back as pending.
            await command.ExecuteAsync(download);

            site = ObjectFactory.GetInstance<SiteRepository>().GetSiteFor(SiteId, "000000000002");
            Assert.Equal(1, site.DeviceDetail.ValidatedStudyCount);
            Assert.Equal(0, site.DeviceDetail.PendingStudyCount);
        }

        [Fact]
        public async Task ReimportingAStoredFileWithMoveKeepsItInTheDataFolder()
        {
            var command = ObjectFactory.GetInstance<ImportFilesCommand>();
            await command.ExecuteAsync(MorningFileOfStation('3', false));
            // This is where the first import stored the file, under the site folder of station 3.
            var stored = Path.Combine(_fixture.SettingsFolder, SiteId + "-000000000003", "202403", "03151000.bin");
            // Moving the stored file onto itself must leave it in place, as the assertion below
            // checks.
            var again = new ImportFilesCommandParameters { MoveOnCompletion = true };
            again.Files.Add(stored);

            await command.ExecuteAsync(again);

            Assert.True(File.Exists(stored));
        }
    }
}
