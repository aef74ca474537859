/*
 * Checks what the console start-up, run once for the collection by CommonStartupFixture, leaves
 * behind: the container's registrations, the licence state of features, the settings database with
 * its schema versions, and typed property storage with its defaults. Most tests read through
 * ObjectFactory, so they share one container and one settings database with the other tests of the
 * collection. The migration test builds its own database under the settings folder, adds two
 * recording migrations to the shared container and runs the pending steps twice. The last test
 * runs the start-up again with an empty product and feature name.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using DorriVia;
using NHibernate;
using Tormera.Common;
using Tormera.Common.Conditions;
using Tormera.Common.Data;
using Tormera.Common.Gui;
using Tormera.Common.Help;
using Tormera.Common.Licensing;
using Tormera.Common.Registration;
using Tormera.Common.Services;
using Xunit;

namespace Tormera.Tests.Core
{
    /// <summary>
    /// Shares the fixture, its container and its settings database with the other tests of the
    /// collection.
    /// </summary>
    [Collection(CommonStartupCollection.Name)]
    public class CommonStartupTests
    {
        private readonly CommonStartupFixture _fixture;

        public CommonStartupTests(CommonStartupFixture fixture)
        {
            _fixture = fixture;
        }

        [Fact]
        public void ContainerResolvesWhatTheRegistriesRegister()
        {
            // The named "Application" list holds the assemblies the start-up loaded, including the
            // two whose registries the asserts below check.
            var assemblies = ObjectFactory.GetNamedInstance<List<Assembly>>("Application");
            Assert.Contains(assemblies, a => a.GetName().Name == "Tormera.Common");
            Assert.Contains(assemblies, a => a.GetName().Name == "Tormera.Common.Viper");

            // Tormera.Common.Viper's ApplicationRegistry
            Assert.IsType<LicenseManager>(ObjectFactory.GetNamedInstance<ILicenseManager>("Viper"));
            Assert.IsType<LicenseManager>(ObjectFactory.GetInstance<ILicenseManager>());
            Assert.IsType<DataPersistence>(ObjectFactory.GetInstance<IDataPersistence>());
            Assert.IsType<DataPersistence>(ObjectFactory.GetNamedInstance<IDataPersistence>("Default"));
            Assert.Equal("Viper", ObjectFactory.GetInstance<IProductBranding>().ProductName);
            Assert.Equal("1", ObjectFactory.GetInstance<IApplicationHelp>().GetTopicFor("Anywhere"));
            // Two resolutions give the same instance, so this container holds a single session
            // factory.
            Assert.Same(ObjectFactory.GetInstance<ISessionFactory>(), ObjectFactory.GetInstance<ISessionFactory>());
            var folder = ObjectFactory.GetNamedInstance<FolderLookupBase>(StandardFolder.ApplicationData.ToString());
            Assert.IsType<MachineRegistryFolderLookup>(folder);
            // The fixture set StandardFolderLookup.DataFolderSetting to its temporary folder
            // before the start-up; the application data lookup must report that same folder.
            Assert.Equal(_fixture.SettingsFolder, folder.GetFolderPath());

            // Tormera.Common's own registry
            Assert.IsType<PropertyService>(ObjectFactory.GetInstance<IPropertyService>());
            Assert.IsType<FileUtility>(ObjectFactory.GetInstance<IFileUtility>());
            Assert.IsType<OrCondition>(ObjectFactory.GetInstance<ICombinedCondition>());
            Assert.Contains(ObjectFactory.GetAllInstances<IPropertyInitializer>(), i => i.GetType().Name == "ViperDefaultPropertyInitializer");
        }

        [Fact]
        public void NoFeatureIsLicensedWithoutALicence()
        {
            // The fixture started with feature "Scheduler" and no licence, so its condition is
            // false and has no expiry, reported as DateTime.MaxValue.
            Assert.False(_fixture.SchedulerCondition.Value);
            Assert.Equal(DateTime.MaxValue, _fixture.SchedulerCondition.GetExpiration());

            var licenseManager = ObjectFactory.GetNamedInstance<ILicenseManager>("Viper");
            Assert.False(licenseManager.GetLicenseCondition("StateMachine").Value);
            Assert.False(licenseManager.GetLicenseCondition("Scheduler").Value);
        }

        [Fact]
        public void SettingsDatabaseIsCreatedWithItsSchemaVersions()
        {
            Assert.True(File.Exists(Path.Combine(_fixture.SettingsFolder, "Settings.db")));

            var properties = ObjectFactory.GetInstance<IPropertyService>();
            Assert.Equal(1, properties.GetValue<int>("SchemaVersion.Core"));
            // Equal to the highest registered migration step, taken by the fixture right after
            // start-up; the migration test changes SchemaVersion.Data only on its own database.
            Assert.Equal(_fixture.DataVersionAtStart, properties.GetValue<int>("SchemaVersion.Data"));
            Assert.Equal(@".\Configuration\ScheduledTasks.mdb", properties.GetValue<string>("Tormera.Scheduler.Data.Source"));
            // The service can also be enumerated as key and string value pairs.
            Assert.Contains(properties, p => p.Key == "SchemaVersion.Core" && p.ValueAsString == "1");
        }

        [Fact]
        public void PropertiesAreSetAndReadBackByType()
        {
            var properties = ObjectFactory.GetInstance<IPropertyService>();

            properties.SetValue("Test.Count", 42);
            properties.SetValue("Test.Flag", true);
            properties.SetValue("Test.Level", StandardFolder.Archive);
            properties.SetValue("Test.Text", "some text");

            // A fresh service reads what the first one wrote to the database.
            var reread = new PropertyService(ObjectFactory.GetInstance<ISessionFactory>());
            Assert.Equal(42, reread.GetValue<int>("Test.Count"));
            Assert.True(reread.GetValue<bool>("Test.Flag"));
            Assert.Equal(StandardFolder.Archive, reread.GetValue<StandardFolder>("Test.Level"));
            Assert.Equal("some text", reread.GetValue<string>("Test.Text"));
            Assert.Null(reread.GetValue<string>("Test.Missing"));
        }

        [Fact]
        public void DefaultValueDoesNotReplaceAStoredValue()
        {
            var properties = ObjectFactory.GetInstance<IPropertyService>();

            // A default is written only when no value is stored, so "second" leaves "first";
            // SetValue then replaces it.
            properties.SetDefaultValue("Test.Default", "first");
            properties.SetDefaultValue("Test.Default", "second");
            Assert.Equal("first", properties.GetValue<string>("Test.Default"));

            properties.SetValue("Test.Default", "third");
            Assert.Equal("third", properties.GetValue<string>("Test.Default"));
        }

        [Fact]
        public void PendingDataMigrationsRunInStepOrderAndRecordTheStep()
        {
            var assemblies = ObjectFactory.GetNamedInstance<List<Assembly>>("Application");
            // A separate database in a Migrations subfolder, created with its schema by the true
            // argument, so the shared Settings.db keeps its version.
            var databasePath = Path.Combine(_fixture.SettingsFolder, "Migrations", "Settings.db");
            new PathUtility().IfNecessaryCreateDirectoryFromFilename(databasePath);
            var sessionFactory = NHibernateHelper.GetFluentlyConfiguredSessionFactory(assemblies, true, databasePath, null);
            // With the recorded version at 999, steps 1000 and 1001 lie above it and are pending.
            new PropertyService(sessionFactory).SetValue("SchemaVersion.Data", 999);
            var steps = new List<int>();
            ObjectFactory.Container.Configure(c =>
            {
                // Registered as 1001 then 1000, so the recorded order 1000, 1001 shows the runner
                // sorts by step number.
                c.For<IDataMigration>().Add(new RecordingMigration(1001, steps));
                c.For<IDataMigration>().Add(new RecordingMigration(1000, steps));
            });

            var context = new MigrationContext(sessionFactory);
            Assert.True(NHibernateHelper.PerformPendingDataMigrationSteps(context));

            Assert.Equal(new[] { 1000, 1001 }, steps);
            // After the run the recorded version is the last step run, 1001.
            Assert.Equal(1001, new PropertyService(sessionFactory).GetValue<int>("SchemaVersion.Data"));

            // Nothing is pending any more.
            Assert.True(NHibernateHelper.PerformPendingDataMigrationSteps(context));
            // The second run finds no step above 1001, runs none and still returns true, so the
            // count stays 2.
            Assert.Equal(2, steps.Count);
        }

        [Fact]
        public void EmptyFeatureMeansNoLicenceCheck()
        {
            // An empty feature name gives a true condition without any licence check.
            ApplicationStartup.CommonStartup(AppDomain.CurrentDomain, string.Empty, string.Empty, out var licenseManager, out var condition);

            Assert.True(condition.Value);
            Assert.IsType<LicenseManager>(licenseManager);
        }

        /// <summary>
        /// Appends its step number to the shared list when processed and touches no data.
        /// </summary>
        private sealed class RecordingMigration : IDataMigration
        {
            private readonly List<int> _steps;

            public RecordingMigration(int stepNumber, List<int> steps)
            {
                StepNumber = stepNumber;
                _steps = steps;
            }

            public int StepNumber { get; }

            public void Process(ISession session, IDataMigrationContext migrationContext)
            {
                _steps.Add(StepNumber);
            }
        }

        /// <summary>
        /// Hands the runner the given session factory; output and error text are discarded.
        /// </summary>
        private sealed class MigrationContext : IDataMigrationContext
        {
            public MigrationContext(ISessionFactory sessionFactory)
            {
                SessionFactory = sessionFactory;
            }

            public ISessionFactory SessionFactory { get; }

            public Tormera.Common.Gui.ViewModel.ProgressViewModel PrimaryProgress { get; } = new Tormera.Common.Gui.ViewModel.ProgressViewModel();

            public void AppendToOutput(string format, params object[] param)
            {
            }

            public void AppendToError(string format, params object[] param)
            {
            }
        }
    }
}
