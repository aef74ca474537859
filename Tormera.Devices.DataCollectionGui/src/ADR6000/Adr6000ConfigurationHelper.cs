/*
 * Gives the GUI's IConfigurationHelper view of an ADR6000. Only the LonePcr sensor array is
 * offered, under its localized name, whatever device is passed. The study configuration is taken
 * from the configuration package inside the device settings, and only an Adr6000Device is
 * accepted.
 */
using Tormera.Common.Gui;
using Tormera.Common.Localization;
using Tormera.Communications;
using DorriVia.Binary;
using Tormera.Devices.DataCollection.ADR;
using Tormera.Devices.DataCollection.ADR.Setup;
using Tormera.Devices.DataCollection.ADR6000;
using Tormera.Devices.DataCollection.Common;
using Tormera.Devices.DataCollectionGui.Common;
using Tormera.Devices.DataCollectionGui.Properties;
using System;
using System.Collections.Generic;

namespace Tormera.Devices.DataCollectionGui.ADR6000
{
    public class Adr6000ConfigurationHelper : IConfigurationHelper
    {
        /// <summary>
        /// The device argument is ignored, and a fresh one-entry dictionary is built on each call.
        /// </summary>
        public IDictionary<string, AvailableArrayEntry> SupportedArraysFor(IDevice device)
        {
            var itemLocalizer = new EnumLocalizer<ADRSensorArrayType>(Resources.ResourceManager, false);

            return new Dictionary<string, AvailableArrayEntry>
            {
                { itemLocalizer.GetLocalName(ADRSensorArrayType.LonePcr), new AvailableArrayEntry(ADRSensorArrayType.LonePcr, -1) },
            };
        }

        public IAdrSetupFile StudyConfigurationFor(IDevice device)
        {
            if (device is not Adr6000Device adrDevice)
            {
                throw new ArgumentException(CommonResources.DeviceNotSupported, nameof(device));
            }

            // Unlike the ADR3500, the study configuration sits one level deeper, inside
            // ConfigurationPackage.
            return adrDevice.DeviceSettings.ConfigurationPackage.StudyConfiguration;
        }
    }
}
