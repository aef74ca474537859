/*
 * Migration step 3 reads every DeviceLogMessage row through a foreign-key result transformer. It
 * then runs the text of each non-null transformed result as its own SQL statement in the same
 * session. The migration context is not used.
 */
using System;
using log4net;
using NHibernate;
using NHibernate.Transform;
using Tormera.Common.Data;
using Tormera.Devices.DataCollection.Common;

namespace Tormera.Devices.DataCollection.DataMigration;

public class DeviceLogMessageMigration : IDataMigration
{
    private readonly ILog _logger = LogManager.GetLogger(typeof(DeviceLogMessageMigration));

    public int StepNumber => 3;

    public void Process(ISession session, IDataMigrationContext migrationContext)
    {
        _logger.Debug("DeviceLogMessageMigration. Checking for foreign key Updates");
        // Each row goes through ResultTransformerForeignKeyMigration, and List() returns the
        // objects it builds. Their count is logged as the number of updates to run.
        var geographicAreaUpdates = session.CreateSQLQuery("SELECT * FROM DeviceLogMessage").
            SetResultTransformer(new ResultTransformerForeignKeyMigration("DeviceLogMessage")).List();
        _logger.DebugFormat("DeviceLogMessageMigration. Running {0} updates for foreign keys.", geographicAreaUpdates.Count);

        foreach (var update in geographicAreaUpdates)
        {
            // Null results are skipped, because calling ToString on them would throw.
            if (update == null)
                continue;
            // List() is only a way to execute the statement, and any rows it returns are
            // discarded.
            session.CreateSQLQuery(update.ToString()).List();
        }

        _logger.Debug("DeviceLogMessageMigration. Finished......");
    }
}
