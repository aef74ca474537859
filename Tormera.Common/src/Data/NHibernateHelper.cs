using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using log4net;
using Microsoft.Data.Sqlite;
using NHibernate;
using NHibernate.Cfg;
using NHibernate.Dialect;
using NHibernate.Linq;
using NHibernate.Mapping.ByCode;
using NHibernate.Tool.hbm2ddl;
using Tormera.Common.Services;

namespace Tormera.Common.Data
{
    /// <summary>
    /// Builds the session factory of a settings database (SQLite) from the NHibernate mappings
    /// (mapping-by-code ClassMapping classes) of the application's assemblies, and runs the
    /// pending data migrations.
    /// </summary>
    public static class NHibernateHelper
    {
        /// <summary>
        /// The text form of the date-times that the settings database stores.
        /// </summary>
        public const string DateTimeFormatString = "yyyy-MM-dd HH:mm:ss.FFFFFFF";

        /// <summary>
        /// The key of the setting that holds the step of the last data migration applied.
        /// </summary>
        public const string DataSchemaVersionKey = "SchemaVersion.Data";

        private static readonly ILog Logger = LogManager.GetLogger(typeof(NHibernateHelper));

        public static ISessionFactory GetFluentlyConfiguredSessionFactory(List<Assembly> assemblies, bool createSchema, string databasePath, Action<Configuration> exposeConfiguration)
        {
            var configuration = new Configuration();
            configuration.DataBaseIntegration(db =>
            {
                db.Dialect<SQLiteDialect>();
                db.Driver<MicrosoftDataSqliteDriver>();
                // Microsoft.Data.Sqlite has no schema collections to read reserved words from.
                db.KeywordsAutoImport = Hbm2DDLKeyWords.None;
                db.ConnectionString = new SqliteConnectionStringBuilder { DataSource = PathUtility.ToNativeSeparators(databasePath) }.ToString();
            });

            var mapper = new ModelMapper();
            mapper.AddMappings(GetMappingTypes(assemblies));
            configuration.AddMapping(mapper.CompileMappingForAllExplicitlyAddedEntities());

            exposeConfiguration?.Invoke(configuration);

            if (createSchema)
            {
                Logger.InfoFormat("Creating the schema of the settings database {0}.", databasePath);
                new SchemaExport(configuration).Create(false, true);
            }

            return configuration.BuildSessionFactory();
        }

        /// <summary>
        /// Runs, in step order, each registered data migration whose step is above the database's
        /// data schema version, each in its own transaction, recording the step reached. Stops at
        /// the first step that fails.
        /// </summary>
        /// <returns>Whether every pending step succeeded.</returns>
        public static bool PerformPendingDataMigrationSteps(IDataMigrationContext context)
        {
            using (ISession session = context.SessionFactory.OpenSession())
            {
                try
                {
                    // Migration can then operate even where records' foreign keys are invalid.
                    session.CreateSQLQuery("PRAGMA foreign_keys=off;").ExecuteUpdate();

                    var dataVersionProperty = session.Query<IProperty>().SingleOrDefault(property => property.Key == DataSchemaVersionKey) as IntegerProperty;
                    if (dataVersionProperty == null)
                    {
                        dataVersionProperty = new IntegerProperty(DataSchemaVersionKey, 0);
                        session.Save(dataVersionProperty);
                        session.Flush();
                    }

                    var migrations = ObjectFactory.GetAllInstances<IDataMigration>()
                        .Where(m => m.StepNumber > dataVersionProperty.Value)
                        .OrderBy(m => m.StepNumber)
                        .ToList();
                    foreach (var migration in migrations)
                    {
                        Logger.Debug("Processing migration class " + migration.GetType().Name);
                        using (ITransaction transaction = session.BeginTransaction())
                        {
                            try
                            {
                                migration.Process(session, context);
                                dataVersionProperty.Value = migration.StepNumber;
                                session.Update(dataVersionProperty);
                                transaction.Commit();
                            }
                            catch (Exception e)
                            {
                                context.AppendToError("Fatal error: Data migration failed at step {0}.", migration.StepNumber);
                                Logger.Error("Exception associated with migration failure:", e);
                                transaction.Rollback();
                                return false;
                            }
                        }
                    }

                    return true;
                }
                finally
                {
                    session.CreateSQLQuery("PRAGMA foreign_keys=on;").ExecuteUpdate();
                }
            }
        }

        private static IEnumerable<Type> GetMappingTypes(IEnumerable<Assembly> assemblies)
        {
            return assemblies
                .SelectMany(GetLoadableTypes)
                .Where(t => t.IsClass && !t.IsAbstract && !t.ContainsGenericParameters
                            && typeof(IConformistHoldersProvider).IsAssignableFrom(t)
                            && t.GetConstructor(Type.EmptyTypes) != null)
                .Distinct();
        }

        internal static IEnumerable<Type> GetLoadableTypes(Assembly assembly)
        {
            try
            {
                return assembly.GetTypes();
            }
            catch (ReflectionTypeLoadException e)
            {
                // A type nested in one that cannot load (e.g. a Windows Forms editor where Windows
                // Forms is absent) loads itself but fails when asked for its declaring type.
                return e.Types.Where(t => t != null && DeclaringTypeLoads(t));
            }
        }

        private static bool DeclaringTypeLoads(Type type)
        {
            try
            {
                _ = type.DeclaringType;
                return true;
            }
            catch (System.IO.FileNotFoundException)
            {
                return false;
            }
        }
    }
}
