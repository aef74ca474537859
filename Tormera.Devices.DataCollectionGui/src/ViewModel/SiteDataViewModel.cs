/*
 * Presents one site's device record to WPF bindings as text, flags and states for the site
 * explorer grid and detail views. Some values are computed on each read from Site.DeviceDetail,
 * and others are copied into backing fields whose setters raise change notifications through
 * SetField. UpdateDetailsFrom is the refresh path. It swaps in the newer device detail, reassigns
 * the copied fields, then raises change events by hand for each computed property it lists,
 * because those properties have no setters of their own. A static table of firmware patterns is
 * shared by all instances and can be replaced through UpdateCurrentFirmwareVersions.
 */
using Tormera.Common.Gui.ViewModel;
using Tormera.Devices.DataCollection.ADR;
using System;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows;
using Tormera.Common;
using Tormera.Common.Converters;
using Tormera.Communications;
using Tormera.Communications.DataModel;
using Tormera.Devices.DataCollection.Common;
using Tormera.Devices.DataCollectionGui.Properties;
using DataCollection.Reporting.Abstractions;
using ISite = Tormera.Communications.ISite;

namespace Tormera.Devices.DataCollectionGui.ViewModel
{
    public class SiteDataViewModel : NotifyPropertyChangedBase
    {
        private string _customField1;
        private string _customField2;
        private string _customField3;
        private SiteConnectionStatus _connectionStatus;
        private bool _isEnabled;
        private bool _canConnect;
        private string _siteId;
        private string _stationNumber;
        private int _lanes;
        private string _arrayType;
        private ConnectionSummary _connectionSummary;
        private string _localizedConnectionHistory;
        private CommunicationsConnectionContext _currentConnectionContext;
        private string _statusDetailTooltip;

        /// <summary>
        /// Builds the first snapshot from site.DeviceDetail. Site must be assigned before
        /// ConnectionStatusEnum, because that setter recomputes CanConnect, which reads
        /// Site.DeviceDetail.ChannelId.
        /// </summary>
        internal SiteDataViewModel(ISite site)
        {
            var deviceDetail = site.DeviceDetail;
            // A site without a location gets an empty Location, so GetLocationViewModel always
            // receives an object to read from.
            var location = site.Location ?? new Location();
            var locationViewModel = GetLocationViewModel(location);

            Site = site;
            Location = locationViewModel;
            CommunicationsChannel = deviceDetail.ChannelId;
            CommunicationParameter = deviceDetail.ConnectionParameters;
            DataText = DataDescriptionLocalizer.BuildDataText(deviceDetail.Bin, deviceDetail.Pvr);
            ValidationStateText = "";
            EarliestImportedData = deviceDetail.EarliestImportedData;
            MostRecentImportedData = deviceDetail.MostRecentImportedData;
            CustomStringField1 = deviceDetail.CustomStringField1;
            CustomStringField2 = deviceDetail.CustomStringField2;
            CustomStringField3 = deviceDetail.CustomStringField3;
            SpeedLimit = site.SpeedLimit;
            CounterType = deviceDetail.GetLocalizedDeviceTypeName();
            Lanes = deviceDetail.Lanes;
            SiteID = deviceDetail.SiteId;
            StationNumber = deviceDetail.StationNumber;
            IsEnabled = true;
            ConnectionStatusEnum = deviceDetail.ConnectionStatus;
            ArrayType = deviceDetail.GetLocalizedArrayType();
            
            // The status setter only recomputes CanConnect when SetField reports a change, so a
            // status equal to the field's default would leave the flag unset. Computing it here
            // covers that case, and the tooltip is filled from the site's active problems.
            UpdateCanConnectFlag();
            UpdateActiveProblemTooltip();
        }

        internal ISite Site { get; set; }

        public string DeviceType => Site.DeviceDetail.Type;

        public bool IsEnabled
        {
            get => _isEnabled;
            set => SetField(ref _isEnabled, value);
        }

        public bool CanConnect
        {
            get => _canConnect;
            set => SetField(ref _canConnect, value);
        }

        public string DeviceName => Site.DeviceDetail.Name;

