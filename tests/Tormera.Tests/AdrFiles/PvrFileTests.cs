/*
 * Loads the kept per-vehicle sample and dumps it to text, then checks a file cut inside a record,
 * a large gross weight and the refusal of a binned file. Each test instance works in its own
 * temporary folder, which Dispose removes.
 */
using System;
using System.IO;
using System.Linq;
using Tormera.Devices.DataCollection.ADR.Loaders;
using Tormera.Devices.DataCollection.ADR.PVR;
using Xunit;

namespace Tormera.Tests.AdrFiles
{
    [Collection(AdrSamples.Collection)]
    public class PvrFileTests : IDisposable
    {
        /// <summary>
        /// xUnit makes a new instance for each test, so each test gets a fresh folder that Dispose
        /// deletes with everything in it.
        /// </summary>
        private readonly string _folder = Directory.CreateTempSubdirectory("adr-pvr-").FullName;

        public void Dispose() => Directory.Delete(_folder, true);

        [Fact]
        public void PerVehicleFileLoadsAndDumpsAsPvrout()
        {
            Assert.True(new PvrDataFileLoader().TryLoadFile(AdrSamples.Path("site1.pvr"), out var file));

            Assert.Equal("SCHEME01", file.ClassificationScheme);
            Assert.Equal(2, file.Vehicles.Count);
            var first = file.Vehicles[0];
            // The time stamp keeps its half second; the text dump below prints it only to whole
            // seconds.
            Assert.Equal(new DateTime(2024, 3, 15, 10, 5, 30, 500), first.TimeStamp);
            Assert.Equal((2, 22352, 2, 1500), (first.NumberOfAxles, first.Speed, first.Class, first.GrossWeight));
            Assert.Equal(1, file.Vehicles[1].FlowNumber);
            Assert.False(file.Vehicles[1].Forward);

            var text = Path.Combine(_folder, "site1.apf");
            file.SaveToText(text);
            var lines = File.ReadAllLines(text);
            Assert.Equal("002, \"[PVROUT VERSION]\",", lines[0]);
            Assert.Contains("\"DD/MM/YY HH:MM:SS ARR CL SPD  GROSS AX\",", lines);
            // This is the first vehicle's line: time, flow and direction as 1+, class 2, a speed
            // column of 50 for the stored 22352, then the gross and axle columns.
            Assert.Contains("15/03/24 10:05:30  1+  2  50     33  2 ", lines);
            // A vehicle going in reverse on flow 1 prints as 1-.
            Assert.Contains("15/03/24 10:20:00  1-  5  60    198  3 ", lines);
        }

        [Fact]
        public void AFileCutInsideAVehicleKeepsTheVehiclesBeforeIt()
        {
            var bytes = File.ReadAllBytes(AdrSamples.Path("site1.pvr"));
            var cut = Path.Combine(_folder, "cut.pvr");
            // Dropping the last three bytes ends the file inside the second vehicle record.
            File.WriteAllBytes(cut, bytes.Take(bytes.Length - 3).ToArray());

            Assert.True(new PvrDataFileLoader().TryLoadFile(cut, out var file));
            Assert.Single(file.Vehicles);
            var failures = new System.Collections.Generic.List<string>();
            // The callback collects each failure's id and returns true. The cut shows as a
            // non-fatal end-of-file failure, not as a failed load.
            file.PerformValidation((s, f) => { failures.Add(((Tormera.Common.LoggableValidationFailure)f).Id); return true; }, null);
            Assert.Contains("NonFatalEndOfFile", failures);
        }

        [Fact]
        public void AVehicleOf20TonnesKeepsItsGrossWeight()
        {
            // The in-memory sample is built with the second vehicle's gross weight set to 20000
            // and is read through the stream loader instead of from a file.
            Assert.True(new PvrDataFileLoader().TryLoadFromStream(new MemoryStream(AdrSamples.PvrFile(secondGross: 20000)), out var file));

            Assert.Equal(2, file.Vehicles.Count);
            Assert.Equal(20000, file.Vehicles[1].GrossWeight);
        }

        [Fact]
        public void BinnedFilesAreNotTakenForPerVehicleData()
        {
            Assert.False(new PvrDataFileLoader().TryLoadFile(AdrSamples.Path("site1_morning.bin"), out _));
        }
    }
}
