/*
 * Handler type for IMultipleFileDownloadTask.OnFileInvalid, giving an InvalidFileReason and the
 * file's entry.
 */
namespace Tormera.Devices.DataCollection.Tasks
{
    public delegate void InvalidFileEventHandler(object sender, InvalidFileReason reason,
        Devices.DataCollection.Common.IDirectoryEntryEventArgs e);
}
