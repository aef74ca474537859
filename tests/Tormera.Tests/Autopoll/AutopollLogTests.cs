/*
 * Checks that AutopollLog writes one run's entries to an XML file in the log folder and that the
 * file reads back into a new log, and that AutopollReportGenerator turns such a file into a Word
 * document in the report folder. LogOfOneRun builds the input both tests share, then calls Update,
 * which writes the file whose path LastFileGenerated holds.
 */
using System.IO;
using System.IO.Compression;
using System.Linq;
using Tormera.Autopoll;
using Tormera.Autopoll.Data;
using Xunit;

namespace Tormera.Tests.Autopoll
{
    public class AutopollLogTests
    {
        private static AutopollLog LogOfOneRun(AutopollFolders folders)
        {
            var log = new AutopollLog(folders.Properties);
            // The slash in "North/East" shows up as an underscore in the file name checked below.
            var group = new AutopollGroupStatusEntry(log.CurrentRunIndex, "North/East", "Two counters") { TotalSites = 2, SitesSucceeded = 1, SitesFailed = 1, FilesDownloaded = 1 };
            log.AddGroupStatusEntry(group);
            log.AddEventEntry(new AutopollEventEntry("Site A", "Poll Complete", string.Empty, false, PollingEventLevel.Info) { RunIndex = group.RunIndex });
            log.AddEventEntry(new AutopollEventEntry("Site B", "Poll Failed", "no answer", true, PollingEventLevel.Error) { RunIndex = group.RunIndex });
            log.AddFileEntry(new AutopollFileEntry("Site A", "01011200.bin", 1234, 0) { RunIndex = group.RunIndex });
            log.AddUnitStatusEntry(new AutopollUnitStatusEntry("Site A", "BatteryVoltage", "12.6") { RunIndex = group.RunIndex });
            // RunIndex + 1 places this reading in another run, so the report for this run must
            // leave "4.2" out.
            log.AddUnitStatusEntry(new AutopollUnitStatusEntry("Site B", "FirmwareVersion", "4.2") { RunIndex = group.RunIndex + 1 });
            // Update with the pending changes writes the file and empties the tables, as the row
            // count check below shows.
            log.Update("Autopoll", log.GetChanges());
            return log;
        }

        [Fact]
        public void UpdateWritesTheRunToAFileNamedAfterTheGroupAndEmptiesTheLog()
        {
            using var folders = new AutopollFolders();

            var log = LogOfOneRun(folders);

            var file = Assert.Single(Directory.GetFiles(folders.Logs));
            Assert.Equal(file, log.LastFileGenerated);
            Assert.StartsWith("PollingLog North_East ", Path.GetFileName(file));
            Assert.Equal(0, log.SiteEventTable.Rows.Count);

            var read = new AutopollLog(folders.Properties);
            read.ReadXml(file);
            Assert.Equal("North/East", read.GroupStatusTable.Rows[0]["GroupID"]);
            // Events read back in the order they were added.
            Assert.Equal(new[] { "Site A", "Site B" }, read.SiteEventTable.Rows.Cast<System.Data.DataRow>().Select(r => (string)r["SiteID"]));
            var failed = new AutopollEventEntry();
            failed.PopulateData(read.SiteEventTable.Rows[1]);
            Assert.True(failed.Fail);
            Assert.Equal(PollingEventLevel.Error, failed.Level);
            // The size passed as 1234 is read back as a long.
            Assert.Equal(1234L, read.FileEntryTable.Rows[0]["Size"]);
        }

        [Fact]
        public void PollingReportOfALogListsTheStatusReadingsOfItsRunWithLocalNames()
        {
            using var folders = new AutopollFolders();
            var log = LogOfOneRun(folders);

            var generator = new AutopollReportGenerator(log.LastFileGenerated, folders.Properties);

            Assert.True(generator.Trigger());
            // The report takes the log file's name with .docx in place of its extension, in the
            // report folder.
            Assert.Equal(Path.Combine(folders.Reports, Path.GetFileNameWithoutExtension(log.LastFileGenerated) + ".docx"), generator.OutputFile);
            using var zip = ZipFile.OpenRead(generator.OutputFile);
            // A .docx file is a zip archive whose main text is the word/document.xml entry.
            using var reader = new StreamReader(zip.GetEntry("word/document.xml").Open());
            var text = reader.ReadToEnd();
            // The field stored as "BatteryVoltage" appears under its local name, "Battery
            // Voltage".
            Assert.Contains("Battery Voltage", text);
            Assert.Contains("12.6", text);
            Assert.DoesNotContain("4.2", text);
        }
    }
}
