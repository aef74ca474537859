using System.Linq;
using DorriVia.Binary;
using Tormera.Devices.DataCollection.ADR.Binned;
using Tormera.Devices.DataCollection.ADR.Setup;
using Newtonsoft.Json.Linq;
using Tormera.Core.Extensions;

namespace Tormera.Devices.DataCollection.Common
{
	/// <summary>
	/// Class contains extensions for the ADR binned data files.
	/// </summary>
	public static class AdrBinnedDataFileExtensions
	{
		public static void UpdateSetupFileStudySettings(this AdrBinnedDataFile binnedData, IAdrSetupFile deviceSettings, JObject metadata)
		{
			binnedData.UpdateSetupFileArraySettings(deviceSettings, metadata);

			deviceSettings.CreateIfNotPresent(SetupFileBaseIdentifier.BinnedData);
			deviceSettings.BinnedData.CreateIfNotPresent(BinnedSetupDetail.StudyDetails);
			deviceSettings.BinnedData.RecordBinnedData = true;
			deviceSettings.BinnedData.Interval = binnedData.MainInterval;

			// update any study information.
			StudyTable studyTable = deviceSettings.BinnedData.StudyDetails;
			int studyIndex = 0;
			foreach (BinnedStudy study in binnedData.Studies)  // We don't expect more than 3 additional entries... ever.
			{
				++studyIndex;
				if (studyTable[studyIndex] == null) studyTable.Add(studyIndex, new StudySettings());
				StudySettings ss = studyTable[studyIndex];
				ss.CreateIfNotPresent(StudySettingDetail.Headings);
				for (int h = 1; h <= 3; h++) if (ss.Headings[h] == null) ss.Headings.Add(h, new HeadingSettings());

				// Note the older RNET code never changed the main header, so only update entries 1-3 for now.
				UpdateStudyHeading(ss.Headings[1], study.Headings[0]);
				UpdateStudyHeading(ss.Headings[2], study.Headings[1]);
				UpdateStudyHeading(ss.Headings[3], study.Headings[2]);

				// Sync the flow mapping data.
				ss.FlowMapping = new FlowMappingDetails(study.FlowMapping);
			}
		}

		private static void UpdateStudyHeading(HeadingSettings heading, BinHeadingInfo studyHeading)
		{
			heading.HeadingType = studyHeading.Type;
			heading.Limits = studyHeading.Limits
										 .Select((s) => new WORDField { Value = s })
										 .ToArray();
		}
	}
}
