/*
 * For a given device, returns the supported arrays keyed by string and the study setup file
 * configuration.
 */
using System.Collections.Generic;
using Tormera.Communications;
using Tormera.Devices.DataCollection;
using Tormera.Devices.DataCollection.ADR.Setup;
using Tormera.Devices.DataCollection.Common;

namespace Tormera.Devices.DataCollectionGui.Common;

public interface IConfigurationHelper
{
    IDictionary<string, AvailableArrayEntry> SupportedArraysFor(
        IDevice device);

    IAdrSetupFile StudyConfigurationFor(IDevice device);
}
