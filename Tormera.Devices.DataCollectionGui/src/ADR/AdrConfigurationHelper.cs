/*
 * The sensor arrays an ADR counter can be set up with (the vehicle arrays its monitor shows) and
 * the setup it holds.
 */
using System;
using System.Collections.Generic;
using DorriVia.Binary;
using Tormera.Common.Gui;
using Tormera.Common.Localization;
using Tormera.Communications;
using Tormera.Devices.DataCollection.ADR;
using Tormera.Devices.DataCollection.ADR.Setup;
using Tormera.Devices.DataCollection.Common;
using Tormera.Devices.DataCollectionGui.Common;
using Tormera.Devices.DataCollectionGui.Properties;

namespace Tormera.Devices.DataCollectionGui.ADR;

public class AdrConfigurationHelper : IConfigurationHelper
{
    /// <summary>
    /// The array types offered, in the order the dictionary below is filled.
    /// </summary>
    private static readonly ADRSensorArrayType[] ArrayTypes =
    [
        ADRSensorArrayType.SingleAxle, ADRSensorArrayType.TwoAxle, ADRSensorArrayType.DAS, ADRSensorArrayType.FourAxle,
        ADRSensorArrayType.BidirectionalTwoAxle, ADRSensorArrayType.NTCIPSingleAxle, ADRSensorArrayType.NTCIPTwoAxle,
        ADRSensorArrayType.NTCIPDAS, ADRSensorArrayType.NTCIPFourAxle, ADRSensorArrayType.NTCIPBidirectionalTwoAxle,
        ADRSensorArrayType.SingleLoop, ADRSensorArrayType.TwoLoop, ADRSensorArrayType.AxleLoopAxle,
        ADRSensorArrayType.LoopAxleLoop, ADRSensorArrayType.NTCIPAxleLoopAxle, ADRSensorArrayType.AdrUs2Axle,
        ADRSensorArrayType.AdrUsLoopAxleLoop
    ];

    /// <summary>
    /// The device argument is not used: every device gets the same entries, each keyed by the
    /// localized name of its type.
    /// </summary>
    public IDictionary<string, AvailableArrayEntry> SupportedArraysFor(IDevice device)
    {
        var itemLocalizer = new EnumLocalizer<ADRSensorArrayType>(Resources.ResourceManager, false);

        var result = new Dictionary<string, AvailableArrayEntry>();
        foreach (var arrayType in ArrayTypes)
        {
            // Assignment through the indexer, so two types with the same localized name leave only
            // the later one; every entry gets the same -1.
            result[itemLocalizer.GetLocalName(arrayType)] = new AvailableArrayEntry(arrayType, -1);
        }

        return result;
    }

    public IAdrSetupFile StudyConfigurationFor(IDevice device)
    {
        // Only an AdrDevice has a study configuration here; any other device, and null, throws
        // ArgumentException with the not-supported message.
        if (device is not AdrDevice adrDevice)
        {
            throw new ArgumentException(CommonResources.DeviceNotSupported, nameof(device));
        }

        return adrDevice.DeviceSettings.StudyConfiguration;
    }
}
