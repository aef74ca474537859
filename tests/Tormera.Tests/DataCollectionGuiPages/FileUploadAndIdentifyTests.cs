/*
 * The data-collection add-in's file helpers (Tormera.Devices.DataCollectionGui): the upload options read the file type (and the
 * parts of the remote name) from the local file's name, and a device file (here the sample PVR
 * file) is identified by its header and named as the import places it.
 */
using System.IO;
using Tormera.Devices.DataCollection.Common;
using Tormera.Devices.DataCollectionGui.Common;
using Tormera.Devices.DataCollectionGui.ViewModel;
using Tormera.Tests.AdrFiles;
using Xunit;

namespace Tormera.Tests.DataCollectionGuiPages
{
    /// <summary>
    /// Each test sets only LocalPath and reads the properties the view model derives from that
    /// name.
    /// </summary>
    public class FileUploadOptionsTests
    {
        [Fact]
        public void AShortLocalNameGivesTheFileTypeOfItsExtensionAndTheRemoteNameOfTheFile()
        {
            // The folder part of the path does not enter the name: "COUNT1" has 6 characters and
            // is padded on the left with two spaces to fill 8, and the serial number defaults to
            // ten zeros.
            var options = new FileUploadOptionsViewModel { LocalPath = Path.Combine("counts", "COUNT1.PVR") };

            Assert.Equal(FileTypeFlag.PVR, options.FileType);
            Assert.True(options.Valid);
            Assert.Equal("  COUNT1", options.Name);
            Assert.Equal("0000000000", options.ElectronicSerialNumber);
            Assert.Equal(32, options.RemoteFileName.Length);
            Assert.Equal('1', options.RemoteFileName[30]);
        }

        [Fact]
        public void ALongViperNameGivesItsSerialNumberSiteNameAndType()
        {
            // The parts are 10 + 12 + 8 + 1 + 1 = 32 characters before the extension, the same
            // length as the remote name in the test above; the serial, site and name are read from
            // their fixed positions.
            var options = new FileUploadOptionsViewModel { LocalPath = "1234567890" + "SITE00000001" + "JAN01AM0" + "2" + "0" + ".bin" };

            Assert.Equal(FileTypeFlag.Bin, options.FileType);
            Assert.Equal("1234567890", options.ElectronicSerialNumber);
            Assert.Equal("SITE00000001", options.Site);
            Assert.Equal("JAN01AM0", options.Name);
            Assert.True(options.Valid);
        }

        [Fact]
        public void AnExtensionOfNoFileTypeLeavesTheUploadInvalid()
        {
            var options = new FileUploadOptionsViewModel { LocalPath = "NOTES.xyz" };

            Assert.Equal(FileTypeFlag.None, options.FileType);
            // An extension that maps to no file type gives FileTypeFlag.None, and that alone makes
            // the upload invalid.
            Assert.False(options.Valid);
        }
    }

    [Collection(AdrSamples.Collection)]
    public class ProcessDeviceFileTests
    {
        [Fact]
        public void APvrFileIsIdentifiedByItsHeaderAndNamedByItsStart()
        {
            var process = new ProcessDeviceFile();

            // ProcessFile returns true only once the header is recognised; the properties asserted
            // below are read after that.
            Assert.True(process.ProcessFile(AdrSamples.Path("site1.pvr")));

            Assert.Equal(FileTypeFlag.PVR, process.FileType);
            Assert.Equal(AdrSamples.Site, process.SiteID);
            Assert.Equal(AdrSamples.Station, process.StationID);
            // The preferred name is a year-and-month folder, then month, day, hour and minute of
            // the start as an eight-digit name, using the platform's separator.
            Assert.Equal(process.Started.ToString("yyyyMM") + Path.DirectorySeparatorChar + process.Started.ToString("MMddHHmm") + ".pvr", process.PreferredFileName);
            // The archive name uses the same eight-digit leaf under "Archive", without the month
            // folder.
            Assert.Equal("Archive" + Path.DirectorySeparatorChar + process.Started.ToString("MMddHHmm") + ".pvr", process.ArchiveFileName);
        }

        [Fact]
        public void AFileNoLoaderReadsIsNotIdentified()
        {
            // GetTempFileName creates an empty file; the finally block deletes it even when the
            // assert fails.
            var file = Path.GetTempFileName();
            try
            {
                File.WriteAllText(file, "not a counter file");
                Assert.False(new ProcessDeviceFile().ProcessFile(file));
            }
            finally
            {
                File.Delete(file);
            }
        }
    }
}
