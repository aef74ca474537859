/*
 * Answers the GUI's configuration queries for Sabre devices: which sensor arrays can be chosen,
 * and which study configuration a device holds. The array list is fixed and keyed by display names
 * from the GUI's resources, so what users see follows the current localization. The study
 * configuration is read straight from the device's settings, and only SabreDevice instances are
 * accepted.
 */
using Tormera.Common.Localization;
using DorriVia.Binary;
using Tormera.Devices.DataCollection.ADR.Setup;
using Tormera.Devices.DataCollection.Common;
using Tormera.Devices.DataCollection.Sabre;
using Tormera.Devices.DataCollectionGui.Common;
using System;
using System.Collections.Generic;
using Tormera.Communications;
using Tormera.Common.Gui;

namespace Tormera.Devices.DataCollectionGui.Sabre
{
    internal class SabreConfigurationHelper : IConfigurationHelper
    {
        #region IConfigurationHelper Members

        /// <summary>
        /// The device argument is never read, so each call builds a new dictionary holding the same
        /// 17 array types.
        /// </summary>
        public IDictionary<string, AvailableArrayEntry> SupportedArraysFor(IDevice device)
        {
            // Names are looked up through the GUI project's resource manager, so each key is the
            // localized name of its enum value.
            EnumLocalizer<ADRSensorArrayType> localizer
                = new EnumLocalizer<ADRSensorArrayType>(DataCollectionGui.Properties.Resources.ResourceManager, false);

            // The collection initializer calls Add for each entry, so if two array types ever
            // localize to the same text this throws ArgumentException instead of keeping one of
            // them. Every entry passes -1 as its second argument.
            return new Dictionary<string, AvailableArrayEntry>
            {
                { localizer.GetLocalName(ADRSensorArrayType.ASCA_ACC), new AvailableArrayEntry(ADRSensorArrayType.ASCA_ACC, -1) },
                { localizer.GetLocalName(ADRSensorArrayType.ASCA_CPD), new AvailableArrayEntry(ADRSensorArrayType.ASCA_CPD, -1) },
                { localizer.GetLocalName(ADRSensorArrayType.ASCA_CV), new AvailableArrayEntry(ADRSensorArrayType.ASCA_CV, -1) },
                { localizer.GetLocalName(ADRSensorArrayType.ASCA_HFD), new AvailableArrayEntry(ADRSensorArrayType.ASCA_HFD, -1) },
                { localizer.GetLocalName(ADRSensorArrayType.ASCA_VADP), new AvailableArrayEntry(ADRSensorArrayType.ASCA_VADP, -1) },
                { localizer.GetLocalName(ADRSensorArrayType.ASCA_VD), new AvailableArrayEntry(ADRSensorArrayType.ASCA_VD, -1) },
                { localizer.GetLocalName(ADRSensorArrayType.ASCA_VS), new AvailableArrayEntry(ADRSensorArrayType.ASCA_VS, -1) },
                { localizer.GetLocalName(ADRSensorArrayType.ASCA_VSP), new AvailableArrayEntry(ADRSensorArrayType.ASCA_VSP, -1) },
                { localizer.GetLocalName(ADRSensorArrayType.CVM), new AvailableArrayEntry(ADRSensorArrayType.CVM, -1) },
                { localizer.GetLocalName(ADRSensorArrayType.CVM_All), new AvailableArrayEntry(ADRSensorArrayType.CVM_All, -1) },
                { localizer.GetLocalName(ADRSensorArrayType.CYCLE_MAP), new AvailableArrayEntry(ADRSensorArrayType.CYCLE_MAP, -1) },
                { localizer.GetLocalName(ADRSensorArrayType.DEADBAND_TIME), new AvailableArrayEntry(ADRSensorArrayType.DEADBAND_TIME, -1) },
                { localizer.GetLocalName(ADRSensorArrayType.DOC), new AvailableArrayEntry(ADRSensorArrayType.DOC, -1) },
                { localizer.GetLocalName(ADRSensorArrayType.ESP), new AvailableArrayEntry(ADRSensorArrayType.ESP, -1) },
                { localizer.GetLocalName(ADRSensorArrayType.HAMMER_BLOW_TIME), new AvailableArrayEntry(ADRSensorArrayType.HAMMER_BLOW_TIME, -1) },
                { localizer.GetLocalName(ADRSensorArrayType.LATCHED_AND_PEAK_AMPLITUDE), new AvailableArrayEntry(ADRSensorArrayType.LATCHED_AND_PEAK_AMPLITUDE, -1) },
                { localizer.GetLocalName(ADRSensorArrayType.LSD), new AvailableArrayEntry(ADRSensorArrayType.LSD, -1) }
            };
        }

        public IAdrSetupFile StudyConfigurationFor(IDevice device)
        {
            // The as cast gives null both for a null device and for any device of another type, so
            // both cases reach the exception below.
            SabreDevice sabreDeviceInstance = device as SabreDevice;
            if (sabreDeviceInstance == null)
            {
                throw new ArgumentException(CommonResources.DeviceNotSupported, "device");
            }
            // The result is whatever the device's settings expose, and this method does not check
            // it.
            return sabreDeviceInstance.DeviceSettings.StudyConfiguration;
        }

        #endregion
    }
}
