/*
 * Extends a group status entry with sequences of event, file and unit status entries, so a report
 * can reach all three from one group entry.
 */
using System.Collections.Generic;
using Tormera.Autopoll.Data;

namespace Tormera.Autopoll.Report
{
    public interface IAutopollGroupStatusHierarchy : IAutopollGroupStatusEntry
    {
        IEnumerable<IAutopollEventEntry> Events { get; }
        IEnumerable<IAutopollFileEntry> Files { get; }
        IEnumerable<IAutopollUnitStatusEntry> Status { get; }
    }
}
