/*
 * Handler type for IMultipleFileDownloadTask.BeforeFileDownloaded, given the entry about to
 * download.
 */
namespace Tormera.Devices.DataCollection.Tasks
{
    public delegate void FileOperationEventHandler(object sender,
        Devices.DataCollection.Common.IDirectoryEntryEventArgs e);
}
