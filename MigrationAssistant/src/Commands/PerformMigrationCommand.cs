/*
 * Copies a settings database and two configuration files from a chosen source folder into the
 * common settings folder, then upgrades and validates the copied database, as an async WPF command
 * bound to the migration view model. The work runs on a thread-pool task in a fixed order: lock
 * the source selection, stop two Windows services, copy files, build an NHibernate session factory
 * for the copy, run pending data migration steps, validate site data, and restart the services.
 * The session factory is cached in a field, so later runs reuse it. Failures are reported through
 * progress messages and a message box.
 */
using System.Diagnostics;
using System.Windows;
using MigrationAssistant.ViewModel;
using Microsoft.Extensions.Logging;
using NHibernate;
using Galtetia.Windows;
using Tormera.Common;
using Tormera.Common.Commands;
using Tormera.Common.Data;
using DorriVia;
using Tormera.Common.Gui;
using Tormera.Common.Gui.ViewModel;
using Tormera.Common.Registration;
using Tormera.Common.Services;
using Tormera.Core;
using Tormera.Core.IO;
using Tormera.Communications;
using Tormera.Devices.DataCollection;
using Tormera.Devices.DataCollection.ADR.Common;
using Tormera.Devices.DataCollection.Commands;
using Tormera.Devices.DataCollection.Common;
using Tormera.Devices.DataCollectionGui.Commands;
using Path = System.IO.Path;

namespace MigrationAssistant.Commands;

public class PerformMigrationCommand : WpfUiAsyncCommandBase<MainMigrationViewModel>
{
    /// <summary>
    /// Used both by the enabling check and by the copy, always relative to the source folder.
    /// </summary>
    private const string SettingsFileName = "Settings.db";
    private readonly IWindowsServiceHelper _windowServiceHelper;
    private readonly IFileUtility _fileUtility;
    /// <summary>
    /// Stays null until GetSessionFactoryForDestination first runs, then is kept for the command's
    /// lifetime; PerformDatabaseValidation reads it with a null-forgiving operator, so it must be
    /// set by the schema update first.
    /// </summary>
    private ISessionFactory? destinationSessionFactory;
    private readonly IShowCustomQueryCommand _showCustomQuery;
    private readonly ILogger _logger = Logging.GetLogger(typeof(PerformMigrationCommand));

    internal PerformMigrationCommand(
        IWindowsServiceHelper windowsServiceHelper,
        IFileUtility fileUtility,
        IStandardFolderLookup standardFolderLookup,
        IShowCustomQueryCommand showCustomQuery
    )
    {
        _windowServiceHelper = windowsServiceHelper;
        _fileUtility = fileUtility;
        _showCustomQuery = showCustomQuery;
        // Fixed at construction, so every run migrates into the same folder and the same-folder
        // check compares against it.
        DestinationFolder = new DirectoryPath(
            standardFolderLookup.GetStandardFolderPath(StandardFolder.CommonSettingsFiles)
        );
    }

    protected override bool CanExecuteInternal(MainMigrationViewModel parameter)
    {
        // A null token source counts as not cancelled; once a run cancels it on success, the
        // command stays disabled.
        return base.CanExecuteInternal(parameter)
            && !(parameter.MigrationProgress.CancellationTokenSource?.IsCancellationRequested ?? false)
            && _fileUtility.Exists(Path.Combine(parameter.SourceFolder.FullPath, SettingsFileName));
    }

