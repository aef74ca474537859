/*
 * Fills NULL IgnoreConnectionAttemptsBeforeUtc, LastTimeCheckUtc and FirmwareVersionLastChangedUtc
 * values in DeviceDetail with DateTime.MinValue as UTC. It then collapses every RS232-type channel
 * into one shared channel named RS232. Each device on one of the other RS232 channels is repointed
 * to the shared channel, and that channel's port and baud rate are copied into the device's
 * ConnectionParameters. After a channel's devices are moved, its Channels row is deleted. The
 * shared channel is saved before any device is repointed, so the repointed rows refer to a channel
 * that exists.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Tormera.Common.Data;
using Tormera.Communications;
using NHibernate;

namespace Tormera.Devices.DataCollection.DataMigration
{
	internal class Migration_2024_02_29_MoveRs232SettingsToDeviceLevel : IDataMigration
	{
		#region Subclasses ...

		/// <summary>
		/// Holds one row of the Channels table. Rs232Settings parses the Settings text on first
		/// read and reuses the cached result on later reads.
		/// </summary>
		private class MigrationDetails
		{
			private RS232ChannelSettings _rs232Settings;

			public string Id { get; set; }

			public string Type { get; set; }

			public string Settings { get; set; }

			internal RS232ChannelSettings Rs232Settings
			{
				get
				{
					if (_rs232Settings != null)
						return _rs232Settings;

					_rs232Settings = new RS232ChannelSettings().Parse(Settings) as RS232ChannelSettings;
					return _rs232Settings;
				}
			}
		}

		#endregion Subclasses ...

		private const string Rs232ChannelName = "RS232";

		#region IDataMigration Properties ...

		public int StepNumber { get; } = 13;

		#endregion IDataMigration Properties ...

		#region IDataMigration Methods ...

		public void Process(ISession session, IDataMigrationContext migrationContext)
		{
			ISQLQuery query = session.CreateSQLQuery(@"UPDATE DeviceDetail SET IgnoreConnectionAttemptsBeforeUtc = :defaultTimestamp WHERE IgnoreConnectionAttemptsBeforeUtc IS NULL");
			query.SetParameter("defaultTimestamp", DateTime.SpecifyKind(DateTime.MinValue, DateTimeKind.Utc));
			query.ExecuteUpdate();

			query = session.CreateSQLQuery(@"UPDATE DeviceDetail SET LastTimeCheckUtc = :defaultTimestamp WHERE LastTimeCheckUtc IS NULL");
			query.SetParameter("defaultTimestamp", DateTime.SpecifyKind(DateTime.MinValue, DateTimeKind.Utc));
			query.ExecuteUpdate();

			// Every RS232 row is read into memory first. This lets the rows be checked for an
			// existing shared channel before any of them are deleted below.
			List<MigrationDetails> channels = new List<MigrationDetails>();
			query = session.CreateSQLQuery(@"SELECT Id,Type,Settings FROM Channels WHERE Type = 'RS232'");
			foreach (object[] values in query.List())
			{
				channels.Add(new MigrationDetails { Id = (string)values[0], Type = (string)values[1], Settings = (string)values[2] });
			}

			// The shared channel is created only when RS232 rows exist and none of them already
			// has the Id RS232. With no RS232 rows, nothing is created and the loop below does
			// nothing.
			if (channels.Count > 0 && channels.All(p => p.Id != Rs232ChannelName))
			{
				// We have to save the regular channel Rs232 for the legacy one to assign to 
				RS232Channel channel = new RS232Channel { Name = Rs232ChannelName, LastUpdate = DateTime.UtcNow};

				session.Save(channel);
			}

			// Update all the references for the existing devices that have established connection settings
			// then remove the channels from the  data base.
			foreach (MigrationDetails channel in channels.Where(p => p.Id != Rs232ChannelName))
			{
				// Save the port settings into the connection parameters, and remove the rs232 channels.
				string connectionParameters = $"Port:{channel.Rs232Settings.Port};Baud:{channel.Rs232Settings.BaudRate}";
				// For example, a legacy channel on port COM3 at 9600 baud gives each of its
				// devices the parameters "Port:COM3;Baud:9600" and the channel id RS232.
				foreach (Communications.DataModel.DeviceDetail deviceDetail in session.Query<Communications.DataModel.DeviceDetail>().Where(c => c.ChannelId == channel.Id))
				{
					deviceDetail.ChannelId = Rs232ChannelName;
					deviceDetail.ConnectionParameters = connectionParameters;
					session.Update(deviceDetail);
				}

				// The legacy channel is deleted only after all of its device details have been
				// repointed. This leaves no DeviceDetail row referring to the removed Id.
				query = session.CreateSQLQuery(@"DELETE FROM Channels WHERE Id = :channelId");
				query.SetParameter("channelId", channel.Id);
				query.ExecuteUpdate();
			}

			// Only NULL values are filled, so rows that already hold a timestamp stay unchanged.
			query = session.CreateSQLQuery(@"UPDATE DeviceDetail SET FirmwareVersionLastChangedUtc = :defaultTimestamp WHERE FirmwareVersionLastChangedUtc IS NULL");
			query.SetParameter("defaultTimestamp", new DateTime(1, 1, 1, 0, 0, 0, DateTimeKind.Utc));
			query.ExecuteUpdate();
		}

		#endregion IDataMigration Methods ...
	}
}
