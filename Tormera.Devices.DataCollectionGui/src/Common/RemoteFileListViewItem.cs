/*
 * Builds one list-view row for a remote directory entry. The file name is the row's text, followed
 * by sub-items for size, type, media name and timestamp, and the entry itself is kept on the row
 * for later lookup.
 */
using Tormera.Devices.DataCollection.Common;
using System.Globalization;
using System.Windows.Forms;

namespace Tormera.Devices.DataCollectionGui.Common
{
    internal class RemoteFileListViewItem : ListViewItem
    {
        public IDirectoryEntryEventArgs DirectoryEntry { get; private set; }

        public RemoteFileListViewItem(IDirectoryEntryEventArgs directoryEntry)
        {
            Name = "File Name";
            Text = directoryEntry.FileName;
            // Size and timestamp are formatted in the current culture, so their text follows the
            // user's regional settings.
            ListViewItem.ListViewSubItem fileSize = new ListViewItem.ListViewSubItem(this, directoryEntry.FileSize.ToString(CultureInfo.CurrentCulture))
            {
                Name = "File Size"
            };
            SubItems.Add(fileSize);
            // The type column shows HashFileType's text for the entry's file type flag.
            ListViewItem.ListViewSubItem fileExtension = new ListViewItem.ListViewSubItem(this, HashFileType.GetValue(directoryEntry.FileType))
            {
                Name = "File Type"
            };
            SubItems.Add(fileExtension);

            ListViewItem.ListViewSubItem media = new ListViewItem.ListViewSubItem(this, directoryEntry.MediaName)
            {
                Name = "Media"
            };
            SubItems.Add(media);


            ListViewItem.ListViewSubItem FileCreated = new ListViewItem.ListViewSubItem(this, directoryEntry.FileTimeStamp.ToString(CultureInfo.CurrentCulture))
            {
                Name = "File Created"
            };
            SubItems.Add(FileCreated);

            // RemoteFiles keys its dictionary by this entry's UniqueKey and filters on its flags.
            this.DirectoryEntry = directoryEntry;
        }
    }
}
