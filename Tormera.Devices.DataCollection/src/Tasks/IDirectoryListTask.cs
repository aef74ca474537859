using Tormera.Common;
using Tormera.Devices.DataCollection.Common;
using System;

namespace Tormera.Devices.DataCollection.Tasks
{
    /// <summary>
    /// Tormera Command interface that returns the directory file list of the ADR
    /// </summary>
    public interface IDirectoryListTask : ITormeraCommand
    {
        /// <summary>
        /// Raised when a communication packet to the DirectorList task is EndOfDirectoryEventArgs contents.
        /// </summary>
        event EventHandler OnEndOfDirectory;

        /// <summary>
        /// Raised when a communication packet to the EndOfDirectoryEventArgs task is DirectoryEntry contents.
        /// </summary>
        event EventHandler<DirectoryEntryBaseEventArgs> OnDirectoryEntry;

        /// <summary>
        /// Types of files being requested
        /// </summary>
        FileTypeFlag SelectedFileTypes { get; set; }

        /// <summary>
        /// State of files being requested
        /// </summary>
        FileAttributeFlag SelectedFileAttributes { get; set; }
    }
}
