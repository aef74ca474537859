/*
 * Holds the string keys under which settings and user preferences are looked up. The values, not
 * the member names, identify a setting, so changing a value leaves anything saved under the old
 * string unreachable, and two constants sharing one value would read and write the same setting.
 */
using System.Diagnostics.CodeAnalysis;
using Tormera.Common;
using Tormera.Communications;
using Tormera.Devices.DataCollection.ADR.Setup;
using Tormera.Devices.DataCollection.Common;
using Tormera.Devices.DataCollectionGui.Reporting;
using Tormera.Devices.DataCollectionGui.ViewModel;
using Properties = Tormera.Devices.DataCollectionGui.Properties;

namespace Tormera.Devices.DataCollectionGui.Common;

/// <summary>
/// All members are compile-time constants, so their values are copied into every assembly that uses
/// them when that assembly is built.
/// </summary>
public static class DataCollectionPropertyKey
{
    /// <summary>
    ///     A flag inidicating the different information that gets returned and available on the device for view.
    /// </summary>
    public const string FileTypeFlag = "FileTypeFlag";

    public const string FileAttributeFlag = "FileAttributeFlag";
    public const string FileDownloadOptionFlag = "FileDownloadOptionFlag";
    public const string ManualDownloadDirectory = "ManualDownloadDirectory";
    public const string ImportAfterManualDownload = "ImportAfterManualDownload";
    public const string AddConfiguredDevicePreferredConnection = "AddConfiguredDevice.PreferredConnection";
    public const string LogFilesSort = "LogFilesSort";

    /// <summary>
    /// Used to store user preference for what columns to show in the Configured Devices grid in Site Explorer.
    /// </summary>
    public const string SiteExplorerVisibleGridColumns = "SiteExplorerVisibleGridColumns";
}

public static class SiteExplorerPreferenceKey
{
    // Because (at this time) the States from the WPF environment are shared from within the Site Explorer from the legacy
    //   code, to distinguis these from the WPF we prefix the ones common to the whole workd.

    /// <summary>
    /// Determines the level of detail of the Configured Devices in legacy Site Explorer.<see cref="ShowSitesOptions"/>.
    /// </summary>
    public const string ShowSites = "ShowSites";

    /// <summary>
    /// Every site explorer filter key carries the SiteExplorer. prefix except ShowSites, whose
    /// value is the bare name.
    /// </summary>
    public const string IncludeSuccessfullyConnected = "SiteExplorer.IncludeSuccessfullyConnected";
    public const string IncludeConnectionFailures = "SiteExplorer.IncludeConnectionFailures";
    public const string IncludeNeverConnected = "SiteExplorer.IncludeNeverConnected";
    public const string IncludeNotConnectable = "SiteExplorer.IncludeNotConnectable";
    public const string ShowTraditionalAdrDevices = "SiteExplorer.ShowTraditionalAdrDevices";
    public const string ShowSabreDevices = "SiteExplorer.ShowSabreDevices";
    public const string ShowAdr6000Devices = "SiteExplorer.ShowAdr6000Devices";
    public const string ShowAdr3500Devices = "SiteExplorer.ShowAdr3500Devices";
    /// <summary>
    /// Unlike its neighbors, this member name ends in Key, but its stored string follows the same
    /// prefix pattern.
    /// </summary>
    public const string ShowDeviceStatusKey = "SiteExplorer.ShowDeviceStatus";
}
