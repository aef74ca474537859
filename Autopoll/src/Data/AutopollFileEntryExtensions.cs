/*
 * Copies a file entry into a DataRow and back under the column names RunIndex, SiteID, Time, File,
 * Size and Status. Missing or null columns read as their defaults.
 */
using System;
using System.Data;

namespace Tormera.Autopoll.Data
{
    public static class AutopollFileEntryExtensions
    {
        /// <summary>
        /// A column the table lacks, or a value the column cannot hold, is rethrown as
        /// InvalidOperationException, so true is the only value returned.
        /// </summary>
        public static bool PopulateRow(this IAutopollFileEntry data, DataRow row)
        {
            try
            {
                row["RunIndex"] = data.RunIndex;
                row["SiteID"] = data.SiteID;
                row["Time"] = data.Time;
                row["File"] = data.File;
                row["Size"] = data.Size;
                row["Status"] = data.Status;
            }
            catch (Exception ex)
            {
                throw new InvalidOperationException("Failed to populate the DataRow", ex);
            }

            return true;
        }

        public static bool PopulateData(this IAutopollFileEntry data, DataRow row)
        {
            try
            {
                data.RunIndex = row.GetValue("RunIndex", 0);
                data.SiteID = row.GetValue("SiteID", string.Empty);
                data.Time = row.GetValue("Time", DateTime.MinValue);
                data.File = row.GetValue("File", string.Empty);
                // The default is written 0L so that GetValue is inferred as long. A stored value
                // of another type goes through Convert.ChangeType into long, so a size over 2 GB
                // is not narrowed to int.
                data.Size = row.GetValue("Size", 0L);
                data.Status = row.GetValue("Status", 0);
            }
            catch (Exception ex)
            {
                throw new InvalidOperationException("Failed to populate the data object from the DataRow", ex);
            }

            return true;
        }
    }
}
