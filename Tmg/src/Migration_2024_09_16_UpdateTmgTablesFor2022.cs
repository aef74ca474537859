/*
 * Migration step 14 copies each station's current identification into its legacy identification
 * field, so the old value is kept before any later change.
 */
using System.Collections.Generic;
using NHibernate;
using Tormera.Common.Data;
using Tmg;

namespace Tmg
{
    internal class Migration_2024_09_16_UpdateTmgTablesFor2022 : IDataMigration
    {
        public int StepNumber => 14;

        public void Process(ISession session, IDataMigrationContext migrationContext)
        {
            // All stations are loaded into the session at once and updated one by one.
            var stations = session.CreateQuery("FROM TmgStationDetails").List<TmgStationDetails>();
            foreach (var station in stations)
            {
                station.LegacyTmgStationIdentification = station.TmgStationIdentification;
                session.Update(station);
            }
        }
    }
}
