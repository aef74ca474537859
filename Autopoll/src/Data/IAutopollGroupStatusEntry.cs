/*
 * Declares the run-level summary for a polling group: its RunIndex, identity, start, end and
 * connection times, and its site and file counts.
 */
using System;

namespace Tormera.Autopoll.Data
{
    public interface IAutopollGroupStatusEntry
    {
        int RunIndex { get; set; }
        string GroupId { get; set; }
        string Description { get; set; }
        DateTime Start { get; set; }
        DateTime End { get; set; }
        DateTime TimeConnected { get; set; }
        int SitesSucceeded { get; set; }
        int SitesWithWarnings { get; set; }
        int SitesFailed { get; set; }
        int TotalSites { get; set; }
        int FilesDownloaded { get; set; }
    }
}
