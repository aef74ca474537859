/*
 * Callback signature passing the sender and the directory entry of a closed file.
 */
namespace Tormera.Devices.DataCollection.Tasks
{
    public delegate void FileClosedEventHandler(object sender, Devices.DataCollection.Common.IDirectoryEntryEventArgs e);
}
