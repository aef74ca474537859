/*
 * Holds the counters and times for one polling run of a group, identified by RunIndex and copied
 * into and out of DataRows by the extension methods.
 */
using System;
using System.Globalization;

namespace Tormera.Autopoll.Data
{
    public class AutopollGroupStatusEntry : IAutopollGroupStatusEntry
    {
        /// <summary>
        /// Chains to the main constructor with RunIndex 0 and an empty group ID and description.
        /// </summary>
        public AutopollGroupStatusEntry() : this (0, string.Empty, string.Empty)
        {
        }

        public AutopollGroupStatusEntry(int runIndex, string groupId, string description)
        {
            RunIndex = runIndex;
            GroupId = groupId;
            Description = description;
            // Start and End both begin at the local construction time, while TimeConnected begins
            // at zero ticks, which is the same value as DateTime.MinValue.
            Start = DateTime.Now;
            End = DateTime.Now;
            SitesSucceeded = 0;
            SitesWithWarnings = 0;
            SitesFailed = 0;
            TotalSites = 0;
            FilesDownloaded = 0;
            TimeConnected = new DateTime(0L);
        }

        public int RunIndex { get; set; }
        public string GroupId { get; set; }
        public string Description { get; set; }
        public DateTime Start { get; set; }
        public DateTime End { get; set; }
        public DateTime TimeConnected { get; set; }
        public int SitesSucceeded { get; set; }
        public int SitesWithWarnings { get; set; }
        public int SitesFailed { get; set; }
        public int TotalSites { get; set; }
        public int FilesDownloaded { get; set; }

        public override string ToString()
        {
            // Formats the PollGroup resource text with the group ID in the current culture.
            return string.Format(CultureInfo.CurrentCulture, Properties.Resources.PollGroup, GroupId);
        }
    }
}