    protected override async Task InternalExecuteAsync(MainMigrationViewModel parameter)
    {
        _logger.LogDebug("Migration started.");
        RegisterExecutionStarted();
        // Runs off the UI thread, which is why the shutdown below is marshalled back with
        // TriggerOnUiThread.
        await Task.Run(async () =>
        {
            try
            {
                // Blocks edits to the source while the migration runs; the finally block restores
                // it on every exit path.
                parameter.SourceFolder.AllowModification = false;
                var cancellationTokenSource = parameter.MigrationProgress.GetCancellationTokenSource();
                parameter.ProgressMessages.Clear();
                IWindowsServiceControllerShim[] associatedServices =
                [
                    _windowServiceHelper.GetService(Tormera.Common.Constants.SchedulerWindowsServiceName),
                    _windowServiceHelper.GetService(Tormera.Common.Constants.AutomaticProcessingWindowsServiceName)
                ];
                DirectoryPath sourceFolder = new(parameter.SourceFolder.FullPath);

                // Comparison ignores case, so "C:\Data" and "c:\data" count as the same folder and
                // fall through to the error message without stopping any service.
                if (!String.Equals(DestinationFolder.FullPath, sourceFolder.FullPath, StringComparison.OrdinalIgnoreCase))
                {
                    parameter.MigrationProgress.Primary.Description = Properties.Resources.StoppingServices;
                    // Stopping happens before any file is overwritten; if any service fails to
                    // stop, the run ends here without copying or restarting anything.
                    if (!StopServices(associatedServices))
                    {
                        parameter.MigrationProgress.Primary.Description = Properties.Resources.MigrationFailed;
                        parameter.ProgressMessages.AddMessage(Properties.Resources.UnableToStopSystemServices, LogLevel.Critical);
                        return;
                    }

                    MigrationParameters.MigrationSourceFolder = sourceFolder;
                    MigrationParameters.MigrationDestinationFolder = DestinationFolder;

                    // On the first run the cached factory is still null; UpdateSettingFileSchema
                    // replaces it on the context before anything uses it.
                    MigrationContext migrationContext = new(parameter, DestinationFolder)
                    {
                        SessionFactory = destinationSessionFactory
                    };

                    parameter.MigrationProgress.Primary.Description = Properties.Resources.CopyingFiles;
                    // Each copy overwrites an existing destination file; a missing source file is
                    // only logged, so the run continues without it.
                    CopySettingsFile(sourceFolder, DestinationFolder);
                    CopyStateMachineServiceFile(sourceFolder, DestinationFolder);
                    CopyScheduledTasksFile(sourceFolder, DestinationFolder);

                    parameter.MigrationProgress.Primary.Description = Properties.Resources.UpdatingDatabase;
                    // Validation and the service restart happen only when the data migration steps
                    // report success.
                    if (UpdateSettingFileSchema(migrationContext))
                    {
                        await PerformDatabaseValidation(parameter, migrationContext, sourceFolder);
                        parameter.MigrationProgress.Primary.Description = Properties.Resources.StartingServices;
                        StartServices(associatedServices);
                    }
                    else
                    {
                        ReportMigrationFailed(parameter, Properties.Resources.MigrationFailed);
                        return;
                    }

                    migrationContext.AppendToOutput(Properties.Resources.MigrationComplete);
                    parameter.MigrationProgress.Primary.Description = Properties.Resources.MigrationComplete;
                    parameter.MigrationProgress.Primary.Reset(false);
                    // Cancelling after success makes CanExecuteInternal return false, so the same
                    // view model cannot start a second migration.
                    parameter.MigrationProgress.CancellationTokenSource?.Cancel();
                    // OK closes the application; Cancel leaves it open with the completed progress
                    // shown.
                    if (
                        _showCustomQuery.ShowMessageBox(
                            Properties.Resources.MigrationProcessCompletedSuccessfully,
                            Properties.Resources.MigrationComplete,
                            MessageBoxButton.OKCancel,
                            MessageBoxImage.Information
                        ) == MessageBoxResult.OK
                    )
                    {
                        // Application.Current must be touched on the UI thread, and this code is
                        // still inside Task.Run.
                        WpfHelper.TriggerOnUiThread(static () =>
                        {
                            Application.Current.Shutdown();
                        });
                    }

                    return;
                }

                parameter.ProgressMessages.AddMessage(Properties.Resources.MigrationSourceCannotBeSameAsDestination, LogLevel.Critical);
            }
            catch (Exception e)
            {
                // Also catches exceptions rethrown by PerformDatabaseValidation, which are then
                // logged a second time here; in that case the services are not restarted.
                _logger.LogError(e, "Unexpected exception triggering migration process.");
                ReportMigrationFailed(parameter, Properties.Resources.UnexpectedExceptionPerformingMigration);
            }
            finally
            {
                parameter.SourceFolder.AllowModification = true;
                RegisterExecutionCompleted();
            }
        });
    }