        public string SiteID
        {
            get => _siteId;
            set => SetField(ref _siteId, value);
        }

        public string StationNumber
        {
            get => _stationNumber;
            set => SetField(ref _stationNumber, value);
        }

        public string DataText { get; set; }

        public string Description => Site.DeviceDetail.Description;

        public string CommunicationsChannel { get; set; }

        public string CommunicationParameter { get; set; }

        /// <summary>
        /// Changing the status recomputes CanConnect and raises a change for
        /// LocalizedConnectionStatus, whose text is built from this field.
        /// </summary>
        public SiteConnectionStatus ConnectionStatusEnum
        {
            get => _connectionStatus;
            set
            {
                if (SetField(ref _connectionStatus, value))
                {
                    UpdateCanConnectFlag();
                    OnPropertyChanged(nameof(LocalizedConnectionStatus));
                }
            }
        }

        /// <summary>
        /// True when the device reports any non-zero sensor fault count, or a known state other
        /// than Recording. UpdateDetailsFrom raises its change event, since nothing else does.
        /// </summary>
        public bool UnitStatusIndicatesAProblem
        {
            get
            {
                var hasSensorFault = Site.DeviceDetail.SensorFaultCount != 0;

                return hasSensorFault || IsNotRecording;
            }
        }

        // The unit's state is known and is not recording; the site explorer's counts and filter go by it too.
        internal bool IsNotRecording => Site.DeviceDetail.Status is not (DeviceStatus.Recording or DeviceStatus.Unknown);

        /// <summary>
        /// Connecting is allowed only from ConnectionClosed or FailedToConnect, and only when the
        /// channel id is not the "[Null]" marker. For example, a site in Connecting gets false, and
        /// so does a closed site whose channel is "[Null]".
        /// </summary>
        private void UpdateCanConnectFlag() => CanConnect = ConnectionStatusEnum is (SiteConnectionStatus.ConnectionClosed or SiteConnectionStatus.FailedToConnect) &&
                                                             !string.Equals(Site.DeviceDetail.ChannelId, "[Null]", StringComparison.Ordinal);

        public string LocalizedConnectionStatus
        {
            get
            {
                var lastConnected = Site.DeviceDetail.LastConnected;
                // With the "[Null]" channel the text is the cannot-connect resource. When the
                // device has connected before, the last connection time is appended through the
                // shared format string.
                if (Site.DeviceDetail.ChannelId == "[Null]")
                {
                    return lastConnected == DeviceDetail.Never
                        ? Resources.SiteConnectionSummary_CannotConnect
                        : string.Format(CultureInfo.CurrentCulture, Resources.SiteDataViewModel_LocalizedConnectionStatusFormatString,
                            Resources.SiteConnectionSummary_CannotConnect, lastConnected.ToLocalTime());
                }
                else
                {
                    // Otherwise the status name itself, such as ConnectionClosed, is used as the
                    // resource key. A device whose last connection equals DeviceDetail.Never shows
                    // the never-connected text instead. The time passes through ToLocalTime for
                    // display.
                    return lastConnected == DeviceDetail.Never
                        ? Resources.NeverConnected
                        : string.Format(CultureInfo.CurrentCulture, Resources.SiteDataViewModel_LocalizedConnectionStatusFormatString,
                            Resources.ResourceManager.GetString($"{_connectionStatus}", CultureInfo.CurrentCulture),
                            lastConnected.ToLocalTime());
                }
            }
        }

        public string ValidationStateText { get; private set; }

        public int Lanes
        {
            get => _lanes;
            set => SetField(ref _lanes, value);
        }

        public string ArrayType
        {
            get => _arrayType;
            set => SetField(ref _arrayType, value);
        }

        public LocationViewModel Location { get; set; }

        public DateTime EarliestImportedData { get; set; }

        public DateTime MostRecentImportedData { get; set; }

        public int? SpeedLimit { get; set; }

        public string CustomStringField1
        {
            get => _customField1;
            set => SetField(ref _customField1, value);
        }

        public string CustomStringField2
        {
            get => _customField2;
            set => SetField(ref _customField2, value);
        }

