/*
 * Builds a group status hierarchy from an AutopollLog. The first group status row sets the
 * hierarchy's own fields, including RunIndex. Then each site event, file entry and unit status row
 * is parsed and added only if its RunIndex matches. Any failure is rethrown wrapped.
 */
using System;
using System.Data;
using Tormera.Autopoll.Data;

namespace Tormera.Autopoll.Report
{
    public static class AutopollGroupStatusHierarchyExtension
    {
        public static void PopulateData(this AutopollGroupStatusHierarchy data, AutopollLog autopollLog)
        {
            try
            {
                // This must run before the loops, because their filters read data.RunIndex. An
                // empty GroupStatusTable fails here on Rows[0].
                data.PopulateData(autopollLog.GroupStatusTable.Rows[0]);
                foreach (DataRow row in autopollLog.SiteEventTable.Rows)
                {
                    var siteEvent = new AutopollEventEntry();
                    siteEvent.PopulateData(row);
                    // Rows from other runs are parsed and then dropped. The interface cast chooses
                    // which Add overload is called.
                    if (siteEvent.RunIndex == data.RunIndex)
                        data.Add((IAutopollEventEntry)siteEvent);
                }
                foreach (DataRow row in autopollLog.FileEntryTable.Rows)
                {
                    var fileEntry = new AutopollFileEntry();
                    fileEntry.PopulateData(row);
                    if (fileEntry.RunIndex == data.RunIndex)
                        data.Add((IAutopollFileEntry)fileEntry);
                }
                foreach (DataRow row in autopollLog.UnitStatusTable.Rows)
                {
                    var unitEntry = new AutopollUnitStatusEntry();
                    unitEntry.PopulateData(row);
                    if (unitEntry.RunIndex == data.RunIndex)
                        data.Add((IAutopollUnitStatusEntry)unitEntry);
                }
            }
            catch (Exception ex)
            {
                // The original exception stays as the inner exception.
                throw new InvalidOperationException("Failed to populate the data from the AutopollLog", ex);
            }
        }
    }
}
