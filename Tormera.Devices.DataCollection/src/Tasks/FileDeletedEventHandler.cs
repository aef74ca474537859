/*
 * Handler type for IDeleteFileTask.OnFileDeleted, receiving each deleted file's directory entry.
 */
namespace Tormera.Devices.DataCollection.Tasks
{
    public delegate void FileDeletedEventHandler(object sender, Devices.DataCollection.Common.IDirectoryEntryEventArgs e);
}
