using System;
using Tormera.Common;
using Tormera.Common.Conditions;
using Tormera.Common.Licensing;
using Tormera.Common.Registration;
using Tormera.Common.Services;
using Tormera.Tests.Core;
using ViperResources = Tormera.Viper.Properties.Resources;
using Xunit;

namespace Tormera.Tests.Gui
{
    /// <summary>
    /// The Viper shell's start-up below its window: WpfHelper.CommonStartup runs the common start-up
    /// with the shell's application name as product and feature; the shell shuts down when that
    /// licence condition is false, and refuses a settings database of another schema.
    /// </summary>
    [Collection(CommonStartupCollection.Name)]
    public class ViperShellStartupTests
    {
        public ViperShellStartupTests(CommonStartupFixture fixture)
        {
            ApplicationStartup.CommonStartup(AppDomain.CurrentDomain, ViperResources.ApplicationName, ViperResources.ApplicationName,
                out _licenseManager, out _isLicensed);
        }

        private readonly ILicenseManager _licenseManager;
        private readonly ICondition _isLicensed;

        [Fact]
        public void WithoutALicenceTheShellIsRefused()
        {
            Assert.NotNull(_licenseManager);
            Assert.False(_isLicensed.Value);
            Assert.False(_licenseManager.GetLicenseCondition("Scheduler").Value);
            Assert.False(_licenseManager.GetLicenseCondition("StateMachine").Value);
        }

        [Fact]
        public void ANewSettingsDatabaseHasTheSchemaTheShellDemands()
        {
            var properties = ObjectFactory.GetInstance<IPropertyService>();

            Assert.Equal(1, properties.GetValue<int>("SchemaVersion.Core"));
            Assert.Equal(16, properties.GetValue<int>("SchemaVersion.Data"));
        }
    }
}
