using Tormera.Common;
using Tormera.Devices.DataCollection.Common;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Tormera.Devices.DataCollection.Tasks
{
    /// <summary>
    /// TormeraCommand Interface that allows changing file attributes
    /// </summary>
    public interface IChangeAttributeTask : ITormeraCommand
    {
        /// <summary>
        /// File Directory Entries to change
        /// </summary>
        IList<FileAttributeEntry> FilesToChange { get; set; }

        /// <summary>
        /// Event is raised for each block of file attributes read from the device.
        /// </summary>
        event FileAttributeChangeEventHandler OnFileAttributes;

        /// <summary>
        /// Raised when all blocks have been read from the device.
        /// </summary>
        event EventHandler OnFileAttributesComplete;
    }
}