        public string CustomStringField3
        {
            get => _customField3;
            set => SetField(ref _customField3, value);
        }

        /// <summary>
        /// Shared by every instance: looked up by device type name to get a regular expression that
        /// current firmware versions match. UpdateCurrentFirmwareVersions swaps the whole table.
        /// </summary>
        private static CurrentFirmwareDetails CurrentFirmwareVersions = new CurrentFirmwareDetails();

        /// <summary>
        /// Falls back to the not-available resource text when the device reports a null or empty
        /// version, so the view shows a placeholder instead of a blank.
        /// </summary>
        public string CurrentFirmwareVersion
        {
            get
            {
                var version = Site.DeviceDetail.CurrentFirmwareVersion;
                if (string.IsNullOrEmpty(version))
                {
                    version = Resources.ArrayType_NotAvailable;
                }

                return version;
            }
        }

        public string CounterType { get; set; }

        public DeviceStatus Status => Site.DeviceDetail.Status;

        public double BatteryVoltage => Site.DeviceDetail.BatteryVoltage;

        /// <summary>
        /// Low and Bad append the enum name after the voltage, so 6.0 V on an ADR unit gives "6.00V
        /// - Low" in a culture that uses a dot decimal. Any BatteryState value not listed throws.
        /// </summary>
        public string BatteryVoltageString => BatteryState switch
        {
            BatteryState.None => string.Empty,
            BatteryState.Good => string.Format(CultureInfo.CurrentCulture, "{0:N2}V", BatteryVoltage),
            BatteryState.Low or BatteryState.Bad => string.Format(CultureInfo.CurrentCulture, "{0:N2}V - {1}", BatteryVoltage, BatteryState),
            BatteryState.OutOfRangeHigh => Resources.BatteryState_OutOfRange,
            _ => throw new ArgumentOutOfRangeException()
        };

        /// <summary>
        /// Converter parameters for view bindings. The first hides an element when the state is
        /// None, the second when it is Good, and both show it for every other state.
        /// </summary>
        public static readonly EnumMatchToVisibilityConverterParameter<BatteryState> HideIfBatteryStateIsNone =
                    new EnumMatchToVisibilityConverterParameter<BatteryState>(BatteryState.None, Visibility.Hidden, Visibility.Visible);

        public static readonly EnumMatchToVisibilityConverterParameter<BatteryState> HideIfBatteryStateIsGood =
                    new EnumMatchToVisibilityConverterParameter<BatteryState>(BatteryState.Good, Visibility.Hidden, Visibility.Visible);

        /// <summary>
        /// Classifies the voltage by device-type thresholds. For example, an AdrDevice at 6.0 V is
        /// Low, at 5.8 V Bad, at 7.6 V OutOfRangeHigh, and at 6.5 V it stays Good.
        /// </summary>
        public BatteryState BatteryState
        {
            get
            {
                var battery = Site.DeviceDetail.BatteryVoltage;
                var batteryState = BatteryState.Good;
                switch (Site.DeviceDetail.Type)
                {
                    // Switch arms are checked in order, so 5.8 matches Bad before Low, and only
                    // values above 6.1 up to 7.5 keep Good.
                    case "AdrDevice" or "SabreDevice": // ADR-series and Sabre-series
                        batteryState = battery switch
                        {
                            <= 5.8 => BatteryState.Bad,
                            <= 6.1 => BatteryState.Low,
                            > 7.5 => BatteryState.OutOfRangeHigh,
                            _ => batteryState
                        };
                        break;
                    // Same scheme on a higher scale: 10.8 V is Low, 10.6 V Bad, 12 V Good and 15 V
                    // OutOfRangeHigh.
                    case "Adr3500Device":
                        batteryState = battery switch
                        {
                            <= 10.6 => BatteryState.Bad,
                            <= 11 => BatteryState.Low,
                            > 14.5 => BatteryState.OutOfRangeHigh,
                            _ => batteryState
                        };
                        break;
                    // Device types without thresholds report None, which BatteryVoltageString
                    // turns into an empty string.
                    default:
                        batteryState = BatteryState.None;
                        break;
                }

                // A zero reading overrides any classification with None, so an ADR unit reporting
                // 0 V shows no battery state instead of Bad.
                if (battery == 0)
                {
                    batteryState = BatteryState.None;
                }

                return batteryState;
            }
        }

