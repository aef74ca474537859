/*
 * One file in a device's directory listing, as the directory tasks report it and the download
 * tasks take it back.
 */
using System;

namespace Tormera.Devices.DataCollection.Common
{
    public class DirectoryEntryBaseEventArgs : EventArgs, IDirectoryEntryEventArgs
    {
        public string UniqueKey { get; set; }

        public string FileName { get; set; }

        public FileTypeFlag FileType { get; set; }

        public long FileSize { get; set; }

        public bool IsNew { get; set; }

        public bool IsCurrent { get; set; }

        public DateTime FileTimeStamp { get; set; }

        public string MediaName { get; set; }

        /// <summary>
        /// Whether the file is to be downloaded when the entry is handed to a download task.
        /// </summary>
        public bool IsDownloadable { get; set; }

        public override string ToString()
        {
            return FileName;
        }
    }
}
