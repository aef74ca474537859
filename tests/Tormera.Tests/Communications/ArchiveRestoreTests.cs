/*
 * The communications part of a restore: the channel store stops polling while the settings are
 * replaced and reads every channel again afterwards.
 */
using System;
using System.Linq;
using Tormera.Common;
using Tormera.Communications;
using Tormera.Tests.Core;
using Xunit;

namespace Tormera.Tests.Communications
{
    [Collection(CommonStartupCollection.Name)]
    public class ArchiveRestoreTests
    {
        private readonly CommonStartupFixture _fixture;

        public ArchiveRestoreTests(CommonStartupFixture fixture)
        {
            _fixture = fixture;
        }

        [Fact]
        public void RestoreReloadsTheChannelsFromTheRestoredSettings()
        {
            var store = ObjectFactory.GetInstance<ICommChannelData>();
            // A restored archive brings back rows older than those the store has read.
            TestSupport.OpenSettingsAgain(_fixture).Save(new NullChannel { Name = "From the archive", LastUpdate = new DateTime(2001, 1, 1, 0, 0, 0, DateTimeKind.Utc) });
            Assert.False(store.ContainsKey("From the archive"));

            var manager = new ArchiveManager { CurrentContext = new ArchiveContext(_fixture.SettingsFolder) };
            manager.Add(ObjectFactory.GetAllInstances<IArchiveAndRestoreHandler>().OfType<CommunicationsArchiveAndRestoreHandler>().Single());
            Assert.True(manager.Restore());

            Assert.True(store.ContainsKey("From the archive"));
        }
    }
}