    /// <summary>
    /// Sets the failed description, adds a critical progress message and shows an error box; it
    /// does not return a result or rethrow.
    /// </summary>
    private void ReportMigrationFailed(MainMigrationViewModel parameter, string message)
    {
        parameter.MigrationProgress.Primary.Description = Properties.Resources.MigrationFailed;
        parameter.ProgressMessages.AddMessage(message, LogLevel.Critical);
        _showCustomQuery.ShowMessageBox(
            Properties.Resources.MigrationProcessFailed,
            Properties.Resources.MigrationComplete,
            MessageBoxButton.OK,
            MessageBoxImage.Error
        );
    }

    /// <summary>
    /// The site data root defaults to "Site Data" under the source folder; a non-empty stored path
    /// in the migrated database replaces it, combined with the source folder and collapsed when
    /// relative, or used as is when absolute.
    /// </summary>
    private async Task PerformDatabaseValidation(MainMigrationViewModel parameter, MigrationContext migrationContext, DirectoryPath sourceFolder)
    {
        try
        {
            DirectoryPath siteDataRootPath = sourceFolder.Combine(new DirectoryPath("Site Data"));
            // Reads through the destination factory set by UpdateSettingFileSchema, so the lookup
            // sees the already migrated data.
            using (ISession session = migrationContext.SessionFactory!.OpenSession())
            {
                StringProperty? previousSiteData = session.Query<StringProperty>().FirstOrDefault(p => p.Key == CommunicationsPropertyKeys.SiteDataRootKey);
                string? previousSiteDataPath = previousSiteData?.Value;
                if (!string.IsNullOrEmpty(previousSiteDataPath))
                {
                    DirectoryPath previousDataPath = new DirectoryPath(previousSiteDataPath);
                    if (previousDataPath.IsRelative)
                    {
                        siteDataRootPath = sourceFolder.Combine(previousDataPath).Collapse();
                    }
                    else
                    {
                        siteDataRootPath = previousDataPath;
                    }

                }
            }

            // Combines an import command over the destination data with every IVerifyAndRepair
            // registered in the container.
            VerifyDatabaseCommand validation = new(new FileSystem(), GetImportFilesCommand(migrationContext), ObjectFactory.GetAllInstances<IVerifyAndRepair>());
            VerifyDatabaseCommandParameters verificationCommandParameters = new(destinationSessionFactory!, parameter.MigrationProgress, siteDataRootPath);
            // The sibling "Site Data" folder next to the source is also offered as an import
            // location, besides the resolved root.
            DirectoryPath previousSiteDataFolder = sourceFolder.Combine(new DirectoryPath("../Site Data"));
            verificationCommandParameters.AdditionalImportPaths.Add(previousSiteDataFolder);
            await validation.ExecuteAsync(verificationCommandParameters);
        }
        catch (Exception e)
        {
            _logger.LogError(e, "Unexpected exception performing database validation.");
            // Rethrown so the caller's catch reports the failure.
            throw;
        }
    }

    public override string Text => Properties.Resources.StartMigration;

    public override string ToolTip => Properties.Resources.StartMigrationToolTip;

    public DirectoryPath DestinationFolder { get; }

    private bool StopServices(IWindowsServiceControllerShim[] associatedServices)
    {
        bool servicesStopped = true;
        foreach (IWindowsServiceControllerShim service in associatedServices)
        {
            // The compound assignment does not short-circuit, so every service gets a stop request
            // even after one fails; the result is true only if all report Stopped.
            servicesStopped &= service.StopService() == ServiceStatus.Stopped;
        }
        return servicesStopped;
    }

    private void StartServices(IWindowsServiceControllerShim[] associatedServices)
    {
        foreach (IWindowsServiceControllerShim service in associatedServices)
        {
            // Start results are not checked, so a service that fails to start does not affect the
            // success message.
            service.StartService();
        }
    }

