using Tormera.Common;
using Tormera.Devices.DataCollection.Common;
using System;

namespace Tormera.Devices.DataCollection.Tasks
{
    /// <summary>
    /// Interface for file consumers to implement that wish to take a downloaded file, regardless of caller and save it in
    /// the internal repository for safe keeping.
    /// </summary>
    public interface ISaveFile
    {
        /// <summary>
        /// Download a file
        /// </summary>
        /// <param name="oFile"></param>
        void SaveDownloadedFile(IFileDownloadEventArgs oFile);

        /// <summary>
        /// Event is raised when a file has been saved to the repository.
        /// </summary>
        event EventHandler<EventArgs<string>> Saved;
    }
}
