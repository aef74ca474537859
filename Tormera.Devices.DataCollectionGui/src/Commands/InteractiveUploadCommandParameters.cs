/*
 * Holds the upload choices copied from the options dialog: local file path, file type, file name
 * on the device and media number. Each setter goes through the inherited SetField.
 */
using Tormera.Communications.Commands;
using Tormera.Devices.DataCollection.ADR6000;
using Tormera.Devices.DataCollection.Common;

namespace Tormera.Devices.DataCollectionGui.Commands
{
    public class InteractiveUploadCommandParameters : DeviceOperationCommandParameters
    {
        private string _localPath;
        private FileTypeFlag _fileType;
        private string _deviceFileName;
        private int _remoteMediaId;

        public string LocalPath { get => _localPath; set => SetField(ref _localPath, value); }

        public FileTypeFlag FileType { get => _fileType; set => SetField(ref _fileType, value); }

        public string RemoteFileName { get => _deviceFileName; set => SetField(ref _deviceFileName, value); }

        /// <summary>
        /// Stored as an int, but the upload converts it to a byte, so values above 255 make the
        /// upload fail.
        /// </summary>
        public int RemoteMedia { get => _remoteMediaId; set => SetField(ref _remoteMediaId, value); }
    }
}
