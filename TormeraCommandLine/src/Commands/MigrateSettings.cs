/*
 * Migrates settings from the folder given as the single parameter into the all-users application
 * data folder. The steps run in a fixed order: the settings database is copied first, then
 * migration steps are applied to the copied Settings.db if the source held a settings file, and
 * finally the automatic processing and scheduled task files are copied. Each copy makes a backup
 * copy instead when source and destination resolve to the same path. MigrationContextShim passes
 * the command processor, a progress model and the open session factory to each data migration
 * step.
 */
namespace TormeraCommandLine.Commands
{
	using System;
	using System.Collections.Generic;
	using System.Data;
	using System.IO;
	using System.Linq;
	using System.Reflection;
	using System.Text.RegularExpressions;

	using log4net;

	using NHibernate;
	using NHibernate.Cfg;

	using Tormera.Common;
	using Tormera.Common.Commands;
	using Tormera.Common.Data;
	using Tormera.Common.Gui.ViewModel;
	using Tormera.Common.Services;
	using Tormera.Core.IO;
	using Tormera.Devices.DataCollection.Common;

	internal class MigrateSettings : TextCommandBase
	{
		private readonly IStandardFolderLookup _lookup;
		private readonly ILog _logger = LogManager.GetLogger(typeof(MigrateSettings));

		public MigrateSettings(IStandardFolderLookup lookup = null)
			: base("migrate-settings-from")
		{
			// When no lookup is given, the application's own folder lookup decides where
			// AllUserApplicationData is.
			_lookup = lookup ?? StandardFolderLookup.GetApplicationFolderLookup();
			Description = "Migrates settings from an earlier product (or compatible product)";
		}

		protected override void InternalProcess(IContext context, ICommandProcessor processor)
		{
			if (Parameters.Length != 1)
			{
				processor.AppendToError("Please specify the folder containing the configuration data you wish to migrate.");
				return;
			}

			var migrationSource = Parameters[0];
			if (!Directory.Exists(migrationSource))
			{
				processor.AppendToError("Unable to locate the source folder ({0}).", migrationSource);
				return;
			}

			processor.AppendToOutput("Attempting to migrate settings from {0}", migrationSource);

			var fileUtil = new FileUtility();

			MigrationParameters.MigrationSourceFolder = new DirectoryPath(Parameters[0]);
			MigrationParameters.MigrationDestinationFolder = new DirectoryPath(_lookup.GetStandardFolderPath(StandardFolder.AllUserApplicationData));

			CopySettingsFile(processor, fileUtil);
			// These are the same two source files CopySettingsFile looks for. When neither exists,
			// the copy has already reported an error and the schema update is skipped.
			if (fileUtil.Exists(fileUtil.GetAbsolutePath(@".\Configuration\Viper.settings", Parameters[0])) || fileUtil.Exists(fileUtil.GetAbsolutePath(@".\Settings.db", Parameters[0])))
			{
				UpdateSettingFileSchema(processor);
			}
			CopyStateMachineServiceFile(processor, fileUtil);
			CopyScheduledTasksFile(processor, fileUtil);
		}

		private void CopySettingsFile(ICommandProcessor processor, IFileUtility fileUtil)
		{
			processor.AppendToOutput("Copying application settings");

			// Get previous settings file.
			string settingFile = fileUtil.GetAbsolutePath(@".\Configuration\Viper.settings", Parameters[0]);
			if (!fileUtil.Exists(settingFile))
			{
				// Try 4.x if previous failed.
				settingFile = fileUtil.GetAbsolutePath(@".\Settings.db", Parameters[0]);
			}

			if (!fileUtil.Exists(settingFile))
			{
				processor.AppendToError(Properties.Resources.NoCompatibleSettingFile, Parameters[0]);
				return;
			}

			// Copy previous settings file.
			string destinationPath = Path.Combine(_lookup.GetStandardFolderPath(StandardFolder.AllUserApplicationData), "Settings.db");
			// When the source already is the destination Settings.db, copying the file onto itself
			// is replaced by a backup. For example, C:\Data\Settings.db is copied to
			// C:\Data\Settings.db_backup, and the original is then migrated in place.
			if (string.Equals(settingFile, destinationPath, StringComparison.InvariantCultureIgnoreCase))
			{
				processor.AppendToOutput("New path for settings.db is same as original. Creating backup before doing in-place update.");
				fileUtil.CopyFileCreatingFolderIfNecessary(settingFile, Regex.Replace(settingFile, @"^(.*)[.]db$", @"$1.db_backup"), true);
			}
			else
			{
				fileUtil.CopyFileCreatingFolderIfNecessary(settingFile, destinationPath, true);
			}
		}

