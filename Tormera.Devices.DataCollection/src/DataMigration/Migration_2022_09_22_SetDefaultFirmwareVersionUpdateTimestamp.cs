/*
 * Fills DeviceDetail.FirmwareVersionLastChangedUtc with a default UTC timestamp wherever it is
 * NULL. Rows that already hold a value are not touched.
 */
using System;
using Tormera.Common.Data;
using NHibernate;

namespace Tormera.Devices.DataCollection.DataMigration
{
	/// <summary>
	/// sets the default firware version update
	/// </summary>
	/// <seealso cref="Tormera.Common.Data.IDataMigration" />
	internal class Migration_2022_09_22_SetDefaultFirmwareVersionUpdateTimestamp : IDataMigration
	{
		#region IDataMigration Properties ...

		public int StepNumber { get; } = 11;

		#endregion IDataMigration Properties ...

		#region IDataMigration Methods ...

		public void Process(ISession session, IDataMigrationContext migrationContext)
		{
			ISQLQuery query = session.CreateSQLQuery(@"UPDATE DeviceDetail SET FirmwareVersionLastChangedUtc = :defaultTimestamp WHERE FirmwareVersionLastChangedUtc IS NULL");
			// This is the same instant as DateTime.MinValue, but with Kind set to Utc rather than
			// Unspecified.
			query.SetParameter("defaultTimestamp", new DateTime(1, 1, 1, 0, 0, 0, DateTimeKind.Utc));
			query.ExecuteUpdate();
		}

		#endregion IDataMigration Methods ...
	}
}
