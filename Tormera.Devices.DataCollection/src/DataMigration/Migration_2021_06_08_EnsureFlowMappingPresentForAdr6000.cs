using System.Linq;
using Tormera.Common.Data;
using Tormera.Communications;
using NHibernate;
using DorriVia.Binary;
using Tormera.Devices.DataCollection.ADR;
using Tormera.Devices.DataCollection.ADR.Setup;
using Tormera.Devices.DataCollection.ADR6000;

namespace Tormera.Devices.DataCollection.DataMigration
{
	internal class Migration_2021_06_08_EnsureFlowMappingPresentForAdr6000 : IDataMigration
	{
		public int StepNumber { get; } = 7;

		public void Process(ISession session, IDataMigrationContext migrationContext)
		{
			// Loop over the setup file, and add a flow settings value if needed (current code relies on this setting to exist).
			ISite[] sites = session.Query<ISite>().ToArray();
			foreach (ISite s in sites)
			{
				IDevice d = s.Device;
				if (d is Adr6000Device adr6000)
				{
					if (!adr6000.StudyConfiguration.ContainsKey(SetupFileBaseIdentifier.ArraySettings))
						continue;

					if (!adr6000.StudyConfiguration.ContainsKey(SetupFileBaseIdentifier.BinnedData))
						continue;

					ADRSensorArrayType[] concentrationArrays = adr6000.StudyConfiguration.ArraySettings.ArrayDetails.Values
																	  .Select(s => s.ArrayType.GetValueOrDefault())
																	  .ToArray();
					foreach (StudySettings ss in adr6000.StudyConfiguration.BinnedData.StudyDetails)
					{
						if (ss.ContainsKey(StudySettingDetail.FlowToChannelMapping))
							continue;

						// The code accessing the setup file expects this value to be in the setup file, update it here.
						ss.CreateIfNotPresent(StudySettingDetail.FlowToChannelMapping);
						ss.FlowMapping.Data = SensorArray.GetFlowMappingForArrays(concentrationArrays, FlowToChannelMapping.Linear)
														 .Select(s => (byte)s)
														 .ToArray();
					}

					// Regenerate the settings string as-needed, and update the device entry.
					s.UpdateDeviceDetail((detail) =>
					{
						detail.SettingsAsString = adr6000.SettingsAsString;
					});
				}
			}
		}
	}
}
