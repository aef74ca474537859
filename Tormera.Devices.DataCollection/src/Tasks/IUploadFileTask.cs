using Tormera.Common;
using Tormera.Devices.DataCollection.Common;
using System.IO;

namespace Tormera.Devices.DataCollection.Tasks
{
    /// <summary>
    /// Tormera Command Interface for uploading a file to an ADR device
    /// </summary>
    public interface IUploadFileTask : ITormeraCommand
    {
        /// <summary>
        /// Gets or Sets the file type to upload
        /// </summary>
        FileTypeFlag FileType { get; set; }

        /// <summary>
        /// Gets or Sets the media to save the file
        /// </summary>
        byte Media { get; set; }

        /// <summary>
        /// Gets or Sets the file name on the remote device
        /// </summary>
        string RemoteFileName { get; set; }

        /// <summary>
        /// Gets or Sets the memory stream of the local file to upload
        /// </summary>
        Stream LocalFileStream { get; set; }
    }
}
