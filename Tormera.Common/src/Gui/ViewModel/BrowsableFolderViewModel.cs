/*
 * A folder the user may type or browse to (browsing is the WPF BrowseForFolder command). The
 * folder is kept relative to a standard folder (RelativePath) and shown in full (FullPath). While
 * AllowModification is false (e.g. during an operation on the folder) it cannot be changed, and
 * with FolderMustExist only an existing folder is taken.
 */
using System;
using System.IO;

namespace Tormera.Common.Gui.ViewModel
{
    public class BrowsableFolderViewModel : NotifyPropertyChangedBase
    {
        private readonly IFileUtility _fileUtility;
        private StandardFolder _relativePathBaseFolder = StandardFolder.Application;
        private string _relativePath = string.Empty;
        private bool _folderMustExist;
        private bool _allowModification = true;
        private bool _showNewFolderButton;
        private bool? _lastBrowseSuccessful;
        private Action<string> _relativePathChanged;

        public BrowsableFolderViewModel()
            : this(new FileUtility())
        {
        }

        public BrowsableFolderViewModel(IFileUtility fileUtility)
        {
            _fileUtility = fileUtility;
        }

        public StandardFolder RelativePathBaseFolder
        {
            get => _relativePathBaseFolder;
            set
            {
                if (SetField(ref _relativePathBaseFolder, value))
                {
                    OnPropertyChanged(nameof(FullPath));
                }
            }
        }

        /// <summary>The folder, relative to RelativePathBaseFolder where it lies below it.</summary>
        public string RelativePath
        {
            get => _relativePath;
            set
            {
                if (AllowModification && SetField(ref _relativePath, value ?? string.Empty))
                {
                    OnPropertyChanged(nameof(FullPath));
                    _relativePathChanged?.Invoke(_relativePath);
                }
            }
        }

        public string FullPath
        {
            get => _fileUtility.GetAbsolutePath(_relativePath, _relativePathBaseFolder);
            set
            {
                if (FolderMustExist && !Directory.Exists(value))
                {
                    return;
                }

                RelativePath = _fileUtility.GetRelativePath(value, _relativePathBaseFolder);
            }
        }

        public bool FolderMustExist
        {
            get => _folderMustExist;
            set => SetField(ref _folderMustExist, value);
        }

        public bool AllowModification
        {
            get => _allowModification;
            set => SetField(ref _allowModification, value);
        }

        public bool ShowNewFolderButton
        {
            get => _showNewFolderButton;
            set => SetField(ref _showNewFolderButton, value);
        }

        /// <summary>What the folder dialog asks the user.</summary>
        public string BrowseDescription { get; set; }

        /// <summary>Where the folder dialog starts its tree.</summary>
        public Environment.SpecialFolder RootFolder { get; set; } = Environment.SpecialFolder.Desktop;

        /// <summary>Whether the last browse ended with a folder chosen (null before any browse).</summary>
        public bool? LastBrowseSuccessful
        {
            get => _lastBrowseSuccessful;
            set => SetField(ref _lastBrowseSuccessful, value);
        }

        /// <summary>Calls the action with the new relative path whenever it changes.</summary>
        public void OnRelativePathChange(Action<string> action)
        {
            _relativePathChanged += action;
        }
    }
}
