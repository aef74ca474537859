using System;
using Tormera.Common.Data;
using NHibernate;


namespace Tormera.Devices.DataCollection.DataMigration
{
	internal class Migration_2024_12_11_AdjustTimestampsForNewMappingProcess : IDataMigration
	{
		#region IDataMigration Properties ...

		public int StepNumber { get; } = 15;

		#endregion IDataMigration Properties ...

		#region IDataMigration Methods ...

		public void Process(ISession session, IDataMigrationContext migrationContext)
		{
			migrationContext.AppendToOutput("Adjusting synchronization fields.");

			// Loop over the database and change the timestamps for the various fields as-needed.
			UpdateDeviceDetail(session);
			UpdateImportedStudy(session);
			UpdateDevicePollData(session);
			UpdateSystemLogMessage(session, migrationContext);
		}

		#endregion IDataMigration Methods ...

		#region Methods ...

		/// <summary>
		/// Updates the device detail table using the linq value.
		/// </summary>
		/// <param name="session">session containing the database</param>
		private static void UpdateDeviceDetail(ISession session)
		{
			const string updateQuery = "UPDATE DeviceDetail SET RecordLastChangedUtc = :recordLastChangedUtc, LastConnected = :LastConnected, FirmwareVersionLastChangedUtc = :FirmwareVersionLastChangedUtc, IgnoreConnectionAttemptsBeforeUtc = :IgnoreConnectionAttemptsBeforeUtc, LastTimeCheckUtc = :LastTimeCheckUtc WHERE Id = :id";

			const string query = @"SELECT Id, RecordLastChangedUtc, LastConnected, FirmwareVersionLastChangedUtc, IgnoreConnectionAttemptsBeforeUtc, LastTimeCheckUtc FROM DeviceDetail";

			// Loop through the existing values and update them all. Use NHibernate code since the dates can vary widely in what is stored in the column.
			var results = session.CreateSQLQuery(query).List();
			ISQLQuery sqlQuery = session.CreateSQLQuery(updateQuery);
			foreach (object[] items in results)
			{
				sqlQuery.SetParameter("id", items[0]);
				sqlQuery.SetParameter<string>("recordLastChangedUtc", AdjustedValue(items, 1));
				sqlQuery.SetParameter<string>("LastConnected", AdjustedValue(items, 2));
				sqlQuery.SetParameter<string>("FirmwareVersionLastChangedUtc", AdjustedValue(items, 3));
				sqlQuery.SetParameter<string>("IgnoreConnectionAttemptsBeforeUtc", AdjustedValue(items, 4));
				sqlQuery.SetParameter<string>("LastTimeCheckUtc", AdjustedValue(items, 5));
				sqlQuery.ExecuteUpdate();
			}
		}

		private static void UpdateImportedStudy(ISession session)
		{
			const string updateQuery = "UPDATE ImportedStudy SET ImportedUtc = :ImportedUtc, ProcessedUtc = :ProcessedUtc WHERE Id = :id";

			const string linqQuery = @"SELECT Id, ImportedUtc, ProcessedUtc FROM ImportedStudy";

			var results = session.CreateSQLQuery(linqQuery).List();
			ISQLQuery query = session.CreateSQLQuery(updateQuery);
			foreach (object[] items in results)
			{
				query.SetParameter("id", items[0]);
				query.SetParameter<string>("ImportedUtc", AdjustedValue(items, 1));
				query.SetParameter<string>("ProcessedUtc", AdjustedValue(items, 2));
				query.ExecuteUpdate();
			}
		}

		private static void UpdateDevicePollData(ISession session)
		{
			const string updateQuery = @"UPDATE DevicePollData SET Timestamp = :Timestamp WHERE Id = :id";
			const string linqQuery = @"SELECT Id, Timestamp FROM DevicePollData";

			var results = session.CreateSQLQuery(linqQuery).List();
			ISQLQuery query = session.CreateSQLQuery(updateQuery);
			foreach (object[] items in results)
			{
				query.SetParameter("id", items[0]);
				query.SetParameter<string>("Timestamp", AdjustedValue(items, 1));
				query.ExecuteUpdate();
			}
		}

		private static void UpdateSystemLogMessage(ISession session, IDataMigrationContext migrationContext)
		{
			try
			{
				// The DB version of this script was released early, so take precaution there is a problem in the logic that would cause the update to fail.
				const string updateQuery = @"UPDATE SystemLogMessage SET LoggedAt = :loggedAt WHERE Key = :key";
				const string linqQuery = @"SELECT Key, LoggedAt FROM SystemLogMessage";
				
				var results = session.CreateSQLQuery(linqQuery).List();
				ISQLQuery query = session.CreateSQLQuery(updateQuery);
				foreach (object[] items in results)
				{
					query.SetParameter("key", items[0]);
					query.SetParameter<string>("loggedAt", AdjustedValue(items, 1));
					query.ExecuteUpdate();
				}
			}
			catch (Exception ex)
			{
				migrationContext.AppendToOutput("WARNING: An exception was generated while attempting to update log message timestamps. ({0})",ex);
			}
		}

		/// <summary>
		/// Takes a loosely formatted datetime and convert it to a value consumable in patch 08 of Tormera.
		/// </summary>
		private static string AdjustedValue(object[] items, int index)
		{
			try
			{
				// Note that dates might be stored as strings without the Z on them, causing an existing value to get saved
				// back into the database because the framework thinks it is Local time and, converts it to ToUniversalTime.
				switch (items[index])
				{
					case DateTime value:
						return value.ToString(NHibernateHelper.DateTimeFormatString, System.Globalization.CultureInfo.InvariantCulture);
					case string source:
						return source.Replace("Z", string.Empty);
				}
				return null;
			}
			catch (Exception)
			{
				throw;
			}
		}

		#endregion Methods ...
	}
}
