/*
 * Checks one registered data migration against a settings database built from scratch. Each test
 * instance gets a new database file in its own temporary folder. The test makes a bare Channels
 * table by raw SQL with two RS-232 rows that differ only in Id, and runs the migration on the same
 * session. It then checks that only the row whose Id is "RS232" is left. Dispose removes the
 * folder but ignores an IOException.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using Tormera.Common;
using Tormera.Common.Data;
using Tormera.Communications;
using Tormera.Tests.Core;
using Xunit;

namespace Tormera.Tests.Devices
{
    /// <summary>
    /// The data migration step that moves the RS-232 channels' port settings to their devices.
    /// </summary>
    [Collection(CommonStartupCollection.Name)]
    public sealed class Rs232ChannelMigrationTests : IDisposable
    {
        /// <summary>
        /// One folder per test instance, so the database file never holds rows from an earlier run.
        /// </summary>
        private readonly string _folder = Directory.CreateTempSubdirectory("rs232-migration-").FullName;

        public void Dispose()
        {
            try
            {
                Directory.Delete(_folder, true);
            }
            catch (IOException)
            {
                // A pooled connection may still hold the database.
            }
        }

        [Fact]
        public void AnRs232ChannelAlreadyNamedAsTheSharedOneIsKept()
        {
            var assemblies = ObjectFactory.GetNamedInstance<List<Assembly>>("Application");
            var sessionFactory = NHibernateHelper.GetFluentlyConfiguredSessionFactory(assemblies, true, Path.Combine(_folder, "Settings.db"), null);
            // Single fails the test if the migration is not registered or is registered twice,
            // instead of silently running nothing.
            var migration = ObjectFactory.GetAllInstances<IDataMigration>().Single(m => m.GetType().Name == "Migration_2024_02_29_MoveRs232SettingsToDeviceLevel");

            using var session = sessionFactory.OpenSession();
            // Both rows get this same serialized string (port 3), so the Id is the only thing that
            // tells them apart.
            var settings = new RS232ChannelSettings { Port = 3 }.ToString();
            // The table has exactly these four text columns and is filled before the migration
            // runs.
            session.CreateSQLQuery("CREATE TABLE Channels (Id TEXT, Type TEXT, Settings TEXT, LastUpdate TEXT)").ExecuteUpdate();
            session.CreateSQLQuery("INSERT INTO Channels VALUES ('RS232', 'RS232', :settings, '2024-01-02 03:04:05'), ('COM3 line', 'RS232', :settings, '2024-01-02 03:04:05')")
                   .SetParameter("settings", settings).ExecuteUpdate();

            // The migration runs on the same open session, so the following query sees its
            // changes.
            migration.Process(session, null);

            // The "COM3 line" row is gone, and the row already named "RS232" stays as the single
            // result.
            Assert.Equal(new[] { "RS232" }, session.CreateSQLQuery("SELECT Id FROM Channels").List<string>());
        }
    }
}
