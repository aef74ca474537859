using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using Tormera.Common.Data;
using Tormera.Communications;
using Tormera.Communications.DataModel;
using NHibernate;
using Tormera.Devices.DataCollection.Properties;

namespace Tormera.Devices.DataCollection.DataMigration
{
	/// <summary>
	/// Processor to migrate data from the device query view, along with subsequent queries, to a
	/// direct DeviceDetail query.
	/// </summary>
	internal class Migration_2021_06_23_DeviceQueryPerformance : IDataMigration
	{
		#region Subclasses ...

		/// <summary>
		/// Simple data entity to replicate the structure of the retrieved device values.
		/// </summary>
		private class LegacyDeviceEntity
		{
			public int Id { get; set; }

			public string Name { get; set; }

			public string Description { get; set; }

			public string Settings { get; set; }

			public string ChannelId { get; set; }

			public string ConnectionParameters { get; set; }
		}

		#endregion Subclasses ...

		#region Fields ...

		private readonly AvailableDeviceTypes _availableTypes;

		// To obtain the device type, each of the device tables is queried; the table an id comes from
		// determines the type of the device.
		private const string AdrIdQuery = "SELECT DeviceId FROM Adr";
		private const string SabreIdQuery = "SELECT DeviceId FROM Sabre";
		private const string Adr6KIdQuery = "SELECT DeviceId FROM Adr6000";

		private const string DeviceQuery = "SELECT Id, Name, Description, Settings, ChannelId, ConnectionParameters FROM Devices";

		private const string SiteForDeviceQuery = "SELECT Id FROM Site WHERE DeviceId = :deviceId";

		#endregion Fields ...

		#region Constructor ...

		public Migration_2021_06_23_DeviceQueryPerformance(AvailableDeviceTypes availableTypes)
		{
			_availableTypes = availableTypes;
		}

		#endregion Constructor ...

		#region IDataMigration Properties ...

		public int StepNumber { get; } = 6;

		#endregion IDataMigration Properties ...

		#region Methods ...

		public void Process(ISession session, IDataMigrationContext migrationContext)
		{
			Dictionary<int, string> deviceTypeDictionary = GetTypeLookup(session);
			ISQLQuery query = session.CreateSQLQuery(DeviceQuery);
			IList queryResults = query.List();
			foreach (object[] items in queryResults)
			{
				LegacyDeviceEntity legacyDevice = new LegacyDeviceEntity
												  {
													  Id = Convert.ToInt32(items[0], CultureInfo.InvariantCulture),
													  Name = (string)items[1],
													  Description = (string)items[2],
													  Settings = (string)items[3],
													  ChannelId = (string)items[4],
													  ConnectionParameters = (string)items[5]
												  };

				if (!deviceTypeDictionary.TryGetValue(legacyDevice.Id, out string deviceType))
				{
					continue;
				}

				IDevice device = _availableTypes.CreateDevice(deviceType);
				device.SettingsAsString = legacyDevice.Settings;

				// Create/save the device detail.
				DeviceDetail detail = new DeviceDetail
									  {
										  Name = legacyDevice.Name,
										  SettingsAsString = legacyDevice.Settings,
										  SiteId = device.DeviceSettings.DeviceGroup,
										  StationNumber = device.DeviceSettings.DeviceId,
										  ChannelId = legacyDevice.ChannelId,
										  ConnectionParameters = legacyDevice.ConnectionParameters,
										  Description = legacyDevice.Description,
										  Type = deviceType
									  };
				session.Save(detail, legacyDevice.Id);

				// Get the primary key of the site that used the original device, and attach the new detail to that site.
				long siteId = session.CreateSQLQuery(SiteForDeviceQuery)
									 .SetParameter("deviceId", legacyDevice.Id)
									 .UniqueResult<long>();
				if (siteId == 0)  // Unset value.
				{
					migrationContext.AppendToError("Site appears to be using the unset id ({0}).", siteId);
					continue;
				}

				if (session.Get<ISite>(Convert.ToInt32(siteId)) is Site site)
				{
					site.DeviceDetail = detail;
					session.Update(site);
				}
				else
				{
					migrationContext.AppendToError("Could not locate a site with primary key {0}.", siteId);
				}
			}

			// Query some of the un-used embedded settings out of the device.
			session.CreateSQLQuery(Resources.FinalizePerformanceMigration)
				   .ExecuteUpdate();
		}

		/// <summary>
		/// The lookup value is built from three different tables. Cycle through each of the tables, executing
		/// the query to pull the ids of the associated devices back from the query.
		/// </summary>
		private Dictionary<int, string> GetTypeLookup(ISession session)
		{
			Dictionary<int, string> result = new Dictionary<int, string>();
			AddEntriesFor(session, result, AdrIdQuery, "AdrDevice");
			AddEntriesFor(session, result, SabreIdQuery, "SabreDevice");
			AddEntriesFor(session, result, Adr6KIdQuery, "Adr6000Device");
			return result;
		}

		/// <summary>
		/// Simple method that runs and parses the specified query.
		/// </summary>
		private static void AddEntriesFor(ISession session, Dictionary<int, string> deviceTypeDictionary, string queryString, string deviceType)
		{
			ISQLQuery query = session.CreateSQLQuery(queryString);
			foreach (object v in query.List())
			{
				if (v == null)
				{
					continue;
				}

				int key = Convert.ToInt32(v, CultureInfo.InvariantCulture);
				deviceTypeDictionary[key] = deviceType;
			}
		}

		#endregion Methods ...
	}
}
