/*
 * Three EventArgs wrappers, each carrying one autopoll entry: an event entry, a file entry or a
 * unit status entry. Each keeps the entry given to its constructor and exposes it through a
 * getter-only property, without checking for null.
 */
using System;

namespace Tormera.Autopoll
{
    using Tormera.Autopoll.Data;

    internal class PollingEventArgs : EventArgs
    {
        private readonly AutopollEventEntry _entry;

        public PollingEventArgs(AutopollEventEntry entry)
        {
            _entry = entry;
        }

        public AutopollEventEntry EventEntry
        {
            get { return _entry; }
        }
    }

    internal class PollingFileEventArgs : EventArgs
    {
        /// <summary>
        /// Assigned only in the constructor, so the entry stays fixed after construction.
        /// </summary>
        private AutopollFileEntry entry;

        public PollingFileEventArgs(AutopollFileEntry entry)
        {
            this.entry = entry;
        }

        public AutopollFileEntry FileEntry
        {
            get { return entry; }
        }
    }

    internal class PollingStatusEventArgs : EventArgs
    {
        private AutopollUnitStatusEntry entry;

        public PollingStatusEventArgs(AutopollUnitStatusEntry entry)
        {
            this.entry = entry;
        }

        public AutopollUnitStatusEntry StatusEntry
        {
            get { return entry; }
        }
    }
}
