/*
 * Finds the study setup file held in an ADR or ADR6000 device's settings and returns its
 * binned-data or per-vehicle section, creating that section first when it is absent. Devices of
 * other types, or devices whose settings are not of the matching kind, yield null.
 */
using Tormera.Communications;
using Tormera.Devices.DataCollection.ADR.Setup;
using Tormera.Devices.DataCollection.ADR6000;
using Tormera.Devices.DataCollection.ADR;

namespace Tormera.Devices.DataCollectionGui.Common
{
    internal class StudyExtractor : IStudyExtractor
    {
        /// <summary>
        /// An ADR6000 device keeps its study configuration inside its configuration package, while
        /// an ADR device keeps it directly on its settings.
        /// </summary>
        private IAdrSetupFile GetSetupFileFrom(IDevice device)
        {
            IDevice dataCollectionDevice = device;
            switch (dataCollectionDevice)
            {
                case Adr6000Device:
                    {
                        if (device.DeviceSettings is Adr6000DeviceSettings adr6000DeviceSettings)
                        {
                            return adr6000DeviceSettings.ConfigurationPackage.StudyConfiguration;
                        }

                        break;
                    }

                case AdrDevice:
                    {
                        if (device.DeviceSettings is AdrDeviceSettings adrDeviceSettings)
                        {
                            return adrDeviceSettings.StudyConfiguration;
                        }

                        break;
                    }

                default:
                    break;
            }

            return null;
        }

        public BinnedDataSetup GetBinnedStudySettingsFrom(IDevice device)
        {
            IAdrSetupFile setupFile = GetSetupFileFrom(device);

            if (setupFile == null) return null;

            // Creates the binned-data section when missing before returning it, so this call can
            // change the device's setup file.
            setupFile.CreateIfNotPresent(SetupFileBaseIdentifier.BinnedData);
            return setupFile.BinnedData;
        }

        public PVRSettings GetPvrSettingsFrom(IDevice device)
        {
            IAdrSetupFile setupFile = GetSetupFileFrom(device);

            if (setupFile == null) return null;

            // Creates the per-vehicle section when missing before returning it, so this call can
            // change the device's setup file.
            setupFile.CreateIfNotPresent(SetupFileBaseIdentifier.PerVehicleData);
            return setupFile.PerVehicleData;
        }
    }
}
