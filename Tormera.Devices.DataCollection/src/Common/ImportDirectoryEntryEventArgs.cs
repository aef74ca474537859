using System;

namespace Tormera.Devices.DataCollection.Common
{
    /// <summary>
    /// Plain object implementation of IDirectoryEntryEventArgs
    /// </summary>
    public class ImportDirectoryEntryEventArgs : IDirectoryEntryEventArgs, IFileEventArgs
    {  
        /// <summary>
        /// Unique key for directory entry event args
        /// </summary>
        public string UniqueKey { get; private set; }

        /// <summary>
        /// File Name
        /// </summary>
        public string FileName { get; set; }

        /// <summary>
        /// File Type
        /// </summary>
        public FileTypeFlag FileType { get; set; }

        /// <summary>
        /// True when file can be downloaded from device
        /// </summary>
        public bool IsDownloadable { get; set; }

        /// <summary>
        /// File size
        /// </summary>
        public long FileSize { get; private set; }

        /// <summary>
        /// True for new directory event entries
        /// </summary>
        public bool IsNew { get; set; }

        /// <summary>
        /// True for the latest event file entry
        /// </summary>
        public bool IsCurrent { get; set; }

        /// <summary>
        /// File timestamp
        /// </summary>
        public DateTime FileTimeStamp { get; set; }

        /// <summary>
        /// Media name
        /// </summary>
        public string MediaName { get; private set; }

        /// <summary>
        /// Creates an empty directory entry
        /// </summary>
        public ImportDirectoryEntryEventArgs()
        {
        }

        /// <summary>
        /// Creates a directory entry with its key, size and media name
        /// </summary>
        public ImportDirectoryEntryEventArgs(string uniqueKey, long fileSize, string mediaName)
        {
            UniqueKey = uniqueKey;
            FileSize = fileSize;
            MediaName = mediaName;
        }
    }
}
