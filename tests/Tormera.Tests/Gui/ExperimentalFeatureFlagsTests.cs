/*
 * Reads ExperimentalFeatureFlags from configurations built in memory, both with named keys of its
 * section and with the section absent.
 */
using System.Collections.Generic;
using Microsoft.Extensions.Configuration;
using Tormera.Common;
using Xunit;

namespace Tormera.Tests.Gui
{
    /// <summary>The Viper shell's starting page comes from these flags; unset, the shell opens the Data Explorer.</summary>
    public class ExperimentalFeatureFlagsTests
    {
        /// <summary>
        /// Keys take the section:name form, the separator Microsoft.Extensions.Configuration uses
        /// for sections.
        /// </summary>
        private static IConfiguration Configuration(Dictionary<string, string> values) =>
            new ConfigurationBuilder().AddInMemoryCollection(values).Build();

        [Fact]
        public void TheFlagsAreReadFromTheirConfigurationSection()
        {
            var flags = ExperimentalFeatureFlags.Read(Configuration(new Dictionary<string, string>
            {
                ["ExperimentalFeatureFlags:StartingPage"] = "Site Explorer",
                ["ExperimentalFeatureFlags:TMG2022"] = "true",
            }));

            Assert.Equal("Site Explorer", flags.StartingPage);
            Assert.True(flags.TMG2022);
            // A flag not given in the section reads as false.
            Assert.False(flags.HideLegacySitesInterface);
        }

        [Fact]
        public void WithoutTheSectionNoStartingPageIsSetAndEveryFlagIsOff()
        {
            // An empty dictionary gives a configuration without the section.
            var flags = ExperimentalFeatureFlags.Read(Configuration(new Dictionary<string, string>()));

            Assert.Null(flags.StartingPage);
            Assert.False(flags.TMG2022);
        }
    }
}
