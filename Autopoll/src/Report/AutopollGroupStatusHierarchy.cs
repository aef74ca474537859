/*
 * One run of a polling group as the polling report reads it: the group's status entry with the
 * run's site events, downloaded files and unit status readings beneath it.
 */
using System.Collections.Generic;
using Tormera.Autopoll.Data;

namespace Tormera.Autopoll.Report
{
    public class AutopollGroupStatusHierarchy : AutopollGroupStatusEntry, IAutopollGroupStatusHierarchy
    {
        private readonly List<IAutopollEventEntry> _events = new List<IAutopollEventEntry>();
        private readonly List<IAutopollFileEntry> _files = new List<IAutopollFileEntry>();
        private readonly List<IAutopollUnitStatusEntry> _status = new List<IAutopollUnitStatusEntry>();

        public IEnumerable<IAutopollEventEntry> Events
        {
            get { return _events; }
        }

        public IEnumerable<IAutopollFileEntry> Files
        {
            get { return _files; }
        }

        public IEnumerable<IAutopollUnitStatusEntry> Status
        {
            get { return _status; }
        }

        public void Add(IAutopollEventEntry entry)
        {
            _events.Add(entry);
        }

        public void Add(IAutopollFileEntry entry)
        {
            _files.Add(entry);
        }

        public void Add(IAutopollUnitStatusEntry entry)
        {
            _status.Add(entry);
        }
    }
}
