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
        private readonly string _downloads = Path.Combine(Path.GetTempPath(), "ImportFilesTests-" + Guid.NewGuid().ToString("N"));

        public ImportFilesTests(CommonStartupFixture fixture)
        {
            _fixture = fixture;
            Directory.CreateDirectory(_downloads);
            foreach (var sample in Samples)
            {
                File.Copy(Sample(sample), Path.Combine(_downloads, sample));
            }
        }

        public void Dispose()
        {
            Directory.Delete(_downloads, true);
        }

        private static string Sample(string name, [CallerFilePath] string thisFile = null)
            => Path.Combine(Path.GetDirectoryName(thisFile), "Data", name);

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
            Assert.Equal(3, studies.Count);
            Assert.Equal(2, studies.Count(s => s.BinnedStudyDetail != null));
            Assert.Single(studies.Select(s => s.BinnedStudyDetail).Where(d => d != null).Select(d => d.Id).Distinct());
            Assert.Equal(3, site.DeviceDetail.PendingStudyCount);
            var siteFolder = Path.Combine(_fixture.SettingsFolder, SiteId + "-" + Station, "202403");
            Assert.True(File.Exists(Path.Combine(siteFolder, "03151000.bin")));
            Assert.True(File.Exists(Path.Combine(siteFolder, "03151100.bin")));
            Assert.True(File.Exists(Path.Combine(siteFolder, "03151000.pvr")));

            await command.ExecuteAsync(AllDownloads());

            site = ObjectFactory.GetInstance<SiteRepository>().GetSiteFor(SiteId, Station);
            Assert.Single(ObjectFactory.GetInstance<SiteRepository>().GetAllSites(), s => s.DeviceDetail.SiteId == SiteId);
            Assert.Equal(3, persistence.Query<ImportedStudy>(q => q.Where(s => s.SiteId == site.Id)).Count());
            Assert.Equal(3, site.DeviceDetail.PendingStudyCount);
        }
    }
}
