/*
 * Holds the site explorer's filter settings as bindable properties. PopulatedFromContext loads
 * them from an IContext and SaveToContext writes them back, both using the same preference keys,
 * so a value that is saved and then loaded comes back unchanged. Booleans are stored as
 * invariant-culture "True"/"False" strings, while the two enum settings go to SetValue as they
 * are. The not-connectable setting is kept inverted: the preference and the private field mean
 * "include", and the public property means "exclude".
 */
using System.Collections.ObjectModel;
using System.Globalization;
using Tormera.Common;
using Tormera.Common.Gui.ViewModel;
using Tormera.Devices.DataCollectionGui.Common;
using Tormera.Devices.DataCollectionGui.Properties;

namespace Tormera.Devices.DataCollectionGui.ViewModel;

public class SiteExplorerSettingsViewModel : NotifyPropertyChangedBase
{
    private bool _applyChanges;

    public bool ApplyChanges
    {
        get { return _applyChanges; }
        set { SetField(ref _applyChanges, value); }
    }

    public Action CloseAction { get; set; }

    internal static SiteExplorerSettingsViewModel PopulatedFromContext(IContext context)
    {
        // Each boolean is read with a default of true, so a context with no saved preferences
        // gives the same values as the field initializers; the object initializer runs after those
        // and overwrites them. The not-connectable key stores "include", so it is negated on load:
        // a missing key gives true and so ExcludeNotConnectable false, while a stored "False"
        // gives ExcludeNotConnectable true.
        var preferences = new SiteExplorerSettingsViewModel
        {
            ShowSitesSelectedOption = context.GetValue<ShowSitesOptions>("ShowSites"),
            ShowSuccessfulConnections = context.GetBooleanPreference("SiteExplorer.IncludeSuccessfullyConnected", true),
            ShowNeverConnected = context.GetBooleanPreference("SiteExplorer.IncludeNeverConnected", true),
            ShowFailedConnections = context.GetBooleanPreference("SiteExplorer.IncludeConnectionFailures", true),
            ExcludeNotConnectable = context.GetBooleanPreference("SiteExplorer.IncludeNotConnectable", true) == false,
            ShowTraditionalAdrDevices = context.GetBooleanPreference("SiteExplorer.ShowTraditionalAdrDevices", true),
            ShowSabreDevices = context.GetBooleanPreference("SiteExplorer.ShowSabreDevices", true),
            ShowAdr6000Devices = context.GetBooleanPreference("SiteExplorer.ShowAdr6000Devices", true),
            ShowAdr3500Devices = context.GetBooleanPreference("SiteExplorer.ShowAdr3500Devices", true),
            ShowDeviceStatus = context.GetValue<ShowDeviceStatusOption>("SiteExplorer.ShowDeviceStatus"),
        };
        return preferences;
    }

    public void SaveToContext(IContext preferenceContext)
    {
        // The enum values go to SetValue directly rather than as strings, and GetValue<T> reads
        // them back in PopulatedFromContext.
        preferenceContext.SetValue("ShowSites", ShowSitesSelectedOption);
        preferenceContext.SetValue(
            "SiteExplorer.IncludeSuccessfullyConnected",
            ShowSuccessfulConnections.ToString(CultureInfo.InvariantCulture));
        preferenceContext.SetValue(
            "SiteExplorer.IncludeConnectionFailures",
            ShowFailedConnections.ToString(CultureInfo.InvariantCulture));
        preferenceContext.SetValue(
            "SiteExplorer.IncludeNeverConnected",
            ShowNeverConnected.ToString(CultureInfo.InvariantCulture));
        // Writes the negation to undo the inversion done on load; for example,
        // ExcludeNotConnectable true is saved as "False", which PopulatedFromContext reads back as
        // false and turns into true again.
        preferenceContext.SetValue(
            "SiteExplorer.IncludeNotConnectable",
            (!ExcludeNotConnectable).ToString(CultureInfo.InvariantCulture));
        preferenceContext.SetValue(
            "SiteExplorer.ShowTraditionalAdrDevices",
            ShowTraditionalAdrDevices.ToString(CultureInfo.InvariantCulture));
        preferenceContext.SetValue(
            "SiteExplorer.ShowSabreDevices",
            ShowSabreDevices.ToString(CultureInfo.InvariantCulture));
        preferenceContext.SetValue(
            "SiteExplorer.ShowAdr6000Devices",
            ShowAdr6000Devices.ToString(CultureInfo.InvariantCulture));
        preferenceContext.SetValue(
            "SiteExplorer.ShowAdr3500Devices",
            ShowAdr3500Devices.ToString(CultureInfo.InvariantCulture));
        preferenceContext.SetValue("SiteExplorer.ShowDeviceStatus", ShowDeviceStatus);
    }

