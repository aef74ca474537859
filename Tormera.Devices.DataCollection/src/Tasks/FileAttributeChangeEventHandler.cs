/*
 * Handler type for IChangeAttributeTask.OnFileAttributes, receiving the sender and a directory
 * entry.
 */
using Tormera.Devices.DataCollection.Common;

namespace Tormera.Devices.DataCollection.Tasks
{
    public delegate void FileAttributeChangeEventHandler(object sender, IDirectoryEntryEventArgs e);
}
