/*
 * Copies every row of the Channels table into ChannelsV2. The old text Id becomes Name, and
 * ChannelsV2 supplies a new numeric Id. Each DeviceDetail is then given the new Id in ChannelIdV2,
 * matched on its legacy ChannelId. The two steps share the _connectionDetails list, and the copy
 * must run first. It fills that list and writes each entry's Id, which UpdateDeviceDetail then
 * reads to build the legacy-to-new mapping.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using Tormera.Common.Data;
using NHibernate;

namespace Tormera.Devices.DataCollection.DataMigration
{
	internal class Migration_2025_03_20_UpdateCommunicationChannels : IDataMigration
	{
		#region Subclasses ...
		private class ConnectionDetails
		{
			public int Id { get; set; }
			public string Type { get; set; }
			public string Name { get; set; }
			public string Settings { get; set; }
			public DateTime LastUpdate { get; set; }
		}
		#endregion Subclasses ...

		/// <summary>
		/// Collects the rows copied from Channels. An entry's Id stays 0 until the insert loop
		/// reads back its ChannelsV2 Id.
		/// </summary>
		private readonly List<ConnectionDetails> _connectionDetails = new List<ConnectionDetails>();

		#region IDataMigration Properties ...
		public int StepNumber { get; } = 16;

		#endregion IDataMigration Properties ...

		#region IDataMigration Methods ...

		public void Process(ISession session, IDataMigrationContext migrationContext)
		{
			migrationContext.AppendToOutput("Adjusting communications channels.");

 			CopyExistingChannelInformationToNewTable(session);
			UpdateDeviceDetail(session);
		}

		private void CopyExistingChannelInformationToNewTable(ISession session)
		{
			// The old text Id is aliased as Name because ChannelsV2 keys rows by a generated Id
			// and keeps the old identifier in Name.
			var result = session.CreateSQLQuery("SELECT Id as Name, Type, Settings, LastUpdate FROM Channels").List();
			foreach (object[] items in result)
			{
				string name = items[0] as string;
				string type = items[1] as string;
				string settings = items[2] as string;
				// LastUpdate is parsed from its string form. A value with no zone marker is read
				// as UTC and kept as it is, instead of being shifted from local time.
				DateTime lastUpdate = DateTime.Parse(items[3].ToString(), CultureInfo.InvariantCulture, DateTimeStyles.AssumeUniversal | DateTimeStyles.AdjustToUniversal);

				var details = new ConnectionDetails { Name = name, Type = type, Settings = settings, LastUpdate = lastUpdate };
				_connectionDetails.Add(details);
			}

			ISQLQuery query = session.CreateSQLQuery("INSERT INTO ChannelsV2 (Name, Type, Settings, LastUpdate) VALUES (:Name, :Type, :Settings, :LastUpdate)");
			// The new Id is fetched by Name after each insert. This relies on Name being unique in
			// ChannelsV2, because UniqueResult expects at most one matching row.
			ISQLQuery idQuery = session.CreateSQLQuery("SELECT Id FROM ChannelsV2 WHERE Name = :Name");
			foreach (ConnectionDetails detail in _connectionDetails)
			{
				query.SetParameter("Name", detail.Name);
				query.SetParameter("Type", detail.Type);
				query.SetParameter("Settings", detail.Settings);
				query.SetParameter("LastUpdate", detail.LastUpdate);
				query.ExecuteUpdate();

				idQuery.SetParameter("Name", detail.Name);
				var rVal = idQuery.UniqueResult();

				// Convert accepts whatever numeric type the database driver returns for the Id,
				// such as a long.
				detail.Id = Convert.ToInt32(rVal, CultureInfo.InvariantCulture);
			}
		}

		private void UpdateDeviceDetail(ISession session)
		{
			// The old text ChannelId is matched to the new numeric Id. A device whose ChannelId
			// matches no copied channel keeps its current ChannelIdV2.
			ISQLQuery query = session.CreateSQLQuery(@"UPDATE DeviceDetail SET ChannelIdV2 = :newChannelId WHERE ChannelId = :legacyChannelId");
			foreach (ConnectionDetails connectionDetail in _connectionDetails)
			{
				query.SetParameter("legacyChannelId", connectionDetail.Name);
				query.SetParameter("newChannelId", connectionDetail.Id);
				query.ExecuteUpdate();
			}
		}
		#endregion IDataMigration Methods ...
	}
}
