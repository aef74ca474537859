/*
 * Provides a shared migration command and a context that sends migration output both to the log
 * and to the window's progress list. The context also exposes the primary progress bar and a
 * settings database path under the destination folder.
 */
using Microsoft.Extensions.Logging;
using Galtetia.Windows;
using System;
using Tormera.Common;
using Tormera.Common.Commands;
using Tormera.Common.Data;
using Tormera.Common.Gui.Services;
using Tormera.Common.Gui.ViewModel;
using Tormera.Core;
using Tormera.Core.IO;
namespace MigrationAssistant.Commands
{
    static class MigrationCommands
    {
        /// <summary>
        /// Created once, when the class is first used, with dependencies resolved from
        /// ObjectFactory at that moment.
        /// </summary>
        public static PerformMigrationCommand PerformMigration { get; } = new PerformMigrationCommand(
            WindowsServiceHelper.Default,
            ObjectFactory.GetInstance<IFileUtility>(),
            StandardFolderLookup.GetApplicationFolderLookup(),
            ObjectFactory.GetInstance<IShowCustomQueryCommand>()
            );
    }

    class MigrationContext : IDataMigrationContext, ICommandProcessor
    {
        private readonly Microsoft.Extensions.Logging.ILogger _logger = Tormera.Core.Logging.GetLogger(typeof(MigrationContext));
        private readonly MigrationAssistant.ViewModel.MainMigrationViewModel _mainMigrationViewModel;

        public MigrationContext(MigrationAssistant.ViewModel.MainMigrationViewModel mainMigrationViewModel, DirectoryPath destinationFolder)
        {
            _mainMigrationViewModel = mainMigrationViewModel;
            // Settings.db directly inside the destination folder.
            DestinationSettingsFile = destinationFolder.CombineWithFilePath(new FilePath("Settings.db"));
        }

        public FilePath DestinationSettingsFile { get; }

        /// <summary>
        /// Marked obsolete as an error, so any direct call fails to compile; a call through the
        /// interface throws.
        /// </summary>
        [Obsolete("Not applicable in this context", true)]
        public void DoCommand(string command)
        {
            throw new NotSupportedException();
        }

        public void AppendToOutput(string format, params object[] param)
        {
            _logger.LogInformation(format, param);
            // The same format and arguments are formatted with the current culture for display and
            // tagged with the information level; AppendToError does the same at error level.
            _mainMigrationViewModel.ProgressMessages.AddMessage(string.Format(System.Globalization.CultureInfo.CurrentCulture, format, param), LogLevel.Information);
        }

        public void AppendToError(string format, params object[] param)
        {
            _logger.LogError(format, param);
            _mainMigrationViewModel.ProgressMessages.AddMessage(string.Format(System.Globalization.CultureInfo.CurrentCulture, format, param), LogLevel.Error);
        }

        public ProgressViewModel PrimaryProgress => _mainMigrationViewModel.MigrationProgress.Primary;

        public NHibernate.ISessionFactory SessionFactory { get; internal set; }
    }
}
