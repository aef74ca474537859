/*
 * The commands on data files: read-file puts a data file into the command line's context, and the
 * next command (write-xml) writes its data; write-prn writes the ADR binned files named (or
 * matched by a pattern) as PRN files named after site, station and start. They write under the
 * working folder, so these tests run alone.
 */
using System;
using System.Data;
using System.IO;
using Tormera.Tests.AdrFiles;
using Tormera.Tests.Core;
using Xunit;
using static Tormera.Tests.CommandLine.CommandLineRunner;

namespace Tormera.Tests.CommandLine
{
    /// <summary>
    /// Parallel runs are turned off for this collection because its tests change
    /// Environment.CurrentDirectory, which applies to the whole process. The collection uses the
    /// same start-up fixture type as the others.
    /// </summary>
    [CollectionDefinition(Name, DisableParallelization = true)]
    public class WorkingFolderCollection : ICollectionFixture<CommonStartupFixture>
    {
        public const string Name = "Command line in a working folder";
    }

    [Collection(WorkingFolderCollection.Name)]
    public sealed class DataFileCommandTests : IDisposable
    {
        /// <summary>
        /// Saved at construction so that Dispose can restore the earlier folder before deleting
        /// this one; Windows will not delete a folder that is the current directory.
        /// </summary>
        private readonly string _previousFolder = Environment.CurrentDirectory;
        private readonly string _folder = Path.Combine(Path.GetTempPath(), "TormeraWorkingFolder-" + Guid.NewGuid().ToString("N"));

        public DataFileCommandTests()
        {
            Directory.CreateDirectory(_folder);
            Environment.CurrentDirectory = _folder;
        }

        public void Dispose()
        {
            Environment.CurrentDirectory = _previousFolder;
            Directory.Delete(_folder, true);
        }

        [Fact]
        public void WriteXmlWritesTheDataOfTheFileRead()
        {
            // read-file and write-xml print nothing when they succeed. The XML is written under
            // Output\XML-Files in the working folder, named site_station_date_time.
            Assert.Equal(string.Empty, Run($"read-file {AdrSamples.Path("site1_morning.bin")}"));
            Assert.Equal(string.Empty, Run("write-xml"));

            var written = new DataSet();
            written.ReadXml(Path.Combine(_folder, "Output", "XML-Files", AdrSamples.Site + "_" + AdrSamples.Station + "_20240315_0000.xml"));
            Assert.Equal(AdrSamples.Site, written.Tables["Device"].Rows[0]["SiteId"]);
            // Values read back from the XML are strings, so the count is compared with "11".
            Assert.Equal(12, written.Tables["ArrayCount"].Rows.Count);
            Assert.Equal("11", written.Tables["ArrayCount"].Rows[1]["Count"]);
        }

        [Fact]
        public void AFileThatIsNoDataFileIsReported()
        {
            File.WriteAllText(Path.Combine(_folder, "notes.txt"), "not an ADR file");

            Assert.Contains("Unable to read notes.txt as a data file.", Run("read-file notes.txt"));
        }

        [Fact]
        public void TheBinnedFilesMatchedAreWrittenInPrnFormat()
        {
            File.Copy(AdrSamples.Path("site1_morning.bin"), Path.Combine(_folder, "site1_morning.bin"));
            var prnFile = AdrSamples.Site + "_" + AdrSamples.Station + "_20240315_0000.prn";

            // The pattern site1_*.bin is matched in the working folder, where the sample was
            // copied. The PRN file is named like the XML one, for example
            // site_station_20240315_0000.prn.
            var output = Run("write-prn /PrnDirectionCode:TMG site1_*.bin");

            Assert.Contains("Writing data from " + AdrSamples.Site + "/" + AdrSamples.Station, output);
            var lines = File.ReadAllLines(Path.Combine(_folder, prnFile));
            // The first line begins with station, site, the start date as yy/MM/dd and the time:
            // 20240315 at 0000 becomes "24/03/15 000000".
            Assert.StartsWith(AdrSamples.Station + " " + AdrSamples.Site + " 24/03/15 000000", lines[0]);
            Assert.StartsWith("01 02 X 0100 0005 0006 0007", lines[7]);
        }

        [Fact]
        public void AnUnknownCodeOrNoFileIsReported()
        {
            var output = Run("write-prn /PrnDirectionCode:Sideways");

            Assert.Contains("Sideways is not a valid option for the PrnDirectionCode parameter.", output);
            Assert.Contains("You must specify at least one file", output);
            // The invalid code and the missing file are both reported, and no file is created in
            // the working folder.
            Assert.Empty(Directory.GetFiles(_folder));
        }
    }
}
