/*
 * Copies the five unit status fields between an entry and a DataRow with matching column names,
 * and wraps any failure in an InvalidOperationException; both methods return true whenever they
 * return.
 */
using System;
using System.Data;

namespace Tormera.Autopoll.Data
{
    public static class AutopollUnitStatusEntryExtensions
    {
        public static bool PopulateRow(this IAutopollUnitStatusEntry data, DataRow row)
        {
            try
            {
                row["RunIndex"] = data.RunIndex;
                row["SiteID"] = data.SiteID;
                row["Time"] = data.Time;
                row["Field"] = data.Field;
                row["Value"] = data.Value;
            }
            catch (Exception ex)
            {
                throw new InvalidOperationException("Failed to populate the DataRow", ex);
            }

            return true;
        }

        public static bool PopulateData(this IAutopollUnitStatusEntry data, DataRow row)
        {
            try
            {
                // The fallbacks passed to GetValue are 0, empty strings and DateTime.MinValue, so
                // a missing Time becomes MinValue rather than the current time that a constructor
                // would give.
                data.RunIndex = row.GetValue("RunIndex", 0);
                data.SiteID = row.GetValue("SiteID", string.Empty);
                data.Time = row.GetValue("Time", DateTime.MinValue);
                data.Field = row.GetValue("Field", string.Empty);
                data.Value = row.GetValue("Value", string.Empty);
            }
            catch (Exception ex)
            {
                throw new InvalidOperationException("Failed to populate the data object from the DataRow", ex);
            }

            return true;
        }
    }
}
