/*
 * The channel store (CommChannelData) over a settings database, and what a later start of the
 * program (a new session factory on the same database) reads back.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using DorriVia;
using Tormera.Common;
using Tormera.Common.Data;
using Tormera.Communications;
using Tormera.Common.Registration;
using Xunit;

namespace Tormera.Tests.Communications
{
    public sealed class ChannelStoreTests : IDisposable
    {
        private readonly string _folder = Path.Combine(Path.GetTempPath(), "TormeraChannelStore-" + Guid.NewGuid().ToString("N"));
        private readonly List<Assembly> _assemblies = ApplicationStartup.LoadApplicationAssemblies(AppContext.BaseDirectory);
        private bool _created;

        public ChannelStoreTests()
        {
            Directory.CreateDirectory(_folder);
        }

        public void Dispose()
        {
            try
            {
                Directory.Delete(_folder, true);
            }
            catch (IOException)
            {
                // The database may still be open in a pooled connection.
            }
        }

        /// <summary>
        /// The channel store a new start of the program builds: a new session factory on the
        /// settings database (made on the first start), its persistence, and a store read from it.
        /// </summary>
        private CommChannelData Restart()
        {
            return new CommChannelData(Persistence(), null);
        }

        private DataPersistence Persistence()
        {
            var sessionFactory = NHibernateHelper.GetFluentlyConfiguredSessionFactory(_assemblies, !_created, Path.Combine(_folder, "Settings.db"), null);
            _created = true;
            return new DataPersistence(sessionFactory);
        }

        [Fact]
        public void ChannelAddedChangedAndRemovedIsSeenSoAfterARestart()
        {
            var store = Restart();
            store.Add(new TcpChannel(new TcpChannelSettings { Host = "counter-a", Port = 4001 }) { Name = "Counter A" });

            var added = Restart()["Counter A"];
            Assert.IsType<TcpChannel>(added);
            Assert.Equal(4001, ((TcpChannelSettings)added.Settings).Port);

            store = Restart();
            var channel = store["Counter A"];
            ((TcpChannelSettings)channel.Settings).Port = 4002;
            store.Update(channel);

            Assert.Equal(4002, ((TcpChannelSettings)Restart()["Counter A"].Settings).Port);

            store = Restart();
            store.Remove(store["Counter A"]);

            Assert.False(Restart().ContainsKey("Counter A"));
        }

        [Fact]
        public void EachKindOfChannelIsReadBackAsItsOwnType()
        {
            var store = Restart();
            store.Add(new RS232Channel(new RS232ChannelSettings { Port = 7, BaudRate = Baud.Baud57600 }) { Name = "Serial 7" });
            store.Add(new ModemChannel(new ModemChannelSettings { Port = 3, DialupTimeout = 45 }) { Name = "Modem 3" });
            store.Add(new PermanentNetworkConnection { Name = "Network" });

            var reread = Restart();
            var serial = Assert.IsType<RS232Channel>(reread["Serial 7"]);
            Assert.Equal(Baud.Baud57600, ((RS232ChannelSettings)serial.Settings).BaudRate);
            var modem = Assert.IsType<ModemChannel>(reread["Modem 3"]);
            Assert.Equal(45, ((ModemChannelSettings)modem.Settings).DialupTimeout);
            Assert.IsType<PermanentNetworkConnection>(reread["Network"]);
        }

        /// <summary>
        /// A restored archive brings back rows older than those the store has already read; the
        /// store reads them only when it is reset.
        /// </summary>
        [Fact]
        public void ResetReadsRowsOlderThanThoseAlreadyRead()
        {
            var store = Restart();
            Persistence().Save(new NullChannel { Name = "Restored", LastUpdate = new DateTime(2001, 1, 1, 0, 0, 0, DateTimeKind.Utc) }, false);
            Assert.False(store.ContainsKey("Restored"));

            store.Reset();

            Assert.True(store.ContainsKey("Restored"));
        }
    }
}
