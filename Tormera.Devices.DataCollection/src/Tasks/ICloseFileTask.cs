using Tormera.Common;
using Tormera.Devices.DataCollection.Common;
using System;
using System.Collections.Generic;

namespace Tormera.Devices.DataCollection.Tasks
{
    /// <summary>
    /// Tormera task that must be performed before disconnecting with the ADR.
    /// 1. Locate the Directory Entries that correspond to the current files.
    /// 2. Add the related Directory Entries to the FilesToClose collection.
    /// 3. Call the Excecute method of ISempCommand.
    /// 4. Possibly close the connection with the ADR via ICloseConnectionTask.
    /// 
    /// Note:
    /// The current files are closed at the end of any given day.  If the MSAC
    /// connection is inadvertently lost and reestablished, the user is prompted for
    /// whether they requested the current files or not.
    /// </summary>
    public interface ICloseFileTask : ITormeraCommand
    {
        /// <summary>
        /// Gets or Sets the list of files to close
        /// </summary>
        IList<IDirectoryEntryEventArgs> FilesToClose { get; set; }

        /// <summary>
        /// Callback ussed when notification of a closed file occurs.
        /// </summary>
        event EventHandler<IDirectoryEntryEventArgs> OnFileClosed;

        /// <summary>
        /// Callback to use when all files have been closed.
        /// </summary>
        event EventHandler OnFileCloseComplete;
    }
}
