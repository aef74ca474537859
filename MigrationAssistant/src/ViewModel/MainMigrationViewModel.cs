/*
 * Holds the state the main window binds to: a progress message list, a two-level progress display
 * with cancel, and a browsable source folder preset to the folder found at startup.
 */
using System;
using System.Windows;
using Tormera.Common;
using Tormera.Common.Gui.ViewModel;
using Tormera.Common.WPF.ViewModel;
using Tormera.Core.IO;

namespace MigrationAssistant.ViewModel
{
    public class MainMigrationViewModel : NotifyPropertyChangedBase
    {
        public StatusMessageCollection ProgressMessages { get; }
        public MainMigrationViewModel(DirectoryPath? initialSourcePath)
        {
            ProgressMessages = new StatusMessageCollection();
            var primaryProgress = new DualProgressWithCancelViewModel();
            primaryProgress.SecondaryProgressVisibility = Visibility.Visible;
            this.MigrationProgress = primaryProgress;
            var fileUtil = new FileUtility();
            this.SourceFolder = new BrowsableFolderViewModel(fileUtil)
            {
                RelativePathBaseFolder = StandardFolder.Application,
                FullPath = initialSourcePath?.ToOsNativeString() ?? System.IO.Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), "Galtetia"),
                FolderMustExist = true
            };
            // Any change inside the folder view model is re-raised as a change of SourceFolder
            // itself.
            this.SourceFolder.PropertyChanged += (s, e) => OnPropertyChanged(nameof(SourceFolder));
        }

        public BrowsableFolderViewModel SourceFolder { get; }

        public DualProgressWithCancelViewModel MigrationProgress { get; }
    }
}
