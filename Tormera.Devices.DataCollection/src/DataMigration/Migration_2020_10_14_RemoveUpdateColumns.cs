/*
 * Migration step 4 acts only while the Devices table still has a LastUpdate column. It deletes
 * DevicePollData rows whose Devices_Id has no matching Devices.Id, flushes the session, then runs
 * the RemoveLegacyColumns script from resources. When the column is absent, the step does nothing.
 */
using NHibernate;
using Tormera.Common.Data;
using Tormera.Devices.DataCollection.Properties;

namespace Tormera.Devices.DataCollection.DataMigration;

internal class Migration_2020_10_14_RemoveUpdateColumns : IDataMigration
{
    /// <summary>
    /// EXCEPT returns the distinct poll-data device ids that are missing from Devices. For example,
    /// poll rows for ids 1, 2 and 5 with devices 1 and 2 yield just 5.
    /// </summary>
    private const string GetOrphanedDeviceIdQuery = "SELECT DISTINCT p.Devices_Id " +
                                                    "FROM DevicePollData AS p " +
                                                    "EXCEPT " +
                                                    "SELECT DISTINCT d.Id AS Devices_Id " +
                                                    "FROM Devices AS d";

    /// <summary>
    /// The parameter is bound once per orphaned id, so one DELETE statement runs for each id found.
    /// </summary>
    private const string DeleteRecordsForOrphanedDevice = "DELETE FROM DevicePollData WHERE Devices_Id = :deviceId";

    public int StepNumber => 4;

    public void Process(ISession session, IDataMigrationContext migrationContext)
    {
        if (SessionExtensions.FieldExistsInTable(session, "Devices", "LastUpdate"))
        {
            // There might be a record in DevicePollData who we can't assign to a record in the Device table.
            // Those rows are deleted before the legacy columns are removed.
            var deviceIdsToDelete = session.CreateSQLQuery(GetOrphanedDeviceIdQuery).List();
            foreach (var deviceId in deviceIdsToDelete)
            {
                session.CreateSQLQuery(DeleteRecordsForOrphanedDevice).SetParameter("deviceId", deviceId)
                    .ExecuteUpdate();
            }

            // Pending session work is written to the database before the raw column-removal script
            // runs against the same tables.
            session.Flush();
            session.CreateSQLQuery(Resources.RemoveLegacyColumns).ExecuteUpdate();
        }
    }
}