        /// <summary>
        /// Yields the None resource for the "[Null]" channel, and the bare channel id when there
        /// are no connection parameters. Otherwise it yields the id followed by the parameters in
        /// parentheses, such as "C (P)" for channel C with parameters P.
        /// </summary>
        public string ChannelDetails
        {
            get
            {
                if (string.Equals(Site.DeviceDetail.ChannelId, "[Null]", StringComparison.Ordinal))
                {
                    return Resources.None;
                }
                else if (string.IsNullOrEmpty(Site.DeviceDetail.ConnectionParameters))
                {
                    return Site.DeviceDetail.ChannelId;
                }
                else
                {
                    return string.Format(CultureInfo.CurrentCulture, "{0} ({1})",
                            Site.DeviceDetail.ChannelId,
                            Site.DeviceDetail.ConnectionParameters);
                }

            }
        }

        public ConnectionSummary ConnectionSummary
        {
            get => _connectionSummary;
            set => SetField(ref _connectionSummary, value);
        }

        /// <summary>
        /// True only when the device reports a version and the shared table holds a non-empty
        /// pattern for its type that the version fails to match. A missing type or an empty pattern
        /// gives false.
        /// </summary>
        public bool FirmwareUpdateAvailable
        {
            get
            {
                if (!string.IsNullOrEmpty(Site.DeviceDetail.CurrentFirmwareVersion) &&
                    CurrentFirmwareVersions.TryGetValue(Site.DeviceDetail.Type, out var validFirmwarePattern))
                {
                    if (!string.IsNullOrEmpty(validFirmwarePattern))
                    {
                        // Regex.IsMatch searches anywhere in the string, so an unanchored pattern
                        // accepts any version that merely contains a match.
                        return !Regex.IsMatch(Site.DeviceDetail.CurrentFirmwareVersion, validFirmwarePattern);
                    }
                }

                return false;
            }
        }

        public string LocalizedTimeCheckDetails => Site.DeviceDetail.GetLocalizedTimeCheckDetails();

        /// <summary>
        /// Ignored while no time check has run, that is while LastTimeCheckUtc equals Never.
        /// Otherwise the size of the deviation is compared, so a device 90 seconds slow counts the
        /// same as one 90 seconds fast.
        /// </summary>
        public bool TimeDifferenceTooBig =>
            Site.DeviceDetail.LastTimeCheckUtc != DeviceDetail.Never &&
            Math.Abs(Site.DeviceDetail.LastTimeDeviation.TotalSeconds) > global::DataCollection.Reporting.Abstractions.DeviceDetailExtensions.DefaultMaximumDifference.TotalSeconds;

        public string SensorFault => Site.DeviceDetail.SensorFaultCount > 0 ? Resources.SiteDataViewModel_FaultDetected : string.Empty;

        /// <summary>
        /// Replaces the shared table for all instances. FirmwareUpdateAvailable reads the new table
        /// on its next evaluation, but no change event is raised from here.
        /// </summary>
        internal static void UpdateCurrentFirmwareVersions(CurrentFirmwareDetails newVersionDetails)
        {
            CurrentFirmwareVersions = newVersionDetails;
        }

        public static SiteDataViewModel BuildFromSiteDetails(ISite site)
        {
            return new SiteDataViewModel(site);
        }

        private static string LocalizedDeviceTypeName(ISite site)
        {
            return Resources.ResourceManager.GetString("DeviceType_" + site.DeviceDetail.Type, CultureInfo.CurrentCulture);
        }

        /// <summary>
        /// Copies the coordinates and the city, county and state names into a new
        /// LocationViewModel.
        /// </summary>
        private static LocationViewModel GetLocationViewModel(ILocation location)
        {
            return new LocationViewModel(location.Latitude, location.Longitude)
            {
                City = location.City,
                County = location.County,
                State = location.State
            };
        }

