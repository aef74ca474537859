/*
 * Builds a settings database from the current mappings and adds, by raw SQL, the legacy tables,
 * columns and rows an earlier version held. It then runs the pending data migrations through a
 * context that only collects errors. A second session reads the migrated rows back by SQL to check
 * what the steps left: device details made from legacy devices, channels handled by kind, poll
 * data of a missing device dropped, log messages relinked and the site data root resolved.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using NHibernate;
using Tormera.Common;
using Tormera.Common.Data;
using Tormera.Common.Gui.ViewModel;
using Tormera.Communications;
using Tormera.Core.IO;
using Tormera.Devices.DataCollection.ADR6000;
using Tormera.Devices.DataCollection.Common;
using Tormera.Tests.Core;
using Xunit;

namespace Tormera.Tests.Import
{
    /// <summary>
    /// A settings database of an earlier version (its tables brought up to the current mappings, the
    /// data still in the legacy tables, data schema version 0) taken to version 16 by the data
    /// migrations that the start-up registers, run by the start-up's runner.
    /// </summary>
    [Collection(CommonStartupCollection.Name)]
    public sealed class DataMigrationTests : IDisposable
    {
        /// <summary>
        /// One folder per test instance holds Settings.db and is the migration's destination.
        /// </summary>
        private readonly string _folder = Path.Combine(Path.GetTempPath(), "DataMigrationTests-" + Guid.NewGuid().ToString("N"));

        public DataMigrationTests()
        {
            Directory.CreateDirectory(_folder);
        }

        public void Dispose()
        {
            // MigrationParameters is static, so both folders are cleared to keep later tests from
            // seeing this test's folders.
            MigrationParameters.MigrationSourceFolder = null;
            MigrationParameters.MigrationDestinationFolder = null;
            try
            {
                Directory.Delete(_folder, true);
            }
            catch (IOException)
            {
                // A pooled connection may still hold the database.
            }
        }

        /// <summary>
        /// Output is discarded; errors are kept only to be shown if the migration run reports
        /// failure.
        /// </summary>
        private sealed class MigrationContext : IDataMigrationContext
        {
            public ISessionFactory SessionFactory { get; set; }

            public ProgressViewModel PrimaryProgress { get; } = new ProgressViewModel();

            public List<string> Errors { get; } = new List<string>();

            public void AppendToOutput(string format, params object[] param)
            {
            }

            public void AppendToError(string format, params object[] param)
            {
                Errors.Add(string.Format(format, param));
            }
        }

        /// <summary>
        /// Parameters bind by name without the colon the statement uses: :id in the SQL, id here.
        /// </summary>
        private static void Sql(ISession session, string statement, params (string Name, object Value)[] parameters)
        {
            var query = session.CreateSQLQuery(statement);
            foreach (var (name, value) in parameters)
            {
                query.SetParameter(name, value);
            }

            query.ExecuteUpdate();
        }

        private static object Scalar(ISession session, string statement)
        {
            // SQLite returns integers as 64-bit values, hence the long literals such as 5L and 0L
            // in the assertions.
            return session.CreateSQLQuery(statement).UniqueResult();
        }

        [Fact]
        public void DatabaseAtSchemaZeroIsMigratedToSixteen()
        {
            var assemblies = ObjectFactory.GetNamedInstance<List<Assembly>>("Application");
            // The database is made from the current mappings, so Site, DeviceDetail, Properties
            // and the like already exist, and the SQL below only adds what the earlier version
            // had.
            var sessionFactory = NHibernateHelper.GetFluentlyConfiguredSessionFactory(assemblies, true, Path.Combine(_folder, "Settings.db"), null);

            var legacyDevice = new Adr6000Device();
            // The group becomes the migrated device's SiteId, checked below.
            legacyDevice.DeviceSettings.DeviceGroup = "0000000SITE5";
            legacyDevice.DeviceSettings.DeviceId = "000000000005";
            // Port 3 survives into the RS-232 device's ConnectionParameters, which must start with
            // Port:3;Baud:.
            var rs232 = new RS232ChannelSettings { Port = 3 };

            using (var session = sessionFactory.OpenSession())
            {
                // These are the legacy tables and columns the steps read: device rows by kind,
                // channels, log columns and the site's device link.
                Sql(session, "CREATE TABLE Devices (Id INTEGER PRIMARY KEY, Name TEXT, Description TEXT, Settings TEXT, ChannelId TEXT, ConnectionParameters TEXT, LastUpdate TEXT)");
                Sql(session, "CREATE TABLE Adr (DeviceId INTEGER)");
                Sql(session, "CREATE TABLE Sabre (DeviceId INTEGER)");
                Sql(session, "CREATE TABLE Adr6000 (DeviceId INTEGER)");
                Sql(session, "CREATE TABLE Channels (Id TEXT, Type TEXT, Settings TEXT, LastUpdate TEXT)");
                Sql(session, "ALTER TABLE DeviceLogMessage ADD COLUMN Device INTEGER");
                Sql(session, "CREATE TABLE SystemLogMessage (Key INTEGER PRIMARY KEY, LoggedAt TEXT)");
                Sql(session, "ALTER TABLE Site ADD COLUMN DeviceId INTEGER");

                // There is one device per channel kind, so each outcome can be checked: 5 over
                // TCP, 6 dial-up, 7 RS-232.
                var devices = new[] { (5, "Main Street", "Office IP"), (6, "Dial Road", "Dialer"), (7, "Serial Lane", "COM3 line") };
                foreach (var (id, name, channel) in devices)
                {
                    Sql(session, "INSERT INTO Devices (Id, Name, Description, Settings, ChannelId, ConnectionParameters, LastUpdate) VALUES (:id, :name, '', :settings, :channel, '', '2020-01-01')",
                        ("id", id), ("name", name), ("settings", legacyDevice.SettingsAsString), ("channel", channel));
                    Sql(session, "INSERT INTO Adr6000 (DeviceId) VALUES (:id)", ("id", id));
                    // Each site shares its device's id, so Site 5 must end up pointing at
                    // DeviceDetail 5.
                    Sql(session, "INSERT INTO Site (Id, SiteType, DeviceId) VALUES (:id, 'Permanent', :id)", ("id", id));
                }

                Sql(session, "INSERT INTO Channels VALUES ('Office IP', 'TcpChannel', '', '2024-01-02 03:04:05')");
                Sql(session, "INSERT INTO Channels VALUES ('Dialer', 'DialUp', '', '2024-01-02 03:04:05')");
                Sql(session, "INSERT INTO Channels VALUES ('COM3 line', 'RS232', :settings, '2024-01-02 03:04:05')", ("settings", rs232.ToString()));
                // Row 2 names device 99, which has no Devices row, and must be gone afterwards.
                Sql(session, "INSERT INTO DevicePollData (Id, Devices_Id, Timestamp, Status) VALUES (1, 5, '2024-01-02 03:04:05', 1), (2, 99, '2024-01-02 03:04:05', 1)");
                Sql(session, "INSERT INTO SystemLogMessages (Id, LoggedAt, Level, Source, MessageId, Flags) VALUES (1, '2024-01-02 03:04:05', 1, 'Autopoll', 'Polled', 0)");
                // The legacy Device column holds 5 while Devices_Id is null; afterwards Devices_Id
                // must be 5.
                Sql(session, "INSERT INTO DeviceLogMessage (Id, Devices_Id, Device) VALUES (1, NULL, 5)");
                // This is a relative root, which the migration must turn into Previous/SiteData
                // under the test folder.
                Sql(session, "INSERT INTO Properties (Type, Key, Value) VALUES ('StringProperty', 'SiteDataRoot', 'SiteData')");
            }

            MigrationParameters.MigrationSourceFolder = new DirectoryPath(Path.Combine(_folder, "Previous"));
            MigrationParameters.MigrationDestinationFolder = new DirectoryPath(_folder);
            var context = new MigrationContext { SessionFactory = sessionFactory };

            // Any errors the steps appended become the failure message.
            Assert.True(NHibernateHelper.PerformPendingDataMigrationSteps(context), string.Join(Environment.NewLine, context.Errors));

            using (var session = sessionFactory.OpenSession())
            {
                // The product's steps end at 16 (other tests of the collection may register steps of their own).
                var migrations = ObjectFactory.GetAllInstances<IDataMigration>();
                // Steps from this test assembly are left out, so the product's highest step, 16,
                // is checked alone.
                Assert.Equal(16, migrations.Where(m => m.GetType().Assembly != typeof(DataMigrationTests).Assembly).Max(m => m.StepNumber));
                // The stored version is text and matches the highest registered step, test steps
                // included.
                Assert.Equal(migrations.Max(m => m.StepNumber).ToString(), Scalar(session, "SELECT Value FROM Properties WHERE Key = 'SchemaVersion.Data'"));

                // The legacy devices became device details (same ids) of their sites.
                Assert.Equal("Adr6000Device", Scalar(session, "SELECT Type FROM DeviceDetail WHERE Id = 5"));
                Assert.Equal("0000000SITE5", Scalar(session, "SELECT SiteId FROM DeviceDetail WHERE Id = 5"));
                Assert.Equal(5L, Scalar(session, "SELECT DeviceDetailId FROM Site WHERE Id = 5"));
                Assert.Equal(0L, Scalar(session, "SELECT COUNT(*) FROM sqlite_master WHERE name IN ('Adr', 'Sabre', 'Adr6000')"));
                Assert.Equal(0L, Scalar(session, "SELECT COUNT(*) FROM pragma_table_info('Devices') WHERE name = 'LastUpdate'"));
                Assert.Equal(0L, Scalar(session, "SELECT COUNT(*) FROM DevicePollData WHERE Devices_Id = 99"));
                Assert.Equal(5L, Scalar(session, "SELECT Devices_Id FROM DeviceLogMessage WHERE Id = 1"));

                // Channels: the dial-up one removed, the RS-232 one moved to the device, the others copied to ChannelsV2.
                Assert.Equal("[Null]", Scalar(session, "SELECT ChannelId FROM DeviceDetail WHERE Id = 6"));
                Assert.Equal("RS232", Scalar(session, "SELECT ChannelId FROM DeviceDetail WHERE Id = 7"));
                Assert.StartsWith("Port:3;Baud:", (string)Scalar(session, "SELECT ConnectionParameters FROM DeviceDetail WHERE Id = 7"));
                // Device 5's ChannelIdV2 must be the id of the ChannelsV2 row copied from Office
                // IP.
                Assert.Equal(Scalar(session, "SELECT Id FROM ChannelsV2 WHERE Name = 'Office IP' AND Type = 'TcpChannel'"),
                             Scalar(session, "SELECT ChannelIdV2 FROM DeviceDetail WHERE Id = 5"));
                Assert.Equal(0L, Scalar(session, "SELECT COUNT(*) FROM ChannelsV2 WHERE Type = 'DialUp'"));
                // Every device detail must have both UTC columns filled.
                Assert.Equal(0L, Scalar(session, "SELECT COUNT(*) FROM DeviceDetail WHERE FirmwareVersionLastChangedUtc IS NULL OR IgnoreConnectionAttemptsBeforeUtc IS NULL"));

                // The relative site data root now names the folder of the version migrated from.
                Assert.Equal(Path.Combine(_folder, "Previous", "SiteData"), Scalar(session, "SELECT Value FROM Properties WHERE Key = 'SiteDataRoot'"));
            }
        }
    }
}
