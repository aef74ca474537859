/*
 * Keeps remote file rows keyed by each entry's unique key and decides which of them pass the
 * current attribute and file type filters. Adding a new key raises ItemMatchingFilterAdded when
 * the row passes the filter, while adding an existing key only replaces the stored row.
 * TreatCurrentFilesAsNew affects both the filter and GetNewFiles.
 */
using Tormera.Common;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Tormera.Devices.DataCollectionGui.Common
{
    using Tormera.Devices.DataCollection.Common;
    
    internal sealed class RemoteFiles : Dictionary<string, RemoteFileListViewItem>
    {
        public event EventHandler<EventArgs<RemoteFileListViewItem>> ItemMatchingFilterAdded;

        /// <summary>
        /// When set, current files count as new, both in GetNewFiles and under the New attribute
        /// filter.
        /// </summary>
        public bool TreatCurrentFilesAsNew { get; set; }

        public FileTypeFlag VisibleFileTypes { get; set; }

        public FileAttributeFlag VisibleFileAttributes { get; set; }

        public RemoteFiles()
        {
            VisibleFileTypes = FileTypeFlag.AllFiles;
            // By default every file type and all three attributes are visible.
            VisibleFileAttributes = FileAttributeFlag.Old | FileAttributeFlag.New | FileAttributeFlag.Current;
        }

        public new void Add(RemoteFileListViewItem item)
        {
            string key = item.DirectoryEntry.UniqueKey;

            // Replacing an existing key raises no event, even if the new row would pass the
            // filter.
            if (this.ContainsKey(key))
            {
                this[key] = item;
            }
            else
            {
                base.Add(key, item);

                if (this.ItemMatchingFilterAdded != null && FilterSettingsMatch(item))
                {
                    this.ItemMatchingFilterAdded.Invoke(this, GenericEventArgs.CreateFrom(item));
                }
            }
        }

        /// <summary>
        /// A file counts as new when it is flagged new but not current, or when it is current and
        /// TreatCurrentFilesAsNew is set.
        /// </summary>
        public IEnumerable<IDirectoryEntryEventArgs> GetNewFiles() => GetFilesMatching(item =>
        (item.DirectoryEntry.IsNew && !item.DirectoryEntry.IsCurrent) ||
        (TreatCurrentFilesAsNew && item.DirectoryEntry.IsCurrent));

        public IEnumerable<IDirectoryEntryEventArgs> GetFilesMatching(Predicate<RemoteFileListViewItem> predicate) => this.Values.Where(item => predicate(item)).Select(item => item.DirectoryEntry);
        public IEnumerable<RemoteFileListViewItem> GetListItemsMatching(Predicate<RemoteFileListViewItem> predicate) => this.Values.Where(item => predicate(item));

        /// <summary>
        /// Each visible attribute widens the match, then the type mask narrows it. With only New
        /// visible and TreatCurrentFilesAsNew false, an entry that is both new and current is
        /// excluded. With TreatCurrentFilesAsNew true, the same entry is included if its type is
        /// visible.
        /// </summary>
        public bool FilterSettingsMatch(RemoteFileListViewItem item)
        {
            bool includeThisItem = false;

            if ((this.VisibleFileAttributes & FileAttributeFlag.Current) == FileAttributeFlag.Current)
            {
                includeThisItem = item.DirectoryEntry.IsCurrent;
            }

            if ((this.VisibleFileAttributes & FileAttributeFlag.New) == FileAttributeFlag.New)
            {
                includeThisItem |= item.DirectoryEntry.IsNew && !item.DirectoryEntry.IsCurrent;
                includeThisItem |= this.TreatCurrentFilesAsNew && item.DirectoryEntry.IsCurrent;
            }

            if ((this.VisibleFileAttributes & FileAttributeFlag.Old) == FileAttributeFlag.Old)
            {
                includeThisItem |= !item.DirectoryEntry.IsNew;
            }

            // At least one of the entry's file type bits must be among the visible types.
            includeThisItem &= (item.DirectoryEntry.FileType & this.VisibleFileTypes) != 0;
            return includeThisItem;
        }

        /// <summary>
        /// Removes by the entry's unique key, so whichever row is stored under that key is removed.
        /// </summary>
        public new void Remove(RemoteFileListViewItem item)
        {
            base.Remove(item.DirectoryEntry.UniqueKey);
        }
    }
}