    /// <summary>
    /// Each call builds fresh persistence and site helpers over the context's session factory, with
    /// the remaining parts resolved from the container.
    /// </summary>
    private ImportFilesCommand GetImportFilesCommand(IDataMigrationContext dataMigrationContext)
    {
        DataPersistence dataPersistence = new(dataMigrationContext.SessionFactory);
        IFileLoadShim fileHandlerShim = ObjectFactory.GetInstance<IFileLoadShim>();
        SiteHelper siteHelper = new(dataPersistence, ObjectFactory.GetInstance<AvailableDeviceTypes>());
        IImportNotifier importNotifier = ObjectFactory.GetInstance<ImportNotifier>();
        return new ImportFilesCommand(dataPersistence, fileHandlerShim, _fileUtility, siteHelper, importNotifier);
    }

    private bool UpdateSettingFileSchema(MigrationContext context)
    {
        Stopwatch watch = new();
        watch.Start();
        context.AppendToOutput(Properties.Resources.UpdatingSettingFileSchema);
        // The path only matters on the first call; after that the cached factory is returned
        // whatever path is passed.
        ISessionFactory sessionFactory = GetSessionFactoryForDestination(context.DestinationSettingsFile.ToOsNativeString());
        context.SessionFactory = sessionFactory;
        context.AppendToOutput(Properties.Resources.PerformingDataMigrationSteps);
        // This result alone decides whether the caller validates and restarts services or reports
        // failure.
        bool dataMigrationSucceeded = NHibernateHelper.PerformPendingDataMigrationSteps(context);
        watch.Stop();
        _logger.LogDebug("Migration process took {Elapsed}. Successful: {Successful}", watch.Elapsed, dataMigrationSucceeded);
        return dataMigrationSucceeded;
    }

    private ISessionFactory GetSessionFactoryForDestination(string databasePath)
    {
        // Once created, the factory is reused even if a later call asks for a different database
        // path.
        if (destinationSessionFactory is not null)
        {
            return destinationSessionFactory;
        }

        // Mapping assemblies come from the container registration named "Application".
        var assemblies = ObjectFactory.GetNamedInstance<List<System.Reflection.Assembly>>("Application");
        return destinationSessionFactory = NHibernateHelper.GetFluentlyConfiguredSessionFactory(assemblies, false, databasePath, null);
    }

    /// <summary>
    /// The same relative path is applied on both sides, so subfolders are kept:
    /// "Configuration\ScheduledTasks.mdb" goes from source\Configuration to
    /// destination\Configuration, creating that folder if needed.
    /// </summary>
    private void PerformCopy(DirectoryPath sourceFolder, DirectoryPath destinationFolder, FilePath relativePath)
    {
        FilePath sourceFilePath = sourceFolder.CombineWithFilePath(relativePath);
        FilePath destinationFilePath = destinationFolder.CombineWithFilePath(relativePath);
        if (_fileUtility.Exists(sourceFilePath.FullPath))
        {
            _fileUtility.CopyFileCreatingFolderIfNecessary(sourceFilePath.FullPath, destinationFilePath.FullPath, true);
            return;
        }
        _logger.LogWarning("Source file {SourceFile} does not exist and cannot be copied.", sourceFilePath.ToString());
    }

    private void CopySettingsFile(DirectoryPath sourceFolder, DirectoryPath destinationFolder)
    {
        PerformCopy(sourceFolder, destinationFolder, new FilePath(SettingsFileName));
    }

    private void CopyScheduledTasksFile(DirectoryPath sourceFolder, DirectoryPath destinationFolder)
    {
        // The relative path uses a backslash separator, so the copied file keeps its Configuration
        // subfolder on both sides.
        PerformCopy(sourceFolder, destinationFolder, new FilePath(@"Configuration\ScheduledTasks.mdb"));
    }

    private void CopyStateMachineServiceFile(DirectoryPath sourceFolder, DirectoryPath destinationFolder)
    {
        // Copied in the same way as the scheduled tasks file, and likewise only logged as a
        // warning when missing.
        PerformCopy(sourceFolder, destinationFolder, new FilePath(@"Configuration\StateMachineService.psm"));
    }
}
