using System.Collections;
using Tormera.Common.Data;
using NHibernate;
using Tormera.Devices.DataCollection.Properties;

namespace Tormera.Devices.DataCollection.DataMigration
{
	/// <summary>
	/// Channel types are now extensible. This migration removes unsupported dial-up channels.
	/// </summary>
	internal class Migration_2022_05_20_RemoveDialUpChannels : IDataMigration
	{
		private const string ChannelQueryString = "SELECT Id FROM Channels WHERE Type = 'DialUp'";

		private const string ClearDeviceDetailString = "UPDATE DeviceDetail SET ChannelId = '[Null]' WHERE ChannelId = :channel";
		private const string RemoveChannelString = "DELETE FROM Channels WHERE Id = :channelId";

		public int StepNumber { get; } = 10;

		public void Process(ISession session, IDataMigrationContext migrationContext)
		{
			// Get the channels to work with.
			IList channelIds = session.CreateSQLQuery(ChannelQueryString).List();
			migrationContext.AppendToOutput(Resources.DialUpChannelsToRemove, channelIds.Count);

			// Update channel ids for any device that uses the channel.
			foreach (string channelId in channelIds)
			{
				migrationContext.AppendToOutput(Resources.RemovingChannel, channelId);

				ISQLQuery query = session.CreateSQLQuery(ClearDeviceDetailString);
				query.SetParameter("channel", channelId);
				query.ExecuteUpdate();

				query = session.CreateSQLQuery(RemoveChannelString);
				query.SetParameter("channelId", channelId);
				query.ExecuteUpdate();
			}
		}
	}
}
