/*
 * Reads a column of a poll-log row, with a default for a column the row's table lacks and for a
 * null (DBNull) value.
 */
using System;
using System.Data;
using System.Globalization;

namespace Tormera.Autopoll.Data
{
    public static class DataRowExtensions
    {
        public static T GetValue<T>(this DataRow row, string column, T defaultValue)
        {
            if (!row.Table.Columns.Contains(column) || row.IsNull(column))
            {
                return defaultValue;
            }

            var value = row[column];
            return value is T typed ? typed : (T)Convert.ChangeType(value, typeof(T), CultureInfo.InvariantCulture);
        }
    }
}