		private void UpdateSettingFileSchema(ICommandProcessor processor)
		{
			processor.AppendToOutput("Updating setting file schema");

			// This is the same destination CopySettingsFile wrote to, so migrations run on the
			// copied file and never on the source.
			string destinationPath = Path.Combine(_lookup.GetStandardFolderPath(StandardFolder.AllUserApplicationData), "Settings.db");

			var assemblies = ObjectFactory.GetNamedInstance<List<Assembly>>("Application");
			var sessionFactory = NHibernateHelper.GetFluentlyConfiguredSessionFactory(assemblies, false, destinationPath, null);

			// The shim forwards messages to this processor and carries the session factory to each
			// migration step.
			var context = new MigrationContextShim(processor);
			context.SessionFactory = sessionFactory;
			processor.AppendToOutput("Performing data migration steps...");

			using (sessionFactory)
			using (ISession session = sessionFactory.OpenSession())
			{
				try
				{
					// This makes sure that migration can operate even if
					// record's foreign keys are invalid.
					session.CreateSQLQuery("PRAGMA foreign_keys=off;").ExecuteUpdate();

					var migrationTasks = ObjectFactory.GetAllInstances<IDataMigration>();
					// The current data version is stored in the SchemaVersion.Data property. When
					// that property is absent, a new one starting at 0 is created and saved so the
					// later updates have something stored to change.
					var dataVersionProperty = session.Query<IProperty>().SingleOrDefault(property => property.Key == "SchemaVersion.Data") as IntegerProperty;
					dataVersionProperty = dataVersionProperty ?? new IntegerProperty("SchemaVersion.Data", 0);
					if (dataVersionProperty.Value == 0)
					{
						session.Save(dataVersionProperty);
					}

					// Only steps numbered above the stored version run, lowest first. For example,
					// with version 3 and steps 2, 4 and 5, step 4 runs and then step 5.
					var migrations = migrationTasks.Where(p => p.StepNumber > dataVersionProperty.Value).OrderBy(o => o.StepNumber);
					foreach (var migration in migrations)
					{
						_logger.Debug("Processing migration class " + migration.GetType().Name);
						// Each step commits together with its new version number. If step 5 fails
						// after step 4 has committed, the stored version stays 4 and a later run
						// starts again at step 5.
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
								processor.AppendToError(string.Format("Fatal error: Data migration failed at step {0}.", migration.StepNumber));
								_logger.Error("Exception associated with migration failure:", e);
								transaction.Rollback();
								// A failed step is rolled back and ends the loop, so no later step
								// runs on data the failed step left unmigrated.
								break;
							}
						}
					}
				}
				finally
				{
					// This runs even when something throws outside the per-step catch, turning
					// foreign key enforcement back on before the session closes.
					session.CreateSQLQuery("PRAGMA foreign_keys=on;").ExecuteUpdate();
				}
			}
		}

		private void CopyStateMachineServiceFile(ICommandProcessor processor, FileUtility fileUtil)
		{
			processor.AppendToOutput("Copying automatic processing settings");

			// Get previous settings file.
			string settingFile = fileUtil.GetAbsolutePath(@".\Configuration\StateMachineService.psm", Parameters[0]);
			// A missing automatic processing file is not an error; the step is only reported as
			// skipped.
			if (!fileUtil.Exists(settingFile))
			{
				processor.AppendToOutput("No automatic processing information found. Skipping this migration step.");
				return;
			}

			// Copy previous settings file.
			string destinationPath = fileUtil.GetAbsolutePath(@".\Configuration\StateMachineService.psm", StandardFolder.AllUserApplicationData, _lookup);
			if (string.Equals(settingFile, destinationPath, StringComparison.InvariantCultureIgnoreCase))
			{
				processor.AppendToOutput("New path for state machine configuration is same as original. Creating backup before doing in-place update.");
				// In the same-path case, the trailing ".psm" is replaced with ".psm_backup", so
				// only a backup copy is made.
				fileUtil.CopyFileCreatingFolderIfNecessary(settingFile, Regex.Replace(settingFile, @"^(.*)[.]psm$", @"$1.psm_backup"), true);
			}
			else
			{
				fileUtil.CopyFileCreatingFolderIfNecessary(settingFile, destinationPath, true);
			}
		}

		private void CopyScheduledTasksFile(ICommandProcessor processor, FileUtility fileUtil)
		{
			processor.AppendToOutput("Copying Scheduled Tasks");

			// Get previous settings file.
			string sourcePath = fileUtil.GetAbsolutePath(@".\Configuration\ScheduledTasks.mdb", Parameters[0]);
			FileInfo sourceFile = new FileInfo(sourcePath);
			// As with the automatic processing file, a missing scheduled tasks database only skips
			// this step.
			if (!fileUtil.Exists(sourcePath))
			{
				processor.AppendToOutput("No scheduled task information found. Skipping this migration step.");
				return;
			}

			// Copy previous settings file.
			string destinationPath = fileUtil.GetAbsolutePath(@".\Configuration\ScheduledTasks.mdb", StandardFolder.AllUserApplicationData, _lookup);
			if (string.Equals(sourcePath, destinationPath, StringComparison.InvariantCultureIgnoreCase))
			{
				processor.AppendToOutput("New path for Scheduled Tasks database is same as original. Creating backup before doing in-place update.");
				fileUtil.CopyFileCreatingFolderIfNecessary(sourcePath, Regex.Replace(sourcePath, @"^(.*)[.]mdb$", @"$1.mdb_backup"), true);
			}
			else
			{
				fileUtil.CopyFileCreatingFolderIfNecessary(sourcePath, destinationPath, true);
			}
		}
	}

	/// <summary>
	/// Adapts the command processor to IDataMigrationContext. Commands and output are forwarded to
	/// the wrapped processor, and progress comes from a private view model this class creates.
	/// MigrateSettings assigns SessionFactory before any step runs.
	/// </summary>
	internal class MigrationContextShim : IDataMigrationContext, ICommandProcessor
	{
		private readonly DualProgressWithCancelViewModel _progressViewModel = new DualProgressWithCancelViewModel();
		private readonly ICommandProcessor _processor;

		public MigrationContextShim(ICommandProcessor processor)
		{
			_processor = processor;
		}

		public void DoCommand(string command)
		{
			_processor.DoCommand(command);
		}

		public void AppendToOutput(string format, params object[] param)
		{
			_processor.AppendToOutput(format, param);
		}

		public void AppendToError(string format, params object[] param)
		{
			_processor.AppendToError(format, param);
		}

		public ProgressViewModel PrimaryProgress
		{
			get
			{
				return _progressViewModel.Primary;
			}
		}

		public ISessionFactory SessionFactory { get; internal set; }
	}
}
