using Tormera.Common;
using Tormera.Devices.DataCollection.Common;
using System;

namespace Tormera.Devices.DataCollection.Tasks
{
    /// <summary>
    /// Tormera Task that runs a current file download operation
    /// </summary>
    public interface ICurrentFilesTask : ITormeraCommand
    {
        /// <summary>
        /// Types of files being requested
        /// </summary>
        FileTypeFlag SelectedFileTypes { get; set; }

        /// <summary>
        /// Provides DirectoryEntry informationas for each file that matches the file request for each retrieved
        /// DirectoryEntry. 
        /// </summary>
        event EventHandler<Common.DirectoryEntryBaseEventArgs> OnDirectoryEntry;

        /// <summary>
        /// Event that notifies calling components of a current file request failure.
        /// </summary>
        event CurrentFileRequestFailEventHandler OnFailToGetCurrentFile;
    }
}
