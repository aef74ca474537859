using Tormera.Common;
using Tormera.Devices.DataCollection.Common;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Tormera.Devices.DataCollection.Tasks
{
    /// <summary>
    /// Inorder to Delete a file, use the following procedure.  
    /// 1.  Construct Direct Entry using FileDetail Static method CreateDirectoryEntry
    /// 2.  Add DirectoryEntry to the FileToDelete property of this class.
    /// 3.  Set the Accept property on this class to true.  This will change from a request for delete to an actual implementation for delete.
    /// </summary>
    public interface IDeleteFileTask : ITormeraCommand
    {
        /// <summary>
        /// Gets or sets the files to delete.
        /// </summary>
        IList<IDirectoryEntryEventArgs> FilesToDelete { get; set; }

        /// <summary>
        /// Raised by the execute message. An implementing class calls this for each file that
        /// has been deleted.
        /// </summary>
        event FileDeletedEventHandler OnFileDeleted;

        /// <summary>
        /// Raised by the execute message. An implementing class calls this when all files
        /// have been deleted.
        /// </summary>
        event EventHandler OnFilesDeleteComplete;
    }
}
