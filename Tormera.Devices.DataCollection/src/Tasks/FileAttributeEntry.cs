/*
 * A file whose attributes are to change: the attributes to set and to clear.
 */
using Tormera.Devices.DataCollection.Common;

namespace Tormera.Devices.DataCollection.Tasks
{
    public class FileAttributeEntry
    {
        public FileAttributeEntry(IDirectoryEntryEventArgs directoryEntry, FileAttribute attributesSet, FileAttribute attributesCleared)
        {
            DirectoryEntry = directoryEntry;
            AttributesSet = attributesSet;
            AttributesCleared = attributesCleared;
        }

        public IDirectoryEntryEventArgs DirectoryEntry { get; }

        public FileAttribute AttributesSet { get; }

        public FileAttribute AttributesCleared { get; }
    }
}
