/*
 * Edits a site's identity as a detached copy. Read copies the type, device detail fields, time
 * zone, location and speed limit from Site into bindable properties, and Write copies them back.
 * Every setter and every time zone selection change reruns UpdateHasChanges, so HasChanges tells
 * whether the copy differs from Site. Site must be assigned before Read or Write; with no Site,
 * both only clear HasChanges. Time zones come from the operating system's list, with the local
 * zone as the default selection.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using Tormera.Common;
using Tormera.Common.Gui.ViewModel;
using Tormera.Communications;
using ISite = Tormera.Communications.ISite;
namespace Tormera.Devices.DataCollectionGui.ViewModel;

/// <summary>
///     Provides the ViewModel for the Device Identification Tab module
/// </summary>
public class DeviceIdentificationViewModel : NotifyPropertyChangedBase, ISiteTabViewModel
{
    private string _deviceName;
    private string _description;
    private string _city;
    private string _county;
    private string _state;
    private double _latitude;
    private double _longitude;
    private StationType _type;
    private int? _speedLimit;
    private string _customStringField1;
    private string _customStringField2;
    private string _customStringField3;
    /// <summary>
    /// Holds the Id of the time zone selected at the last Read or Write. UpdateHasChanges compares
    /// the selection to this rather than to the stored detail value, so a stored id that had to
    /// fall back to the default zone does not by itself count as an edit.
    /// </summary>
    private string _originalTimeZone;
    private bool _hasChanges;

    public DeviceIdentificationViewModel()
    {
        // Each entry shows the zone's display name.
        SystemTimeZones = new OptionSet<TimeZoneInfo>(
            zone => new ListOption<TimeZoneInfo>(zone, zone.DisplayName),
            TimeZoneInfo.GetSystemTimeZones()
                .ToArray()
        )
        {
            DefaultOption = TimeZoneInfo.Local,
        };

        // Selection changes in the time zone list feed HasChanges and the TimeZone property
        // through SelectedTimeZoneChanged.
        SystemTimeZones.PropertyChanged += SelectedTimeZoneChanged;
        HasChanges = false;
    }



    public bool HasChanges
    {
        get => _hasChanges;
        private set => SetField(ref _hasChanges, value);
    }

    /// <summary>
    /// Returns at the first difference found, checking the type, then the device detail fields and
    /// time zone, then the location, then the speed limit; with no Site the result is false. String
    /// fields compare ordinally, so "Main" against "main", or null against an empty string, counts
    /// as a change.
    /// </summary>
    private void UpdateHasChanges()
    {
        if (Site != null)
        {
            if (!Type.Equals(Site.SiteType))
            {
                HasChanges = true;
                return;
            }

            var deviceDetail = Site.DeviceDetail;
            // With no DeviceDetail, its fields and the time zone are not compared at all; the same
            // holds for a missing Location below.
            if (deviceDetail != null)
            {
                if (
                    !string.Equals(
                        DeviceName,
                        deviceDetail.Name,
                        StringComparison.Ordinal
                    )
                )
                {
                    HasChanges = true;
                    return;
                }

                if (
                    !string.Equals(
                        Description,
                        deviceDetail.Description,
                        StringComparison.Ordinal
                    )
                )
                {
                    HasChanges = true;
                    return;
                }

                if (
                    !string.Equals(
                        CustomStringField1,
                        deviceDetail.CustomStringField1,
                        StringComparison.Ordinal
                    )
                )
                {
                    HasChanges = true;
                    return;
                }

                if (
                    !string.Equals(
                        CustomStringField2,
                        deviceDetail.CustomStringField2,
                        StringComparison.Ordinal
                    )
                )
                {
                    HasChanges = true;
                    return;
                }

                if (
                    !string.Equals(
                        CustomStringField3,
                        deviceDetail.CustomStringField3,
                        StringComparison.Ordinal
                    )
                )
                {
                    HasChanges = true;
                    return;
                }

                if (
                    !string.Equals(
                        SystemTimeZones.SelectedValue.Id,
                        _originalTimeZone,
                        StringComparison.Ordinal
                    )
                )
                {
                    HasChanges = true;
                    return;
                }
            }

            var location = Site.Location;
            if (location != null)
            {
                if (
                    !string.Equals(City, location.City, StringComparison.Ordinal)
                )
                {
                    HasChanges = true;
                    return;
                }

                if (
                    !string.Equals(County, location.County, StringComparison.Ordinal)
                )
                {
                    HasChanges = true;
                    return;
                }

                if (
                    !string.Equals(State, location.State, StringComparison.Ordinal)
                )
                {
                    HasChanges = true;
                    return;
                }

                // Coordinates compare exactly, so 45.1 against 45.1000001 counts as a change.
                if (!Latitude.Equals(location.Latitude))
                {
                    HasChanges = true;
                    return;
                }

                if (!Longitude.Equals(location.Longitude))
                {
                    HasChanges = true;
                    return;
                }
            }

            // Compares nullable ints: null against null is unchanged, while null against 50 is a
            // change.
            if (Site.SpeedLimit != _speedLimit)
            {
                HasChanges = true;
                return;
            }
        }

        HasChanges = false;
    }

    public void Read()
    {
        if (Site != null)
        {
            Type = Site.SiteType;

            var deviceDetail = Site.DeviceDetail;
            if (deviceDetail != null)
            {
                DeviceName = deviceDetail.Name;
                Description = deviceDetail.Description;
                CustomStringField1 = deviceDetail.CustomStringField1;
                CustomStringField2 = deviceDetail.CustomStringField2;
                CustomStringField3 = deviceDetail.CustomStringField3;

                SystemTimeZones.SelectItemMatching(tzi => tzi.Id == deviceDetail.TimeZone);
                // The selection is set again by an ordinal match on the zone Id, and this
                // assignment decides the final value. When no system zone has the stored id,
                // including a null id, the local zone from DefaultOption is selected.
                SystemTimeZones.SelectedValue =
                    SystemTimeZones.ItemsSource.FirstOrDefault(tzi => string.Equals(
                        tzi.Value.Id,
                        deviceDetail.TimeZone,
                        StringComparison.Ordinal
                    ))?.Value ?? SystemTimeZones.DefaultOption;

                // Taken after the selection so that the baseline is the zone actually shown,
                // fallback included.
                _originalTimeZone = SystemTimeZones.SelectedValue.Id;
            }

            var location = Site.Location;
            if (location != null)
            {
                City = location.City;
                County = location.County;
                State = location.State;
                Latitude = location.Latitude;
                Longitude = location.Longitude;
            }

            SpeedLimit = Site.SpeedLimit;
        }

        // Each assignment above already reran the comparison while later fields were still stale,
        // so HasChanges may have read true part way through; this final call settles it.
        UpdateHasChanges();
    }

    public void Write()
    {
        if (Site != null)
        {
            Site.SiteType = Type;
            var deviceDetail = Site.DeviceDetail;
            if (deviceDetail != null)
            {
                // The selected zone is read once and used for the detail's id, the baseline and
                // the live device.
                var timeZone = SystemTimeZones.SelectedValue;

                deviceDetail.Name = DeviceName;
                deviceDetail.Description = Description;
                deviceDetail.CustomStringField1 = CustomStringField1;
                deviceDetail.CustomStringField2 = CustomStringField2;
                deviceDetail.CustomStringField3 = CustomStringField3;
                deviceDetail.TimeZone = timeZone.Id;
                // Resetting the baseline keeps the just-saved zone from reading as a pending
                // change.
                _originalTimeZone = timeZone.Id;

                // The live device receives the TimeZoneInfo itself only when the site has a full
                // device; otherwise only the id on the detail is updated.
                if (Site.HasFullDevice)
                {
                    Site.Device.TimeZone = timeZone;
                }
            }

            var location = Site.Location;
            if (location != null)
            {
                location.City = City;
                location.County = County;
                location.State = State;
                location.Latitude = Latitude;
                location.Longitude = Longitude;
            }

            Site.SpeedLimit = SpeedLimit;
        }

        // After copying, the compared values match Site, so this normally clears HasChanges.
        UpdateHasChanges();
    }

    #region IIdentifyDevice implementation

    public string DeviceName
    {
        get => _deviceName;
        set
        {
            // Unlike the custom fields, these setters rerun the comparison even when the value did
            // not change.
            SetField(ref _deviceName, value);
            UpdateHasChanges();
        }
    }

    public string Description
    {
        get => _description;
        set
        {
            SetField(ref _description, value);
            UpdateHasChanges();
        }
    }
    public string City
    {
        get => _city;
        set
        {
            SetField(ref _city, value);
            UpdateHasChanges();
        }
    }
    public string County
    {
        get => _county;
        set
        {
            SetField(ref _county, value);
            UpdateHasChanges();
        }
    }
    public string State
    {
        get => _state;
        set
        {
            SetField(ref _state, value);
            UpdateHasChanges();
        }
    }

    public double Latitude
    {
        get => _latitude;
        set
        {
            // Latitude and longitude also notify LocationIsValid and MapUri, which are computed
            // from them and have no setters of their own.
            if (SetField(ref _latitude, value))
            {
                OnPropertyChanged("LocationIsValid");
                OnPropertyChanged("MapUri");
                UpdateHasChanges();
            }
        }
    }

    public double Longitude
    {
        get => _longitude;
        set
        {
            if (SetField(ref _longitude, value))
            {
                OnPropertyChanged("LocationIsValid");
                OnPropertyChanged("MapUri");
                UpdateHasChanges();
            }
        }
    }

    /// <summary>
    /// Valid when latitude lies in -90..90 and longitude in -180..180, excluding the exact point
    /// 0,0. For example, both 0,0 and 91,10 are invalid, and NaN fails every comparison.
    /// </summary>
    public bool LocationIsValid =>
        Latitude >= -90 && Latitude <= 90
                        && Longitude >= -180
                        && Longitude <= 180
                        && (Latitude != 0 || Longitude != 0);

    /// <summary>
    /// Rebuilt from the current coordinates on every read.
    /// </summary>
    public string MapUri => Mapping.GetMapUrl(Latitude, Longitude);

    public StationType Type
    {
        get => _type;
        set
        {
            SetField(ref _type, value);
            UpdateHasChanges();
        }
    }

    /// <summary>
    /// Only Portable and TSMO are offered, as a new array on each read.
    /// </summary>
    public IEnumerable<StationType> Types =>
        new[] { StationType.Portable, StationType.TSMO };

    /// <summary>
    /// Plain property without change notification; assigning it loads nothing until Read is called.
    /// </summary>
    public ISite Site { get; set; }

    public int? SpeedLimit
    {
        get => _speedLimit;
        set
        {
            SetField(ref _speedLimit, value);
            UpdateHasChanges();
        }
    }

    #endregion

    public string CustomStringField1
    {
        get => _customStringField1;
        set
        {
            // The custom fields rerun the comparison only when SetField reports an actual change.
            if (SetField(ref _customStringField1, value))
            {
                UpdateHasChanges();
            }
        }
    }

    public string CustomStringField2
    {
        get => _customStringField2;
        set
        {
            if (SetField(ref _customStringField2, value))
            {
                UpdateHasChanges();
            }
        }
    }
    public string CustomStringField3
    {
        get => _customStringField3;
        set
        {
            if (SetField(ref _customStringField3, value))
            {
                UpdateHasChanges();
            }
        }
    }

    public OptionSet<TimeZoneInfo> SystemTimeZones { get; }

    private void SelectedTimeZoneChanged(
        object sender,
        PropertyChangedEventArgs e
    )
    {
        // Only a change of SelectedValue matters here; the dependent TimeZone property is
        // re-announced so that bindings refresh.
        if (e.PropertyName == nameof(OptionSet<TimeZoneInfo>.SelectedValue))
        {
            UpdateHasChanges();
            OnPropertyChanged(nameof(TimeZone));
        }
    }

    /// <summary>
    /// Mirrors the current selection; its change notification comes from SelectedTimeZoneChanged.
    /// </summary>
    public TimeZoneInfo TimeZone => SystemTimeZones.SelectedValue;
}
