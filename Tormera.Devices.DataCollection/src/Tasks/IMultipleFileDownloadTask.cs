using Tormera.Common;
using Tormera.Devices.DataCollection.Common;
using System;
using System.Collections.Generic;

namespace Tormera.Devices.DataCollection.Tasks
{
    /// <summary>
    /// Tormera Task that downloads one or more ADR files.
    /// </summary>
    public interface IMultipleFileDownloadTask : ITormeraCommand, IProgressProvider
    {
        /// <summary>
        /// Provides a list of Directory Entry objects for files that require download.
        /// </summary>
        List<IDirectoryEntryEventArgs> Files { get; set; }

        /// <summary>
        /// File is invalid.
        /// </summary>
        event InvalidFileEventHandler OnFileInvalid;

        /// <summary>
        /// Read for open operation. Provides DirectoryEntry that represents the file they are opening.
        /// </summary>
        event FileOperationEventHandler BeforeFileDownloaded;

        /// <summary>
        /// An adr file has been downloaded.  File contents and related entry in the directory file are provded.
        /// </summary>
        event EventHandler<IFileDownloadEventArgs> OnFileDownloaded;
    }
}
