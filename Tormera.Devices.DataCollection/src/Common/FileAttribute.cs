using System;
using System.Linq;

namespace Tormera.Devices.DataCollection.Common
{
    /// <summary>
    /// Indicates the attributes of the file as read from the directory entry
    /// </summary>
    [Flags]
    public enum FileAttribute
    {
        /// <summary>
        /// No Attributes available.  Valid and invalid older PVR files may look like this.
        /// </summary>
        None = 0x00,

        /// <summary>
        /// File can be deleted.
        /// </summary>
        Deletable = 0x01,

        /// <summary>
        /// New File not yet read by ADR manager
        /// </summary>
        New = 0x02,

        /// <summary>
        /// Current file.  The current file may still be in use and not available for download.
        /// </summary>
        Tagged = 0x04,

        /// <summary>
        /// All file attributes.
        /// </summary>
        AllAttributes = 0xFFFF
    }
}
