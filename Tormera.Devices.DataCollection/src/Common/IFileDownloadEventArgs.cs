using System.IO;

namespace Tormera.Devices.DataCollection.Common
{
    /// <summary>
    /// File Download Event Args Interface
    /// </summary>
    public interface IFileDownloadEventArgs : IDirectoryEntryEventArgs, IFileEventArgs
    {
        /// <summary>
        /// The file being transferred
        /// </summary>
        MemoryStream TheFile { get; }
    }
}
