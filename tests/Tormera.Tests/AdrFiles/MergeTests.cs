/*
 * Loads or builds binned data files, feeds them to the concatenation and merge classes, and checks
 * the events raised and the data of the files produced. A fixed clock set a day after the samples
 * makes the age checks give the same answer on every run. Concatenation joins pieces of one site's
 * day. The virtual-site tests map the channels of two source sites into one output site.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using Telnetix.Device.DataCollection;
using Tormera.Core;
using Tormera.Devices.DataCollection.ADR.Binned;
using Tormera.Devices.DataCollection.ADR.Loaders;
using Xunit;

namespace Tormera.Tests.AdrFiles
{
    [Collection(AdrSamples.Collection)]
    public class MergeTests
    {
        /// <summary>A clock that stands a day after the samples were recorded.</summary>
        private class DayAfterTheSamples : ITime
        {
            /// <summary>
            /// Now is fixed at nine in the morning after the sample day. UtcNow converts that time
            /// with the machine's zone, so only Now is the same on every machine.
            /// </summary>
            public DateTime Now() => new DateTime(2024, 3, 16, 9, 0, 0);

            public DateTime UtcNow() => Now().ToUniversalTime();
        }

        /// <summary>
        /// Loads a kept sample through the binned loader and fails the test at once if the file is
        /// not read.
        /// </summary>
        private static AdrBinnedDataFile Load(string sample)
        {
            Assert.True(new BinnedDataFileLoader().TryLoadFile(AdrSamples.Path(sample), out var file));
            return file;
        }

        [Fact]
        public void TwoBinnedFilesOfOneSiteJoinIntoItsDay()
        {
            var concatenate = new BinnedDataConcatenate(new DayAfterTheSamples());
            var ready = new List<DataMergeEventArgs>();
            var absorbed = new List<DataMergeEventArgs>();
            concatenate.OnMergedFileReady += (s, e) => ready.Add(e);
            concatenate.OnFileProcessingComplete += (s, e) => absorbed.Add(e);

            // The afternoon half is added first, yet the merged day still starts with the
            // morning's data, so pieces are joined by time and not by the order they arrive.
            concatenate.AddSourceFile(Load("site1_afternoon.bin"));
            concatenate.AddSourceFile(Load("site1_morning.bin"));

            // Single() also proves that the merged-file event fired once for the two halves.
            var day = ready.Single().File;
            Assert.Equal(MergeState.SuccessfulMergeOutput, ready.Single().State);
            // Twelve hourly intervals from each half make the 24 of a whole day.
            Assert.Equal(24, day.Data.Count);
            Assert.Equal(IntervalLengthHelper.DailyInMinutes, day.TotalMinutes);
            Assert.Equal(1, day.Data[0].Values[0]);
            Assert.Equal(1111, day.Data[23].Values[0]);
            // The processing-complete event fires once, for the afternoon file that started at
            // noon, and not for the morning file added second.
            Assert.Equal(new DateTime(2024, 3, 15, 12, 0, 0), absorbed.Single().File.Started);
        }

        [Fact]
        public void OverlappingPiecesOfADayAreNotJoined()
        {
            var concatenate = new BinnedDataConcatenate(new DayAfterTheSamples());
            var absorbed = new List<DataMergeEventArgs>();
            concatenate.OnFileProcessingComplete += (s, e) => absorbed.Add(e);
            // Two 14-interval pieces, one starting at midnight and one at ten, overlap by four
            // hours, from ten to two in the afternoon.
            var morning = AdrSamples.BinnedFile(new DateTime(2024, 3, 15), 14);

            concatenate.AddSourceFile(morning);
            concatenate.AddSourceFile(AdrSamples.BinnedFile(new DateTime(2024, 3, 15, 10, 0, 0), 14));

            // No file is reported as processed, and the morning file still holds its own 14
            // intervals, so the refused join leaves its input untouched.
            Assert.Empty(absorbed);
            Assert.Equal(14, morning.Data.Count);
        }

        [Fact]
        public void FilesOlderThanTheMaximumAgeAreNotJoined()
        {
            // With a 12-hour limit the morning sample is too old: its data ends at noon on the
            // sample day, 21 hours before the clock's nine the next morning.
            var concatenate = new BinnedDataConcatenate(new DayAfterTheSamples()) { MaximumAge = TimeSpan.FromHours(12) };
            var notUsed = new List<DataMergeEventArgs>();
            concatenate.OnFileNotUsed += (s, e) => notUsed.Add(e);

            concatenate.AddSourceFile(Load("site1_morning.bin"));

            // The not-used event carries the out-of-date subtype of the merge event arguments.
            Assert.IsType<FileOutOfDateEventArgs>(notUsed.Single());
        }

        [Fact]
        public void VirtualSiteMergesTheDaysOfItsSourceSites()
        {
            // Each data row names one destination site and station and two source sites, each with
            // its own station and channel map. The assertions below show what the maps do.
            const string sites = "DestinationSite,DestinationStation,Source1Site,Source1Station,Source1Map,Source2Site,Source2Station,Source2Map\n"
                                 + "0000000VIRT1,000000000009,0000000SITE1,000000000001,0:0;1,0000000SITE2,000000000002,1:2;3\n";
            var virtualSites = new VirtualSiteCollection();
            virtualSites.LoadFromCsv(new MemoryStream(Encoding.ASCII.GetBytes(sites)));
            var clock = new DayAfterTheSamples();
            // The pipeline concatenates each site's halves with the first class, then merges the
            // resulting days of the listed sources into the virtual site. Both classes share the
            // fixed clock.
            var pipeline = new BinnedDataConcatenateAndMerge(new BinnedDataConcatenate(clock), new BinnedDataMerge(clock)) { OutputSites = virtualSites };
            var merged = new List<AdrBinnedDataFile>();
            pipeline.OnMergedFileReady += (s, e) => merged.Add(e.File);

            pipeline.AddSourceFile(Load("site1_morning.bin"));
            pipeline.AddSourceFile(Load("site1_afternoon.bin"));
            var site2Start = new DateTime(2024, 3, 15, 0, 0, 0);
            pipeline.AddSourceFile(AdrSamples.BinnedFile(site2Start, 12, site: "0000000SITE2", station: "000000000002", valueBase: 500));
            pipeline.AddSourceFile(AdrSamples.BinnedFile(site2Start.AddHours(12), 12, site: "0000000SITE2", station: "000000000002", valueBase: 1500));

            // Only the virtual site's day comes out of the pipeline, and only once, after all four
            // halves are in.
            var day = merged.Single();
            Assert.Equal(("0000000VIRT1", "000000000009", 2), (day.SiteID, day.StationID, day.NumberOfArrays));
            Assert.Equal(new[] { 3, 4 }, day.Studies.Single().Headings.Select(h => h.Limits.Length).Take(2));
            Assert.Equal(24, day.Data.Count);
            // Arrays 1 and 2, then speed bins by channel: site 1's channels 1-2, site 2's channels 3-4.
            Assert.Equal(new[] { 1, 501, 2, 3, 4, 5, 6, 7, 502, 503, 504, 505, 506, 507 }, day.Data[0].Values);
        }

        [Fact]
        public void AnUnusedChannelOfASourceLeavesTheOtherChannelsAlone()
        {
            const string sites = "DestinationSite,DestinationStation,Source1Site,Source1Station,Source1Map,Source2Site,Source2Station,Source2Map\n"
                                 + "0000000VIRT1,000000000009,0000000SITE1,000000000001,0:0;1,0000000SITE2,000000000002,1:-1;3\n";
            var virtualSites = new VirtualSiteCollection();
            virtualSites.LoadFromCsv(new MemoryStream(Encoding.ASCII.GetBytes(sites)));
            var virtualSite = virtualSites.Single();
            var merged = new List<AdrBinnedDataFile>();
            virtualSite.OnMergedFileReady += (s, e) => merged.Add(e.File);
            var start = new DateTime(2024, 3, 15, 0, 0, 0);

            // AddFile on the virtual site takes whole 24-interval days directly, with no
            // concatenation step.
            virtualSite.AddFile(AdrSamples.BinnedFile(start, 24, site: "0000000SITE1", station: "000000000001"));
            virtualSite.AddFile(AdrSamples.BinnedFile(start, 24, site: "0000000SITE2", station: "000000000002", valueBase: 500));

            // Site 2's first channel is not used: output channel 0 keeps site 1's values and channel 2 stays empty.
            Assert.Equal(new[] { 1, 501, 2, 3, 4, 5, 6, 7, 0, 0, 0, 505, 506, 507 }, merged.Single().Data[0].Values);
        }
    }
}
