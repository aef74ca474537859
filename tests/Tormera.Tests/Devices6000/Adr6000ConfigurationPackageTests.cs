/*
 * Checks how ADR6000ConfigurationPackage is saved and read back. SavedPackage builds a small
 * package with setup information and one LonePcr array, and saves it to a throwaway folder. It
 * returns the saved bytes. The read tests load those bytes through FromByteArray or Read. They
 * check that special characters in the Description survive, that the Changed event fires after a
 * read, and that damaged bytes raise FileReaderException. A package without array settings must
 * not be saved at all.
 */
using System.IO;
using DorriVia.Binary;
using Tormera.Devices.DataCollection.ADR;
using Tormera.Devices.DataCollection.ADR.Setup;
using Tormera.Devices.DataCollection.ADR6000;
using Xunit;

namespace Tormera.Tests.Devices6000
{
    public class Adr6000ConfigurationPackageTests
    {
        [Fact]
        public void APackageWhoseDeviceConfigurationCannotBeMadeIsNotSaved()
        {
            // A study without array settings, from which no main.cnf can be made.
            var package = new ADR6000ConfigurationPackage();
            package.StudyConfiguration.CreateIfNotPresent(SetupFileBaseIdentifier.SetupFileInformation);
            // The finally block deletes the folder even when an assertion fails.
            var folder = Directory.CreateTempSubdirectory("adr6000-package-").FullName;
            try
            {
                // SaveTo reports failure with false rather than an exception.
                Assert.False(package.SaveTo(Path.Combine(folder, "site.6000cfg")));
                // No partial file may be left behind after a refused save.
                Assert.False(File.Exists(Path.Combine(folder, "site.6000cfg")));
            }
            finally
            {
                Directory.Delete(folder, true);
            }
        }

        /// <summary>
        /// Array settings with one array are the least content for which SaveTo succeeds, as the
        /// first test shows by leaving them out.
        /// </summary>
        private static byte[] SavedPackage(string description)
        {
            var package = new ADR6000ConfigurationPackage { Description = description };
            var setup = package.StudyConfiguration;
            setup.CreateIfNotPresent(SetupFileBaseIdentifier.SetupFileInformation);
            setup.CreateIfNotPresent(SetupFileBaseIdentifier.ArraySettings);
            setup.ArraySettings.CreateIfNotPresent(ArraySettingsIdentifier.ArrayDetails);
            // The array is stored under key 1, the first array slot.
            setup.ArraySettings.ArrayDetails.Add(1, new ArrayDetails { ArrayType = ADRSensorArrayType.LonePcr });
            var folder = Directory.CreateTempSubdirectory("adr6000-package-").FullName;
            try
            {
                // Asserting here makes a failed save fail the calling test, instead of failing
                // later on a file that does not exist.
                Assert.True(package.SaveTo(Path.Combine(folder, "site.6000cfg")));
                return File.ReadAllBytes(Path.Combine(folder, "site.6000cfg"));
            }
            finally
            {
                Directory.Delete(folder, true);
            }
        }

        [Fact]
        public void ADescriptionWithAccentedLettersIsReadBackUnchanged()
        {
            // Checks that non-ASCII letters such as ß and ü keep their exact form through save and
            // read.
            var read = ADR6000ConfigurationPackage.FromByteArray(SavedPackage("Hauptstraße Süd"));

            Assert.Equal("Hauptstraße Süd", read.Description);
        }

        [Fact]
        public void ADescriptionWithAnAmpersandIsReadBack()
        {
            // Checks that the ampersand and the angle brackets come back as written, not escaped.
            var read = ADR6000ConfigurationPackage.FromByteArray(SavedPackage("Main St & 5th <north>"));

            Assert.Equal("Main St & 5th <north>", read.Description);
        }

        [Fact]
        public void AChangeToTheStudyOfAReadPackageIsReported()
        {
            var read = new ADR6000ConfigurationPackage();
            Assert.True(read.Read(new MemoryStream(SavedPackage("Main Street"))));
            var changes = 0;
            // The handler is attached after Read, so any events raised while reading are not
            // counted.
            read.Changed += (_, _) => changes++;

            read.StudyConfiguration.SiteDetails.SiteId = "0000000SITE7";

            // One property set on the site details of the study raises exactly one Changed on the
            // package.
            Assert.Equal(1, changes);
        }

        [Fact]
        public void BytesThatAreNotAPackageAreNotLoaded()
        {
            var bytes = SavedPackage("Main Street");
            // XOR with 0xFF flips every bit of the middle byte. For example, in a 1000-byte
            // package, byte 500 holding 0x41 becomes 0xBE.
            bytes[bytes.Length / 2] ^= 0xFF;

            // Damaged data makes FromByteArray throw instead of returning a partly read package.
            Assert.Throws<FileReaderException>(() => ADR6000ConfigurationPackage.FromByteArray(bytes));
        }
    }
}
