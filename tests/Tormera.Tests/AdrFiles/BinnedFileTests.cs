/*
 * Reads, writes and damages binned files through BinnedDataFileLoader and AdrBinnedDataFile: the
 * morning sample loaded and saved as BINOUT text, a truncated copy of it, the flow mapping of a
 * four-tube array, files the loader refuses, and an interval with a shortened end made in memory.
 * Each test gets its own temporary folder, which Dispose deletes with its contents, and the
 * collection keeps these tests from running alongside the other readers of the sample files.
 */
using System;
using System.IO;
using System.Linq;
using Tormera.Common;
using Tormera.Devices.DataCollection.ADR.Binned;
using Tormera.Devices.DataCollection.ADR.Loaders;
using Xunit;

namespace Tormera.Tests.AdrFiles
{
    [Collection(AdrSamples.Collection)]
    public class BinnedFileTests : IDisposable
    {
        private readonly string _folder = Directory.CreateTempSubdirectory("adr-binned-").FullName;

        public void Dispose() => Directory.Delete(_folder, true);

        [Fact]
        public void BinnedFileLoadsAndDumpsAsBinout()
        {
            Assert.True(new BinnedDataFileLoader().TryLoadFile(AdrSamples.Path("site1_morning.bin"), out var file));

            Assert.Equal(AdrSamples.Site, file.SiteID);
            Assert.Equal(60, file.MainInterval);
            Assert.Equal(AdrSamples.SpeedLimits, file.Studies.Single().Headings[0].Limits);
            // The morning sample holds 12 hourly intervals, ending at 01:00 through 12:00.
            Assert.Equal(12, file.Data.Count);
            Assert.Equal(new DateTime(2024, 3, 15, 12, 0, 0), file.Data[11].FullEndTime);
            // Seven values per interval, one array counter and six bins: interval 11 holds 110 + 1
            // to 7.
            Assert.Equal(new[] { 111, 112, 113, 114, 115, 116, 117 }, file.Data[11].Values);
            // The callback returns false in both this test and the truncation test, so the outcome
            // depends on the file alone: true here, false for the cut copy.
            Assert.True(file.PerformValidation((s, f) => false, null));

            var text = Path.Combine(_folder, "site1.txt");
            file.SaveToText(text);
            var lines = File.ReadAllLines(text);
            Assert.Equal("001, \"[BINOUT VERSION]\",", lines[0]);
            Assert.Contains("Site ID: " + AdrSamples.Site, lines);
            Assert.Contains("60, \"MAIN INTERVAL\",", lines);
            // The first interval ends at 01:00 and, with a value base of 0, holds 1 to 7.
            Assert.Contains("15/03/24 01:00:00, 1, 2, 3, 4, 5, 6, 7,", lines);
            Assert.Equal("15/03/24 12:00:00, 111, 112, 113, 114, 115, 116, 117,", lines.Last());
        }

        [Fact]
        public void ATruncatedBinnedFileKeepsItsWholeIntervals()
        {
            var bytes = File.ReadAllBytes(AdrSamples.Path("site1_morning.bin"));
            var cut = Path.Combine(_folder, "cut.bin");
            // Dropping the last 10 bytes cuts into the final interval, so the loader keeps only
            // the 11 whole ones before it.
            File.WriteAllBytes(cut, bytes.Take(bytes.Length - 10).ToArray());

            Assert.True(new BinnedDataFileLoader().TryLoadFile(cut, out var file));
            Assert.Equal(11, file.Data.Count);
            Assert.False(file.PerformValidation((s, f) => false, null));
        }

        [Fact]
        public void AFourTubeArrayMapsEachOfItsFourFlows()
        {
            var study = new BinnedStudy(0);
            // A single four-tube array with separated flows should yield four flows, each on its
            // own channel.
            study.AdjustArrayInformationForStudy(new[] { DorriVia.Binary.ADRSensorArrayType.AT_4TUBE }, DorriVia.Binary.FlowToChannelMapping.Separated);

            Assert.Equal(new[] { 0, 1, 2, 3 }, study.FlowMapping);
            Assert.Equal(4, study.Channels);
        }

        [Fact]
        public void OtherFilesAreNotTakenForBinnedData()
        {
            // The per-vehicle sample and a path that does not exist both make TryLoadFile return
            // false.
            Assert.False(new BinnedDataFileLoader().TryLoadFile(AdrSamples.Path("site1.pvr"), out _));
            Assert.False(new BinnedDataFileLoader().TryLoadFile(Path.Combine(_folder, "missing.bin"), out _));
        }

        [Fact]
        public void AnIntervalOfTheWrongLengthIsMarkedIncomplete()
        {
            // Three hourly intervals starting at 10:00, each built with 60-minute start and end
            // times.
            var file = AdrSamples.BinnedFile(new DateTime(2024, 3, 15, 10, 0, 0), 3);
            // Interval 1 now lasts 55 minutes against a main interval of 60.
            file.Data[1].FullEndTime = file.Data[1].FullEndTime.AddMinutes(-5);
            var stream = new MemoryStream();
            file.Write(stream);

            // The file goes through its bytes and is read back, so IsComplete comes from the
            // reader rather than from the objects built above.
            var read = AdrBinnedDataFile.FromByteArray(stream.ToArray());
            // The shortened interval and the one after it both read as incomplete; the first stays
            // complete.
            Assert.Equal(new[] { true, false, false }, read.Data.Select(i => i.IsComplete));
            var failures = new System.Collections.Generic.List<string>();
            // The callback gathers the id of each failure and returns true, and the test then
            // looks for the IncompleteInterval id among them.
            read.PerformValidation((s, f) => { failures.Add(((LoggableValidationFailure)f).Id); return true; }, null);
            Assert.Contains("IncompleteInterval", failures);
        }
    }
}
