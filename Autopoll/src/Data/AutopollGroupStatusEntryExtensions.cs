/*
 * Copies the eleven group status fields between an entry and a DataRow whose column names match
 * the property names, except that GroupId maps to the GroupID column. Both directions wrap any
 * failure in an InvalidOperationException that keeps the original as its inner exception, and both
 * return true whenever they return, so a caller's check of the result never sees false.
 */
using System;
using System.Data;

namespace Tormera.Autopoll.Data
{
    public static class AutopollGroupStatusEntryExtensions
    {
        public static bool PopulateRow(this IAutopollGroupStatusEntry data, DataRow row)
        {
            try
            {
                // Assigning through the indexer throws for a missing column name or for a value
                // the column type rejects, and either case lands in the catch below.
                row["RunIndex"] = data.RunIndex;
                row["GroupID"] = data.GroupId;
                row["Description"] = data.Description;
                row["Start"] = data.Start;
                row["End"] = data.End;
                row["SitesSucceeded"] = data.SitesSucceeded;
                row["SitesWithWarnings"] = data.SitesWithWarnings;
                row["SitesFailed"] = data.SitesFailed;
                row["TotalSites"] = data.TotalSites;
                row["FilesDownloaded"] = data.FilesDownloaded;
                row["TimeConnected"] = data.TimeConnected;
            }
            catch (Exception ex)
            {
                throw new InvalidOperationException("Failed to populate the DataRow", ex);
            }

            return true;
        }

        public static bool PopulateData(this IAutopollGroupStatusEntry data, DataRow row)
        {
            try
            {
                // The reads pass GetValue fallbacks of 0, an empty string or DateTime.MinValue,
                // which differ from the constructor's starting values; for example, Start would
                // otherwise be the current time.
                data.RunIndex = row.GetValue("RunIndex", 0);
                data.GroupId = row.GetValue("GroupID", string.Empty);
                data.Description = row.GetValue("Description", string.Empty);
                data.Start = row.GetValue("Start", DateTime.MinValue);
                data.End = row.GetValue("End", DateTime.MinValue);
                data.SitesSucceeded = row.GetValue("SitesSucceeded", 0);
                data.SitesWithWarnings = row.GetValue("SitesWithWarnings", 0);
                data.SitesFailed = row.GetValue("SitesFailed", 0);
                data.TotalSites = row.GetValue("TotalSites", 0);
                data.FilesDownloaded = row.GetValue("FilesDownloaded", 0);
                data.TimeConnected = row.GetValue("TimeConnected", DateTime.MinValue);
            }
            catch (Exception ex)
            {
                throw new InvalidOperationException("Failed to populate the data object from the DataRow", ex);
            }

            return true;
        }
    }
}
