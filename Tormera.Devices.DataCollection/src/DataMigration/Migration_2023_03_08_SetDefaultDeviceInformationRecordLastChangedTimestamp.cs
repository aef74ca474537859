/*
 * Normalises DeviceDetail.RecordLastChangedUtc to DateTime.MinValue marked as UTC. It does this
 * both for rows that are NULL and for rows holding a value no later than one day after MinValue.
 */
using System;
using Tormera.Common.Data;
using NHibernate;

namespace Tormera.Devices.DataCollection.DataMigration
{
	/// <summary>
	/// sets the default record last changed timestamp
	/// </summary>
	/// <seealso cref="Tormera.Common.Data.IDataMigration" />
	internal class Migration_2023_03_08_SetDefaultDeviceInformationRecordLastChangedTimestamp : IDataMigration
	{
		#region IDataMigration Properties ...

		public int StepNumber { get; } = 12;

		#endregion IDataMigration Properties ...

		#region IDataMigration Methods ...

		public void Process(ISession session, IDataMigrationContext migrationContext)
		{
			ISQLQuery query = session.CreateSQLQuery(@"UPDATE DeviceDetail SET RecordLastChangedUtc = :defaultTimestamp WHERE RecordLastChangedUtc <= :maximumNever");
			query.SetParameter("defaultTimestamp", DateTime.SpecifyKind(DateTime.MinValue, DateTimeKind.Utc));
			// Any stored value up to MinValue plus one day counts as never changed. For example,
			// MinValue plus six hours is reset to MinValue.
			query.SetParameter("maximumNever", DateTime.SpecifyKind(DateTime.MinValue, DateTimeKind.Utc).AddDays(1));
			query.ExecuteUpdate();

			// NULL never satisfies the <= comparison above, so NULL rows need this separate
			// update.
			query = session.CreateSQLQuery(@"UPDATE DeviceDetail SET RecordLastChangedUtc = :defaultTimestamp WHERE RecordLastChangedUtc IS NULL");
			query.SetParameter("defaultTimestamp", DateTime.SpecifyKind(DateTime.MinValue, DateTimeKind.Utc));
			query.ExecuteUpdate();
		}

		#endregion IDataMigration Methods ...
	}
}
