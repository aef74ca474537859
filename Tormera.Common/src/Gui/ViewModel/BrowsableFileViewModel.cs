/*
 * A file the user may type or browse to, beside BrowsableFolderViewModel. The file is kept relative
 * to a standard folder (RelativePath) and shown in full (FullPath); PathChanged tells when it
 * changes. With FileMustExist only an existing file is taken; Filter and BrowseDescription are
 * what the file dialog shows; ReadOnly says that the path is only chosen by browsing.
 */
using System;
using System.IO;

namespace Tormera.Common.Gui.ViewModel
{
    public class BrowsableFileViewModel : NotifyPropertyChangedBase
    {
        private readonly IFileUtility _fileUtility;
        private StandardFolder _relativePathBaseFolder = StandardFolder.Application;
        private string _relativePath = string.Empty;
        private bool _fileMustExist;
        private bool _readOnly;
        private string _filter;

        public BrowsableFileViewModel()
            : this(new FileUtility())
        {
        }

        public BrowsableFileViewModel(IFileUtility fileUtility)
        {
            _fileUtility = fileUtility;
        }

        public event EventHandler PathChanged;

        public StandardFolder RelativePathBaseFolder
        {
            get => _relativePathBaseFolder;
            set
            {
                if (SetField(ref _relativePathBaseFolder, value))
                {
                    OnPropertyChanged(nameof(FullPath));
                    PathChanged?.Invoke(this, EventArgs.Empty);
                }
            }
        }

        /// <summary>The file, relative to RelativePathBaseFolder where it lies below it.</summary>
        public string RelativePath
        {
            get => _relativePath;
            set
            {
                if (SetField(ref _relativePath, value ?? string.Empty))
                {
                    OnPropertyChanged(nameof(FullPath));
                    PathChanged?.Invoke(this, EventArgs.Empty);
                }
            }
        }

        public string FullPath
        {
            get => _fileUtility.GetAbsolutePath(_relativePath, _relativePathBaseFolder);
            set
            {
                if (FileMustExist && !File.Exists(value))
                {
                    return;
                }

                RelativePath = _fileUtility.GetRelativePath(value, _relativePathBaseFolder);
            }
        }

        public bool FileMustExist
        {
            get => _fileMustExist;
            set => SetField(ref _fileMustExist, value);
        }

        public bool ReadOnly
        {
            get => _readOnly;
            set => SetField(ref _readOnly, value);
        }

        /// <summary>The file dialog's filter (e.g. "Images|*.png;*.jpg").</summary>
        public string Filter
        {
            get => _filter;
            set => SetField(ref _filter, value);
        }

        /// <summary>What the file dialog asks the user.</summary>
        public string BrowseDescription { get; set; }
    }
}
