using System.IO;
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
            var folder = Directory.CreateTempSubdirectory("adr6000-package-").FullName;
            try
            {
                Assert.False(package.SaveTo(Path.Combine(folder, "site.6000cfg")));
                Assert.False(File.Exists(Path.Combine(folder, "site.6000cfg")));
            }
            finally
            {
                Directory.Delete(folder, true);
            }
        }
    }
}
