/*
 * A folder the user may type or browse to. The folder is kept relative to a standard folder
 * (RelativePath) and shown in full (FullPath); the Browse command opens the folder dialog. While
 * AllowModification is false (e.g. during an operation on the folder) it cannot be changed, and
 * with FolderMustExist only an existing folder is taken.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Windows.Input;
using Tormera.Common.Commands;

namespace Tormera.Common.WPF.ViewModel
{
    public class BrowsableFolderViewModel : NotifyPropertyChangedBase
    {
        private readonly IFileUtility _fileUtility;
        private StandardFolder _relativePathBaseFolder = StandardFolder.Application;
        private string _relativePath = string.Empty;
        private bool _folderMustExist;
        private bool _allowModification = true;
        private bool _showNewFolderButton;
        private Action<string> _relativePathChanged;

        public BrowsableFolderViewModel()
            : this(new FileUtility())
        {
        }

        public BrowsableFolderViewModel(IFileUtility fileUtility)
        {
            _fileUtility = fileUtility;
            BrowseCommand = new RelayCommand(_ => Browse(), _ => AllowModification);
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

        public ICommand BrowseCommand { get; }

        /// <summary>Calls the action with the new relative path whenever it changes.</summary>
        public void OnRelativePathChange(Action<string> action)
        {
            _relativePathChanged += action;
        }

        private void Browse()
        {
            using (var dialog = new FolderBrowserDialog { SelectedPath = FullPath, ShowNewFolderButton = ShowNewFolderButton })
            {
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    FullPath = dialog.SelectedPath;
                }
            }
        }
    }
}
