/*
 * One array on the vehicle monitor: its sensors and what is monitored on it. The vehicle and event
 * options are EventSelectionFlags; an array monitors vehicles (events) while its option is not None,
 * and its sensors are shown while its events are monitored.
 */
using System.Collections.ObjectModel;
using System.Windows;
using Tormera.Common;

namespace Tormera.Devices.DataCollectionGui.ViewModel;

public class ArrayMonitorViewModelBase : NotifyPropertyChangedBase
{
    private EventSelectionFlags _selectedEventOption;
    private EventSelectionFlags _selectedVehicleOption;
    private bool _monitorEvents;
    private bool _monitorVehicles;
    private Visibility _isEventLabelVisible = Visibility.Visible;

    public ArrayMonitorViewModelBase(int index)
    {
        Index = index;
        Sensors = new ObservableCollection<SensorViewModelBase>();
    }

    public int Index { get; }

    public ObservableCollection<SensorViewModelBase> Sensors { get; }

    public EventSelectionFlags SelectedEventOption
    {
        get => _selectedEventOption;
        set
        {
            // SetField returns false for an unchanged value, so the dependent notifications fire
            // only on a real change; going from None to Count|Log raises both enabled flags and
            // sets MonitorEvents true, which in turn raises SensorVisibility.
            if (SetField(ref _selectedEventOption, value))
            {
                OnPropertyChanged(nameof(IsCountOptionEnabled));
                OnPropertyChanged(nameof(IsShowLogOptionEnabled));
                // MonitorEvents can also be set on its own; it is only re-derived here, when the
                // event option itself changes.
                MonitorEvents = value != EventSelectionFlags.None;
            }
        }
    }

    public EventSelectionFlags SelectedVehicleOption
    {
        get => _selectedVehicleOption;
        set
        {
            if (SetField(ref _selectedVehicleOption, value))
            {
                // Any non-None vehicle option, single flag or combination, turns vehicle
                // monitoring on.
                MonitorVehicles = value != EventSelectionFlags.None;
            }
        }
    }

    /// <summary>
    /// A bitwise test, so Count counts as enabled in any combination of flags, not only when it is
    /// the sole option.
    /// </summary>
    public bool IsCountOptionEnabled => (SelectedEventOption & EventSelectionFlags.Count) != 0;

    public bool IsShowLogOptionEnabled => (SelectedEventOption & EventSelectionFlags.Log) != 0;

    public bool MonitorEvents
    {
        get => _monitorEvents;
        set
        {
            if (SetField(ref _monitorEvents, value))
            {
                // SensorVisibility is computed from MonitorEvents and has no setter, so its change
                // must be raised here by hand.
                OnPropertyChanged(nameof(SensorVisibility));
            }
        }
    }

    public bool MonitorVehicles
    {
        get => _monitorVehicles;
        set => SetField(ref _monitorVehicles, value);
    }

    /// <summary>
    /// Collapsed, not Hidden, so the sensors of an unmonitored array take no layout space.
    /// </summary>
    public Visibility SensorVisibility => MonitorEvents ? Visibility.Visible : Visibility.Collapsed;

    public Visibility IsEventLabelVisible
    {
        get => _isEventLabelVisible;
        set => SetField(ref _isEventLabelVisible, value);
    }
}
