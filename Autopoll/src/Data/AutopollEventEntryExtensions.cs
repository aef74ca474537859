/*
 * Copies an event entry into a DataRow and back, column by column under the names RunIndex,
 * SiteID, Time, EventID, EventData, Fail and Level. Level is stored as its integer value.
 */
using System;
using System.Data;

namespace Tormera.Autopoll.Data
{
    public static class AutopollEventEntryExtensions
    {
        /// <summary>
        /// Any failure while setting a column, such as a column the row's table lacks or a value it
        /// cannot take, is rethrown as InvalidOperationException with the cause inside, so the
        /// method never returns false.
        /// </summary>
        public static bool PopulateRow(this IAutopollEventEntry data, DataRow row)
        {
            try
            {
                row["RunIndex"] = data.RunIndex;
                row["SiteID"] = data.SiteID;
                row["Time"] = data.Time;
                row["EventID"] = data.EventID;
                row["EventData"] = data.EventData;
                row["Fail"] = data.Fail;
                row["Level"] = (int)data.Level;
            }
            catch (Exception ex)
            {
                throw new InvalidOperationException("Failed to populate the DataRow", ex);
            }

            return true;
        }

        public static bool PopulateData(this IAutopollEventEntry data, DataRow row)
        {
            try
            {
                // A column that is absent from the table, or null, takes the default given here,
                // so a row with fewer columns still reads; a missing Time becomes
                // DateTime.MinValue.
                data.RunIndex = row.GetValue("RunIndex", 0);
                data.SiteID = row.GetValue("SiteID", string.Empty);
                data.Time = row.GetValue("Time", DateTime.MinValue);
                data.EventID = row.GetValue("EventID", string.Empty);
                data.EventData = row.GetValue("EventData", string.Empty);
                data.Fail = row.GetValue("Fail", false);
                // The stored integer is cast back to PollingEventLevel; a missing or null Level
                // reads as Info.
                data.Level = (PollingEventLevel)row.GetValue("Level", (int)PollingEventLevel.Info);
            }
            catch (Exception ex)
            {
                throw new InvalidOperationException("Failed to populate the data object from the DataRow", ex);
            }

            return true;
        }
    }
}