        public string LocalizedConnectionHistory
        {
            get => _localizedConnectionHistory;
            set => SetField(ref _localizedConnectionHistory, value);
        }

        public CommunicationsConnectionContext CurrentConnectionDetails
        {
            get => _currentConnectionContext;
            internal set => SetField(ref _currentConnectionContext, value);
        }

        public string StatusDetailTooltip
        {
            get => _statusDetailTooltip;
            internal set => SetField(ref _statusDetailTooltip, value);
        }

        /// <summary>
        /// Refreshes this view model from a newer record of the same site; a record with a
        /// different Id is ignored.
        /// </summary>
        public void UpdateDetailsFrom(ISite updatedSite)
        {
            if (updatedSite.Id != Site.Id) return;

            var updatedDeviceDetail = updatedSite.DeviceDetail;
            // A record in Connecting is stamped with the current UTC time as its last connection,
            // so LocalizedConnectionStatus reflects this attempt. The incoming detail object
            // itself is modified.
            if (updatedDeviceDetail.ConnectionStatus == SiteConnectionStatus.Connecting)
                updatedDeviceDetail.LastConnected = DateTime.UtcNow;

            // Computed properties read through Site.DeviceDetail, so the new detail must be in
            // place before the flags and change events below. Only a concrete Site can take it.
            if (Site is Site concreteSite)
            {
                concreteSite.DeviceDetail = updatedSite.DeviceDetail;
            }

            // Called directly because the status setter below skips the recompute when the status
            // is unchanged, while the channel id may still have changed.
            UpdateCanConnectFlag();
            ConnectionStatusEnum = updatedDeviceDetail.ConnectionStatus;
            SiteID = updatedDeviceDetail.SiteId;
            StationNumber = updatedDeviceDetail.StationNumber;
            Lanes = updatedDeviceDetail.Lanes;
            ArrayType = updatedDeviceDetail.GetLocalizedArrayType();

            CustomStringField1 = updatedDeviceDetail.CustomStringField1;
            CustomStringField2 = updatedDeviceDetail.CustomStringField2;
            CustomStringField3 = updatedDeviceDetail.CustomStringField3;

            // These properties have no backing fields, so bound views learn of the new detail only
            // through these explicit events. A new computed property needs its own line here.
            OnPropertyChanged(nameof(BatteryVoltage));
            OnPropertyChanged(nameof(BatteryVoltageString));
            OnPropertyChanged(nameof(BatteryState));

            OnPropertyChanged(nameof(CurrentFirmwareVersion));
            OnPropertyChanged(nameof(FirmwareUpdateAvailable));

            OnPropertyChanged(nameof(LocalizedConnectionStatus));
            OnPropertyChanged(nameof(Status));
            OnPropertyChanged(nameof(ChannelDetails));

            OnPropertyChanged(nameof(LocalizedTimeCheckDetails));
            OnPropertyChanged(nameof(TimeDifferenceTooBig));
            OnPropertyChanged(nameof(SensorFault));

            OnPropertyChanged(nameof(UnitStatusIndicatesAProblem));
        }

        /// <summary>
        /// Sets <see cref="StatusDetailTooltip"/> by retrieving the active <see cref="SiteProblemDetail"/>s from the persistence layer.
        /// Sets <see cref="StatusDetailTooltip"/> to null if there are no active issues.
        /// </summary>
        public void UpdateActiveProblemTooltip()
        {
            // Only a concrete Site can query persistence; for other ISite types the tooltip keeps
            // its previous value.
            if (Site is Site concreteSite)
            {
                var siteProblems = concreteSite.GetActiveSiteProblems(concreteSite.Persistence).ToList();
                if (siteProblems.Count > 0)
                {
                    var stringBuilder = new StringBuilder();
                    foreach (var problem in siteProblems)
                    {
                        stringBuilder.AppendLine(problem.GetLocalizedText());
                    }
                    // Each problem goes on its own line, and Trim drops the line break left after
                    // the last one.
                    StatusDetailTooltip = stringBuilder.ToString().Trim();
                }
                else
                {
                    StatusDetailTooltip = null;
                }
            }
        }
    }
}