    /// <summary>
    /// Built once per instance from the ShowSitesOptions enumeration and the project's resource
    /// manager; only the resulting ItemsSource is kept, as a read-only collection.
    /// </summary>
    public ObservableCollection<ListOption<ShowSitesOptions>> ShowSitesCriteria { get; } =
        OptionSet.BuildFromEnumeration<ShowSitesOptions, ShowSitesOptions>(
            Resources.ResourceManager).ItemsSource;

    private ShowSitesOptions _showSitesOption = ShowSitesOptions.ShowAll;

    public ShowSitesOptions ShowSitesSelectedOption
    {
        get { return _showSitesOption; }
        set { SetField(ref _showSitesOption, value); }
    }

    private bool _successfulConnections = true;

    public bool ShowSuccessfulConnections
    {
        get { return _successfulConnections; }
        set { SetField(ref _successfulConnections, value); }
    }

    private bool _failedConnections = true;

    public bool ShowFailedConnections
    {
        get { return _failedConnections; }
        set { SetField(ref _failedConnections, value); }
    }

    private bool _neverConnected = true;

    public bool ShowNeverConnected
    {
        get { return _neverConnected; }
        set { SetField(ref _neverConnected, value); }
    }

    /// <summary>
    /// Backing field shared by ShowNotConnectable and ExcludeNotConnectable; it holds the "include"
    /// sense, so true means not-connectable sites are shown.
    /// </summary>
    private bool _notConnectable = true;

    /// <summary>
    /// Marked obsolete with error set to true, so any code that references this property fails to
    /// compile; it still shares its field with ExcludeNotConnectable.
    /// </summary>
    [Obsolete("Use ExcludeNotConnectable instead.", error: true)]
    public bool ShowNotConnectable
    {
        get { return _notConnectable; }
        set { SetField(ref _notConnectable, value); }
    }

    /// <summary>
    /// Inverts in both directions so the field keeps its include meaning; setting true stores
    /// false, and the getter turns that back into true.
    /// </summary>
    public bool ExcludeNotConnectable
    {
        get { return !_notConnectable; }
        set { SetField(ref _notConnectable, !value); }
    }

    private bool _showTraditionalAdr = true;

    public bool ShowTraditionalAdrDevices
    {
        get { return _showTraditionalAdr; }
        set { SetField(ref _showTraditionalAdr, value); }
    }

    private bool _showAdr6000 = true;

    public bool ShowAdr6000Devices
    {
        get { return _showAdr6000; }
        set { SetField(ref _showAdr6000, value); }
    }

    private bool _showSabre = true;

    public bool ShowSabreDevices
    {
        get { return _showSabre; }
        set { SetField(ref _showSabre, value); }
    }

    private bool _showAdr3500 = true;

    public bool ShowAdr3500Devices
    {
        get { return _showAdr3500; }
        set { SetField(ref _showAdr3500, value); }
    }

    private ShowDeviceStatusOption _showDeviceStatus = ShowDeviceStatusOption.ShowAll;

    public ShowDeviceStatusOption ShowDeviceStatus
    {
        get { return _showDeviceStatus; }
        set { SetField(ref _showDeviceStatus, value); }
    }

    /// <summary>
    /// Built the same way as ShowSitesCriteria, from the ShowDeviceStatusOption enumeration.
    /// </summary>
    public ObservableCollection<ListOption<ShowDeviceStatusOption>> ShowDeviceStatusCriteria { get; } =
        OptionSet.BuildFromEnumeration<ShowDeviceStatusOption, ShowDeviceStatusOption>(
            Resources.ResourceManager).ItemsSource;
}
