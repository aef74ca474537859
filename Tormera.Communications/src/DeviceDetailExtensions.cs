/*
 * Refreshes a device summary from a site configuration: site ID, station number, active array
 * count, and the type of the array entry at index 1. The device overload copies the settings
 * string first.
 */
namespace Tormera.Communications
{
    using Tormera.Communications.DataModel;
    using Tormera.Devices.DataCollection.ADR.Setup;

    public static class DeviceDetailExtensions
    {
        public static void SynchronizeFromStudyConfiguration(this DeviceDetail deviceDetail, IAdrSetupFile studyConfiguration)
        {
            deviceDetail.SiteId = studyConfiguration.SiteDetails.SiteId;
            deviceDetail.StationNumber = studyConfiguration.SiteDetails.StationNumber;
            deviceDetail.Lanes = studyConfiguration.ArraySettings.ActiveArrayCount.Value;
            deviceDetail.ArrayType = studyConfiguration.ArraySettings.ArrayDetails[1].ArrayType.Value;
        }

        public static void SynchronizeFromDevice(this DeviceDetail deviceDetail, IDevice device)
        {
            deviceDetail.SettingsAsString = device.SettingsAsString;
            // device.StudyConfiguration and its site and array settings are read without null
            // checks, so they must all be set.
            deviceDetail.SynchronizeFromStudyConfiguration(device.StudyConfiguration);
        }
    }
}
