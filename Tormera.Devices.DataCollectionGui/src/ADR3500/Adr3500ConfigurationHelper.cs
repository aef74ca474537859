/*
 * Describes what an ADR3500 can record and where its study setup lives, for GUI code that works
 * through IConfigurationHelper. SupportedArraysFor gives a fixed catalogue of sensor arrays, keyed
 * by their localized display names. StudyConfigurationFor accepts only an Adr3500Device and hands
 * back the study configuration held in its device settings. The two methods share no state, so
 * they can be called in any order.
 */
using Tormera.Common.Gui;
using Tormera.Common.Localization;
using Tormera.Communications;
using DorriVia.Binary;
using Tormera.Devices.DataCollection.ADR;
using Tormera.Devices.DataCollection.ADR.Setup;
using Tormera.Devices.DataCollection.ADR3500;
using Tormera.Devices.DataCollection.Common;
using Tormera.Devices.DataCollectionGui.Common;
using Tormera.Devices.DataCollectionGui.Properties;
using System;
using System.Collections.Generic;

namespace Tormera.Devices.DataCollectionGui.ADR3500
{
    internal class Adr3500ConfigurationHelper : IConfigurationHelper
    {
        /// <summary>
        /// Builds a new dictionary on every call and never reads the device argument, so every
        /// ADR3500 gets the same list.
        /// </summary>
        public IDictionary<string, AvailableArrayEntry> SupportedArraysFor(IDevice device)
        {
            // Display names come from the application's resource manager for each
            // ADRSensorArrayType value, so the dictionary keys change with the UI language.
            var itemLocalizer = new EnumLocalizer<ADRSensorArrayType>(Resources.ResourceManager, false);

            // The keys are localized names. If two array types ever had the same localized name,
            // the collection initializer would throw ArgumentException on the duplicate key. Every
            // entry passes -1 as the second AvailableArrayEntry argument.
            return new Dictionary<string, AvailableArrayEntry>
            {
                { itemLocalizer.GetLocalName(ADRSensorArrayType.SampleTempN2), new AvailableArrayEntry(ADRSensorArrayType.SampleTempN2, -1) },
                { itemLocalizer.GetLocalName(ADRSensorArrayType.SampleTemp2), new AvailableArrayEntry(ADRSensorArrayType.SampleTemp2, -1) },
                { itemLocalizer.GetLocalName(ADRSensorArrayType.SampleTemp), new AvailableArrayEntry(ADRSensorArrayType.SampleTemp, -1) },
                { itemLocalizer.GetLocalName(ADRSensorArrayType.Temp), new AvailableArrayEntry(ADRSensorArrayType.Temp, -1) },
                { itemLocalizer.GetLocalName(ADRSensorArrayType.AirTemp), new AvailableArrayEntry(ADRSensorArrayType.AirTemp, -1) },
                { itemLocalizer.GetLocalName(ADRSensorArrayType.Humidity), new AvailableArrayEntry(ADRSensorArrayType.Humidity, -1) },
                { itemLocalizer.GetLocalName(ADRSensorArrayType.Acceleration), new AvailableArrayEntry(ADRSensorArrayType.Acceleration, -1) },
                { itemLocalizer.GetLocalName(ADRSensorArrayType.TiltX), new AvailableArrayEntry(ADRSensorArrayType.TiltX, -1) },
                { itemLocalizer.GetLocalName(ADRSensorArrayType.LonePcr), new AvailableArrayEntry(ADRSensorArrayType.LonePcr, -1) },
                { itemLocalizer.GetLocalName(ADRSensorArrayType.OpticalData), new AvailableArrayEntry(ADRSensorArrayType.OpticalData, -1) },
                { itemLocalizer.GetLocalName(ADRSensorArrayType.Marks), new AvailableArrayEntry(ADRSensorArrayType.Marks, -1) },
                { itemLocalizer.GetLocalName(ADRSensorArrayType.QTimes), new AvailableArrayEntry(ADRSensorArrayType.QTimes, -1) },
                { itemLocalizer.GetLocalName(ADRSensorArrayType.StartLogInfo), new AvailableArrayEntry(ADRSensorArrayType.StartLogInfo, -1) },
                { itemLocalizer.GetLocalName(ADRSensorArrayType.FirstSampleInfo), new AvailableArrayEntry(ADRSensorArrayType.FirstSampleInfo, -1) },
                { itemLocalizer.GetLocalName(ADRSensorArrayType.MptEnable), new AvailableArrayEntry(ADRSensorArrayType.MptEnable, -1) },
                { itemLocalizer.GetLocalName(ADRSensorArrayType.MptMarks), new AvailableArrayEntry(ADRSensorArrayType.MptMarks, -1) },
                { itemLocalizer.GetLocalName(ADRSensorArrayType.MptOverflows), new AvailableArrayEntry(ADRSensorArrayType.MptOverflows, -1) },
            };
        }

        /// <summary>
        /// Returns the device's live study configuration object rather than building a new one, so
        /// callers read and change the settings the device holds.
        /// </summary>
        public IAdrSetupFile StudyConfigurationFor(IDevice device)
        {
            // Any other device type, including null, fails the pattern match and gets
            // ArgumentException with the localized "device not supported" message.
            if (device is not Adr3500Device adrDevice)
            {
                throw new ArgumentException(CommonResources.DeviceNotSupported, nameof(device));
            }

            return adrDevice.DeviceSettings.StudyConfiguration;
        }
    }
}
