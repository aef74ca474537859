/*
 * Keeps every release of one ReleaseType in insertion order and tracks the one with the latest
 * release date as Current; enumeration yields all known releases.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Tormera.Communications;
namespace Tormera.Devices.DataCollectionGui.ViewModel;

public class DeviceFirmwareGroup : IEnumerable<DeviceFirmwareVersionDetail>
{
    private List<DeviceFirmwareVersionDetail> _knownVersions =
        new List<DeviceFirmwareVersionDetail>();

    public DeviceFirmwareGroup(ReleaseType releaseType)
    {
        ReleaseType = releaseType;
    }

    public ReleaseType ReleaseType { get; private set; }

    public DeviceFirmwareVersionDetail Current { get; private set; }

    public void AddRelease(DeviceFirmwareVersionDetail details)
    {
        // A release of another type is rejected with ArgumentException before anything is stored,
        // so the list only ever holds this group's type.
        if (details.ReleaseType != ReleaseType)
        {
            throw new ArgumentException(
                $"You cannot add a release of type {details.ReleaseType} to a group of type {ReleaseType}.",
                "details"
            );
        }

        _knownVersions.Add(details);
        // Strict greater-than: on equal release dates the release added first stays Current, and
        // duplicate entries are still kept in the list.
        if (Current == null || details.ReleaseDate > Current.ReleaseDate)
        {
            Current = details;
        }
    }

    public IEnumerator<DeviceFirmwareVersionDetail> GetEnumerator()
    {
        return _knownVersions.GetEnumerator();
    }

    IEnumerator IEnumerable.GetEnumerator()
    {
        return _knownVersions.GetEnumerator();
    }

    public override string ToString()
    {
        return $"{{{ReleaseType} - {Current?.VersionText ?? "None"}}}";
    }
}
