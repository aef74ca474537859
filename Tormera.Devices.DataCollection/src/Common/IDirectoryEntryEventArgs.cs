using System;

namespace Tormera.Devices.DataCollection.Common
{
    /// <summary>
    /// Directory Entry Event Arguments interface
    /// </summary>
    public interface IDirectoryEntryEventArgs : IFileEventArgs
    {
        /// <summary>
        /// File Size
        /// </summary>
        long FileSize { get; }

        /// <summary>
        /// mark the the file as new
        /// </summary>
        bool IsNew { get; set; }

        /// <summary>
        /// mark the file as current
        /// </summary>
        bool IsCurrent { get; set; }

        /// <summary>
        /// File time stamp
        /// </summary>
        DateTime FileTimeStamp { get; }

        /// <summary>
        /// Media name
        /// </summary>
        string MediaName { get; }
    }
}
