/*
 * Parses command lines into AdrInspectorArguments with the CommandLine library, opens the named
 * input through FileLoadShim as binned or per-vehicle data, and saves it as text to the output
 * file. Each test works in its own temporary folder, made in the constructor and deleted with its
 * contents in Dispose. xUnit makes a new instance, and so a new folder, for every test.
 */
using System;
using System.IO;
using CommandLine;
using Tormera.Devices.DataCollection.ADR.Binned;
using Tormera.Devices.DataCollection.ADR.Common;
using Tormera.Devices.DataCollection.ADR.PVR;
using Tormera.Devices.DataCollection.AdrDataInvestigator;
using Tormera.Tests.AdrFiles;
using Xunit;

namespace Tormera.Tests.Gui
{
    /// <summary>
    /// The data investigator's conversion below its window: the command line read as its App reads
    /// it (the file, then -o), the file opened by the loader its open command uses, and the text
    /// written where -o says.
    /// </summary>
    [Collection(AdrSamples.Collection)]
    public sealed class InvestigatorConversionTests : IDisposable
    {
        private readonly string _folder = Path.Combine(Path.GetTempPath(), "investigator-" + Guid.NewGuid().ToString("N"));

        public InvestigatorConversionTests()
        {
            Directory.CreateDirectory(_folder);
        }

        public void Dispose()
        {
            Directory.Delete(_folder, true);
        }

        private static AdrInspectorArguments Parse(params string[] args)
        {
            var result = Parser.Default.ParseArguments<AdrInspectorArguments>(args);
            // A failed parse yields no Parsed result, so Parse gives null; the last test relies on
            // this for an empty -o.
            return result is Parsed<AdrInspectorArguments> parsed ? parsed.Value : null;
        }

        [Fact]
        public void ABinnedFileIsWrittenAsTextToTheFileOfO()
        {
            var output = Path.Combine(_folder, "morning.txt");
            var arguments = Parse(AdrSamples.Path("site1_morning.bin"), "-o", output);

            Assert.False(arguments.ReadOnly);
            Assert.True(new FileLoadShim().TryOpenFileAsAdrBinnedData(arguments.InputFilename, out var binned));
            binned.SaveToText(arguments.OutputFilename);

            var text = File.ReadAllText(output);
            // A binned file's text is exactly its ToString, while the per-vehicle text below ends
            // with an extra newline.
            Assert.Equal(binned.ToString(), text);
            Assert.Contains(AdrSamples.Site, text);
        }

        [Fact]
        public void APerVehicleFileIsWrittenAsTextAndASetupFileIsNeitherKind()
        {
            var output = Path.Combine(_folder, "vehicles.txt");
            // --out is the long form of -o, and -r sets ReadOnly.
            var arguments = Parse(AdrSamples.Path("site1.pvr"), "--out", output, "-r");
            var loader = new FileLoadShim();

            Assert.True(arguments.ReadOnly);
            // The loader tells the kinds apart: the per-vehicle file fails as binned data, and the
            // setup file fails as both.
            Assert.False(loader.TryOpenFileAsAdrBinnedData(arguments.InputFilename, out _));
            Assert.True(loader.TryOpenFileAsAdrPvrData(arguments.InputFilename, out var pvr));
            pvr.SaveToText(arguments.OutputFilename);
            Assert.Equal(pvr.ToString() + Environment.NewLine, File.ReadAllText(output));

            var setup = AdrSamples.Path("site1.stp");
            Assert.False(loader.TryOpenFileAsAdrBinnedData(setup, out _));
            Assert.False(loader.TryOpenFileAsAdrPvrData(setup, out _));
        }

        [Fact]
        public void WithoutOTheFileIsOnlyOpenedAndAnEmptyOIsRefused()
        {
            var arguments = Parse(AdrSamples.Path("site1_morning.bin"));

            Assert.Equal(AdrSamples.Path("site1_morning.bin"), arguments.InputFilename);
            Assert.Null(arguments.OutputFilename);
            // An empty -o value fails the parse rather than giving an empty output name.
            Assert.Null(Parse(AdrSamples.Path("site1_morning.bin"), "-o", string.Empty));
        }
    }
}
