/*
 * The remove-studies dialog: which studies are selected (and from how many sites), the warning
 * shown for them, and the user's choice between removing the studies and moving (archiving) the
 * files no study uses any more into a folder named by the naming expression. The naming
 * expression and the archive folder start from the settings DataExplorerNamingExpression and
 * DataArchiveFolder.
 */
using System.Collections.Generic;
using System.Windows;
using Tormera.Common;
using Tormera.Common.Gui.ViewModel;
using Tormera.Common.Services;
using Tormera.Viper.DataExplorer.Common;

namespace Tormera.Viper.DataExplorer.ViewModel
{
    public class RemoveStudiesViewModel : NotifyPropertyChangedBase
    {
        private int _selectedStudiesCount;
        private int _selectedSitesCount;
        private string _warningMessage;
        private Visibility _isConfigurationVisible;
        private Visibility _isProgressBarVisible = Visibility.Hidden;
        private bool _isEnabled;
        private string _fileNaming;
        private bool _archiveStudies;

        public RemoveStudiesViewModel(IPropertyService propertyService)
        {
            _fileNaming = propertyService.GetValue<string>(DataExplorerPropertyKey.DataExplorerNamingExpression);
            ArchiveFolderRoot = new BrowsableFolderViewModel
            {
                RelativePath = propertyService.GetValue<string>(DataExplorerPropertyKey.DataArchiveFolder)
            };
        }

        public int SelectedStudiesCount { get => _selectedStudiesCount; set => SetField(ref _selectedStudiesCount, value); }

        public int SelectedSitesCount { get => _selectedSitesCount; set => SetField(ref _selectedSitesCount, value); }

        public List<StudyEntryViewModel> SelectedStudiesList { get; set; }

        public List<SelectableStudyEntry> StudiesList { get; set; }

        public string WarningMessage { get => _warningMessage; set => SetField(ref _warningMessage, value); }

        public Visibility IsConfigurationVisible { get => _isConfigurationVisible; set => SetField(ref _isConfigurationVisible, value); }

        public Visibility IsProgressBarVisible { get => _isProgressBarVisible; set => SetField(ref _isProgressBarVisible, value); }

        public bool IsEnabled { get => _isEnabled; set => SetField(ref _isEnabled, value); }

        /// <summary>The naming expression of the archived files, relative to the archive folder.</summary>
        public string FileNaming { get => _fileNaming; set => SetField(ref _fileNaming, value); }

        public BrowsableFolderViewModel ArchiveFolderRoot { get; }

        /// <summary>True to move the files no study uses any more into the archive folder, false to delete them.</summary>
        public bool ArchiveStudies { get => _archiveStudies; set => SetField(ref _archiveStudies, value); }
    }
}
