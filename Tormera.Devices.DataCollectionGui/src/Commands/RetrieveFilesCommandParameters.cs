using System.Collections.ObjectModel;
using Tormera.Communications.Commands;
using Tormera.Core;
using Tormera.Devices.DataCollection.Common;
using Tormera.Devices.DataCollectionGui.Common;

namespace Tormera.Devices.DataCollectionGui.Commands
{
    /// <summary>
    /// The parameterization for the command used to retrieve files.
    /// </summary>
    public class RetrieveFilesCommandParameters : DeviceOperationCommandParameters
    {
        private ObservableCollection<IDirectoryEntryEventArgs> _files = new ObservableCollection<IDirectoryEntryEventArgs>();
        private int _filesRetrieved;
        private bool _importAfterDownload;
        private FileDownloadOptionFlag _downloadOptions;

        /// <summary>
        /// The number of files that have been retrieved.
        /// </summary>
        public int FilesRetrieved
        {
            get { return _filesRetrieved; }
            set { SetField(ref _filesRetrieved, value); }
        }

        /// <summary>
        /// The list of files to retrieve.
        /// </summary>
        public ObservableCollection<IDirectoryEntryEventArgs> Files
        {
            get { return _files; }
            set { SetField(ref _files, value); }
        }

        /// <summary>
        /// The options controlling the download.
        /// </summary>
        public FileDownloadOptionFlag DownloadOptions
        {
            get { return _downloadOptions; }
            set { SetField(ref _downloadOptions, value); }
        }

        /// <summary>
        /// Indicates the downloaded file should be imported after download.
        /// </summary>
        public bool ImportAfterDownload
        {
            get { return _importAfterDownload; }
            set { SetField(ref _importAfterDownload, value); }
        }
    }
}
