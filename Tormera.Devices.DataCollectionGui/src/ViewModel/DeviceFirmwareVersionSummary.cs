/*
 * Collects firmware release details for one device type into one DeviceFirmwareGroup per
 * ReleaseType, all created up front in the constructor. AddRelease routes each release by its own
 * ReleaseType. GetLatestVersion then takes the newest release from the most mature group that has
 * any, down to the minimum type it is given.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Tormera.Communications;
namespace Tormera.Devices.DataCollectionGui.ViewModel;

/// <summary>
///     Provides package details for all kinds of devices. This simply organized the results from repository into a
///     more easily consumed structure.
/// </summary>
public class DeviceFirmwareVersionSummary
{
    private readonly Dictionary<ReleaseType, DeviceFirmwareGroup> releases =
        new Dictionary<ReleaseType, DeviceFirmwareGroup>();

    public DeviceFirmwareVersionSummary(string deviceType)
    {
        Key = deviceType;

        // Setup the locally consumable structure: a key/value pair of device type key and one container of list for each type of release.
        foreach (ReleaseType releaseType in Enum.GetValues(typeof(ReleaseType)))
        {
            // Creating every group here means the indexer, AddRelease and ToString always find a
            // group for any defined ReleaseType.
            releases[releaseType] = new DeviceFirmwareGroup(releaseType);
        }
    }

    /// <summary>
    ///     This is mostly for logging. Not really used in app workflow.
    /// </summary>
    public string Key { get; private set; }

    public void AddRelease(DeviceFirmwareVersionDetail details)
    {
        releases[details.ReleaseType].AddRelease(details);
    }

    /// <summary>
    ///     Get the latest version fo firmware for this device. Note that this does not validate the latest version against
    ///     necessity and isn't user context aware.
    /// </summary>
    /// <param name="minimumType"></param>
    /// <returns></returns>
    public string GetLatestVersion(ReleaseType minimumType)
    {
        // Groups are tried in the order Production, Rc, Alpha, down to minimumType. For example,
        // with no production release and an Rc group whose Current is "2.1", "2.1" is returned
        // even if an Alpha release has a later date. With no group at or above minimumType
        // holding a release, the result is null.
        var release = releases[ReleaseType.Release].Current ??
                      (minimumType <= ReleaseType.ReleaseCandidate ? releases[ReleaseType.ReleaseCandidate].Current : null) ??
                      (minimumType <= ReleaseType.Beta ? releases[ReleaseType.Beta].Current : null);

        return release?.VersionText;
    }

    public override string ToString()
    {
        return $@"{{DeviceFirmwareVersionSummary Device:{Key}, {releases[ReleaseType.Release]}, {releases[ReleaseType.ReleaseCandidate]}, {releases[ReleaseType.Beta]}}}";
    }

    /// <summary>
    ///     Provides syntactic sugar for grabbing the details of the (one and only) release type specified.
    /// </summary>
    /// <param name="releaseType"></param>
    /// <returns></returns>
    public DeviceFirmwareGroup this[ReleaseType releaseType] => releases[releaseType];
}
