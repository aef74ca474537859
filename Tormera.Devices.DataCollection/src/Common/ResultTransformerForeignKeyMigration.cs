/*
 * Turns each row of an NHibernate query into an SQL UPDATE that copies a device key into the
 * Devices_Id column of the named table. TransformTuple pairs each alias with its value. It returns
 * null for rows whose Devices_Id is already set; otherwise it builds the statement from the Device
 * column, or from Device_id if Device is empty. TransformList returns the list unchanged, so the
 * result can mix strings and nulls. Each explicit failure path logs its message before throwing.
 */
using NHibernate.Transform;
using System;
using System.Collections;
using System.Collections.Generic;
using log4net;
using System.Globalization;

namespace Tormera.Devices.DataCollection.Common
{
    /// <summary>
    /// Transform SQLite query results into list of Update SQL queries
    /// </summary>
    /// <remarks>We need to use this class instead of AliasToBeanResultTransformer since
    /// the SQL results is to be transformed into list of Update SQL queries.
    /// cf. http://nhibernate.info/doc/nh/en/index.html#queryhql-tuple-transformer
    /// Use new ResultTransformerForeignKeyMigration("TableName")
    /// when calling SetResultTransformer in HQL-type query.
    /// </remarks>
    public class ResultTransformerForeignKeyMigration : IResultTransformer
    {
        private readonly ILog _logger = LogManager.GetLogger(typeof(ResultTransformerForeignKeyMigration));

        public string TableName { get; }

        public ResultTransformerForeignKeyMigration(string tableName)
        {
            // The table name is checked here because it is inserted directly into every generated
            // statement.
            if (string.IsNullOrWhiteSpace(tableName))
            {
                _logger.ErrorFormat("TransformTuple - {0} ",
                    $"Data Transformation failed, Table name is blank or invalid.");
                throw new ArgumentException("Data Transformation failed, Table name is blank or invalid.");
            }

            TableName = tableName;
        }
        public object TransformTuple(object[] tuple, string[] aliases)
        {
            var resultSize = aliases.Length;
            if (tuple.Length != resultSize)
            {
                string message = string.Format(CultureInfo.InvariantCulture,
                    "Data Transformation failed, Invalid data counts. The count of tuple data, {0}, is different from the count of aliases data, {1}",
                    tuple.Length,
                    aliases.Length);
                _logger.ErrorFormat("TransformTuple - {0}", message);
                throw new InvalidOperationException(message);
            }

            // A duplicate alias makes Add throw ArgumentException before any of the checks below
            // run.
            var result = new Dictionary<string, object>(resultSize);
            for (int i = 0; i < resultSize; i++)
            {
                result.Add(aliases[i], tuple[i]);
            }

            // Devices_Id must appear among the aliases even when its value is null; a row without
            // that column fails instead of being skipped.
            if (!result.TryGetValue("Devices_Id", out var id))
            {
                _logger.ErrorFormat("TransformTuple - {0} {1}",
                "Data Transformation failed, Unable to find Foreign Key Column Named Devices_Id in the array of aliases.",
                    string.Join(", ", aliases));
                throw new InvalidOperationException("Data Transformation failed, Unable to find Foreign Key Column Named Devices_Id in the array of aliases.");
            }

            // A non-null Devices_Id means the row needs no update, so null is returned in place of
            // a statement.
            if (id != null)
            {
                return null;
            }
            // Device wins when both key columns are set. Id is read through the indexer, so a row
            // without an Id alias throws KeyNotFoundException. For example, TableName Readings,
            // Device 7 and Id 42 give "UPDATE Readings SET Devices_Id = 7 WHERE Id = 42".
            if (result.TryGetValue("Device", out var deviceId) && deviceId != null)
            {
                return string.Format(CultureInfo.InvariantCulture,
                    "UPDATE {0} SET Devices_Id = {1} WHERE Id = {2}", TableName, result["Device"], result["Id"]);
            }
            if (result.TryGetValue("Device_id", out var givenDeviceId) && givenDeviceId != null)
            {
                return string.Format(CultureInfo.InvariantCulture,
                    "UPDATE {0} SET Devices_Id = {1} WHERE Id = {2}", TableName, result["Device_id"], result["Id"]);
            }

            // Reached only when Devices_Id is null and neither Device nor Device_id has a value.
            string errorMsg = string.Format(
                CultureInfo.InvariantCulture,
                "Data Transformation failed, Unable to find a suitable foreign key from aliases whose value is not null. Aliases: {0}",
                string.Join(", ", aliases));
            _logger.ErrorFormat("TransformTuple - {0}", errorMsg);
            throw new InvalidOperationException(errorMsg);
        }

        public IList TransformList(IList collection)
        {
            return collection;
        }
    }
}
