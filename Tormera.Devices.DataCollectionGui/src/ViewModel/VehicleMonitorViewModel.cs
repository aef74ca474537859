/*
 * Drives a tab that shows live vehicle and sensor records from the selected site's device, with
 * one monitor view per configured array and an optional log file. When Site changes, its own
 * change notice resets the view, attaches the device and rebuilds the array views. It then builds
 * the column caption and looks up the vehicle monitor, and the device's current connection state
 * is applied. Later state changes arrive through the device's ConnectionStateChanged event and
 * follow the same branches. The vehicle monitor pushes records through two callbacks. These add
 * them to the newest-first Items list and write them to the log under a lock. Array option changes
 * are forwarded to the monitor by array index.
 */
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Collections.Specialized;
using System.Threading;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Data;
using System.Windows.Input;
using Tormera.Common;
using Tormera.Common.Commands;
using Tormera.Common.WPF.Interfaces;
using Tormera.Communications;
using Tormera.Devices.DataCollection.Common;
using Tormera.Devices.DataCollection.ADR;
using Tormera.Devices.DataCollection.ADR.Setup;
using Tormera.Devices.DataCollection.ADR3500;
using Tormera.Devices.DataCollection.Sabre;
using DorriVia.Binary;
using Tormera.Devices.DataCollectionGui.ADR;
using Tormera.Devices.DataCollectionGui.Properties;
using ISite = Tormera.Communications.ISite;
namespace Tormera.Devices.DataCollectionGui.ViewModel;
public class VehicleMonitorViewModel : NotifyPropertyChangedBase, ISiteTabViewModel, IDisposable, IAsyncDisposable, IHasActivationBehavior {
    /// <summary>
    /// Upper bound on Items; AddItem drops the oldest entries beyond it.
    /// </summary>
    private const int MaximumEntries = 500;
    private bool _connected;
    private TextWriter _logWriter;
    private IDevice _attachedDevice;
    private string _logFileName;
    private string _logButtonCaption;
    private string _vehicleCaption;
    private ICommand _logButtonCommand;
    private ISite _site;
    private IVehicleMonitor _vehicleMonitor;
    /// <summary>
    /// Assigning a different device detaches the state handler from the old one before attaching it
    /// to the new one. Assigning null only detaches.
    /// </summary>
    private IDevice AttachedDevice {
        get { return _attachedDevice; }
        set
        {
            if (_attachedDevice != null && _attachedDevice != value) {
                _attachedDevice.ConnectionStateChanged -= AttachedDeviceConnectionStateChanged;
            }
            _attachedDevice = value;
            if (_attachedDevice != null) {
                _attachedDevice.ConnectionStateChanged += AttachedDeviceConnectionStateChanged;
            }
        }
    }
    /// <summary>
    /// Set when the channel reaches Opened and cleared on Empty or Faulted. A later Closed stops
    /// the monitor only when this is set.
    /// </summary>
    private bool _connectionWasOpenedSuccessfully;
    private Visibility _isVisible;
    public Visibility IsVisible {
        get { return _isVisible; }
        set { SetField(ref _isVisible, value, "IsVisible"); }
    }
    private bool _hasHistoricalLogFiles;
    public bool HasHistoricalLogFiles {
        get { return _hasHistoricalLogFiles; }
        set { SetField(ref _hasHistoricalLogFiles, value, "HasHistoricalLogFiles"); }
    }
    private bool _showTimingEvents;
    public bool ShowTimingEvents {
        get => _showTimingEvents;
        set => SetField(ref _showTimingEvents, value, "ShowTimingEvents");
    }
    /// <summary>
    /// When the value changes, the old monitor's callbacks are cleared and it is stopped. Then
    /// HandleSensorEvent and AddVehicleEvent are wired into the new one. Setting null only tears
    /// the old one down.
    /// </summary>
    private IVehicleMonitor VehicleMonitor {
        get => _vehicleMonitor;
        set {
            var oldMonitor = _vehicleMonitor;
            if (SetField(ref _vehicleMonitor, value, "VehicleMonitor")) {
                if (oldMonitor != null) {
                    oldMonitor.OnSensorEvent = null;
                    oldMonitor.OnVehicleEvent = null;
                    oldMonitor.StopMonitoring();
                }
                if (_vehicleMonitor == null)
                    return;
                _vehicleMonitor.OnSensorEvent = HandleSensorEvent;
                _vehicleMonitor.OnVehicleEvent = AddVehicleEvent;
            }
        }
    }
    /// <summary>
    /// The object listens to its own PropertyChanged, so a change of Site rebuilds the tab through
    /// UpdateViewModelForNewSite.
    /// </summary>
    public VehicleMonitorViewModel() {
        PropertyChanged += UpdateViewModelForNewSite;
        Items = [];
        Arrays = [];
        IsVisible = Visibility.Collapsed;
        // Collection synchronization lets WPF binding use the same lock objects that AddItem and
        // ClearInformation take when changing Items.
        BindingOperations.EnableCollectionSynchronization(Items, _itemLock);
        BindingOperations.EnableCollectionSynchronization(Arrays, _arrayLock);
        // Array views added later get hooked by UpdateEnableBindings, so their option changes
        // reach HandleArrayPropertyChanges.
        Arrays.CollectionChanged += UpdateEnableBindings;
        LogButtonCaption = Resources.LogVehiclesAndEventsToFile;
        ClearCommand = new RelayCommand(o => ClearInformation());
    }
    /// <summary>
    /// Vehicle monitor callback: shows the raw record and appends it to the log when one is open.
    /// </summary>
    private void AddVehicleEvent(IVehicleEventInfo vehicleInfo) {
        AddItem(vehicleInfo.AsReceived);
        LogIfApplicable(vehicleInfo.AsReceived);
    }
    /// <summary>
    /// _itemLock and _arrayLock are handed to WPF collection synchronization. _logLock keeps log
    /// writes from overlapping StopLogging's close.
    /// </summary>
    private readonly TrackableLock _itemLock = new TrackableLock();
    private readonly TrackableLock _arrayLock = new TrackableLock();
    private readonly object _logLock = new object();
    /// <summary>
    /// Opened: fetch the monitor for the open device, clear the view, then start monitoring.
    /// Closed: clear array selections, stop the monitor only if Opened was seen, and close any log.
    /// Empty or Faulted: forget the successful open and close any log without stopping the monitor.
    /// </summary>
    private void AttachedDeviceConnectionStateChanged(object sender, EventArgs<ChannelState> e) {
        switch (e.Value) {
            case ChannelState.Opened:
                _connectionWasOpenedSuccessfully = true;
                GetOrUpdateVehicleMonitor();
                Reset();
                Connected = true;
                // Monitoring starts only after Reset, so the list and counters begin empty.
                _vehicleMonitor?.StartMonitoring();
                break;
            case ChannelState.Closed:
                Connected = false;
                // data collection clears the data in all arrays upon disconnect, so let's clear out our widgets
                // in the vehicle monitor view as well.
                ResetArraySettings(); 
                if (_connectionWasOpenedSuccessfully) {
                    _vehicleMonitor?.StopMonitoring();
                }
                // StopLogging also writes the closing time, so the log ends when the channel
                // closes.
                StopLogging(null);
                break;
            case ChannelState.Empty:
            case ChannelState.Faulted:
                Connected = false;
                _connectionWasOpenedSuccessfully = false;
                StopLogging(null);
                break;
        }
    }
    /// <summary>
    /// Uses the same branches as the event handler, but driven by the device's state at the moment
    /// Site is assigned. Here the Opened branch also closes any open log before starting.
    /// </summary>
    private void UpdateConfigurationBasedOnConnectionState() {
        switch (Site.Device.ConnectionState) {
            case ChannelState.Opened:
                _connectionWasOpenedSuccessfully = true;
                StopLogging(null);
                GetOrUpdateVehicleMonitor();
                Reset();
                Connected = true;
                _vehicleMonitor?.StartMonitoring();
                break;
            case ChannelState.Closed:
                Connected = false;
                ResetArraySettings();
                if (_connectionWasOpenedSuccessfully) {
                    _vehicleMonitor?.StopMonitoring();
                }
                StopLogging(null);
                break;
            case ChannelState.Empty:
            case ChannelState.Faulted:
                Connected = false;
                _connectionWasOpenedSuccessfully = false;
                StopLogging(null);
                break;
        }
    }
    /// <summary>
    /// Keeps the current monitor when no device is attached or the channel is not open. A device
    /// whose GetTask throws NotSupportedException gets no monitor, which also detaches and stops
    /// the previous one.
    /// </summary>
    private void GetOrUpdateVehicleMonitor() {
        if (AttachedDevice == null || AttachedDevice.ConnectionState != ChannelState.Opened) {
            return;
        }
        try {
            VehicleMonitor = AttachedDevice.GetTask<IVehicleMonitor>();
        }
        catch (NotSupportedException) {
            VehicleMonitor = null;
        }
    }
    /// <summary>
    /// Closes the current log and turns the log button back into a start command. Clearing
    /// LogFileName resets the button caption through its setter.
    /// </summary>
    private void StopLogging(object obj) {
        LogFileName = "";
		
        LogButtonCommand = new RelayCommand(StartLogging);

        lock (_logLock) {
            // The field is swapped to null inside the lock. LogIfApplicable takes the same lock,
            // so it either writes before the close or sees null afterwards. A repeated call finds
            // null and writes nothing.
            var logWriter = Interlocked.Exchange(ref _logWriter, null);
            if (logWriter != null) {
                logWriter.WriteLine("Capture finished at {0}", DateTime.Now);
                logWriter.Flush();
                logWriter.Close();
            }
        }
    }
    /// <summary>
    /// Builds a path of the form Vehicle Monitor/yyyy-MM-dd HH_mm_ss.log under the site's data
    /// folder and resolves it with FileUtility against StandardFolder.Logs. It creates the
    /// directory if needed and writes a header and the vehicle caption, then switches the button to
    /// the stop command.
    /// </summary>
    private void StartLogging(object obj) {
        var fileUtility = new FileUtility(null);
        var logFileName = string.Format(CultureInfo.CurrentCulture, "Vehicle Monitor{0}{1:yyyy-MM-dd HH_mm_ss}.log",
            Path.DirectorySeparatorChar, DateTime.Now);
        var logPath = fileUtility.GetAbsolutePath(Path.Combine(Site.LocalDataManager.DataFolder, logFileName),
            StandardFolder.Logs);

        var pathUtility = new PathUtility();
        pathUtility.IfNecessaryCreateDirectoryFromFilename(logPath);
		
        _logWriter = new StreamWriter(logPath);

        _logWriter.WriteLine("Data captured from Site: {0}, Station {1} ({2})", Site.Device.DeviceSettings.DeviceGroup, Site.Device.DeviceSettings.DeviceId, Site.Device.Description);
        _logWriter.WriteLine("Capture started at {0}", DateTime.Now);
        _logWriter.WriteLine();
        _logWriter.WriteLine(VehicleCaption);
        // Setting LogFileName switches the button caption to the stop text naming this path.
        LogFileName = logPath;
        LogButtonCommand = new RelayCommand(StopLogging);
    }
    /// <summary>
    /// Acts only on the Site notice. AttachedDevice must be set before UpdateVehicleCaption and
    /// GetOrUpdateVehicleMonitor, because both read it. Reset runs first, while the old array views
    /// still exist.
    /// </summary>
    private void UpdateViewModelForNewSite(object sender, PropertyChangedEventArgs e) {
        if (e.PropertyName == "Site") {
            Reset();
            AttachedDevice = this.GetDeviceAs<IDevice>();
            GetArrayViewsIfSupported();
            UpdateVehicleCaption();
            GetOrUpdateVehicleMonitor();
        }
    }
    /// <summary>
    /// Rebuilds the array views from scratch. Each populate call does nothing when GetDeviceAs
    /// yields null for its device type.
    /// </summary>
    private void GetArrayViewsIfSupported() {
        Arrays.Clear();
        PopulateArrayViewsFromAdr(this.GetDeviceAs<AdrDevice>(), this);
        PopulateArrayViewsFromSabre(this.GetDeviceAs<SabreDevice>(), this);
        PopulateArrayViewsFromAdr3500(this.GetDeviceAs<Adr3500Device>(), this);
    }
    /// <summary>
    /// Builds the column heading written above vehicle records. For an ADR device it is one token
    /// per enabled filter field in a fixed order. For the two Sabre-style types it is the stored
    /// heading, prefixed with a space. Other device types leave the caption unchanged.
    /// </summary>
    private void UpdateVehicleCaption() {
        switch (AttachedDevice) {
            case AdrDevice device: {
                    VehicleMonitorFilter filter = device.StudyConfiguration.RecorderData.VehicleMonitorFilters;
                    StringBuilder caption = new StringBuilder();
                    if (filter.ArrivalDate)
                        caption.Append("DD-MM-YY ");
                    if (filter.ArrivalTime)
                        caption.Append("HH:MM:SS ");
                    if (filter.FlowInformation)
                        caption.Append("ARR ");
                    if (filter.VehicleStatus)
                        caption.Append("STAT ");
                    if (filter.VehicleNumber)
                        caption.Append("VEHNO ");
                    if (filter.Class)
                        caption.Append("CL ");
                    if (filter.Headway)
                        caption.Append("HDWAY ");
                    if (filter.Gap)
                        caption.Append(" GAP  ");
                    if (filter.Speed)
                        caption.Append("SPD ");
                    if (filter.MagneticLength)
                        caption.Append("LPLEN ");
                    if (filter.TotalWheelbase)
                        caption.Append("WBLEN ");
                    if (filter.RoadTemperature)
                        caption.Append(" RT ");
                    if (filter.GrossWeight)
                        caption.Append("GROSS ");
                    if (filter.Nax)
                        caption.Append("AX ");
                    // i runs from 1 to 13 and prints in hex, giving WB1 to WB9 and then WBA to
                    // WBD.
                    if (filter.IndividualWheelbases) {
                        for (int i = 1; i < 0xe; i++) {
                            caption.AppendFormat(CultureInfo.CurrentCulture, "WB{0:X} ", i);
                        }
                    }
                    if (filter.FirstAxleWeight)
                        caption.Append("AW1 ");
                    // Continues after AW1 with AW2 to AWD, using the same hex numbering.
                    if (filter.AllAxleWeights) {
                        for (int i = 2; i < 0xe; i++) {
                            caption.AppendFormat(CultureInfo.CurrentCulture, "AW{0:X} ", i);
                        }
                    }
                    // TrimEnd drops the trailing space of the last token. For example, with only
                    // ArrivalDate and Speed enabled the caption is "DD-MM-YY SPD".
                    VehicleCaption = caption.ToString().TrimEnd();
                    break;
                }
            case SabreDevice device:
                VehicleCaption = " " + device.StudyConfiguration.RecorderData.SabreVehicleMonitorHeading;
                break;
            case Adr3500Device device:
                VehicleCaption = " " + device.StudyConfiguration.RecorderData.SabreVehicleMonitorHeading;
                break;
        }
    }
    /// <summary>
    /// Adds one view per active array that has a configured type. Arrays are numbered from 1 to
    /// ActiveArrayCount, and that number becomes the view's index. For example, with a count of 3
    /// and array 2 untyped, views get indexes 1 and 3.
    /// </summary>
    private static void PopulateArrayViewsFromAdr(AdrDevice device, VehicleMonitorViewModel monitorViewModel) {
        if (device == null)
            return;
        var arrayViewFactory = new ArrayViewFactory();
        arrayViewFactory.InitializeFactoryForDevice(device);
        var adrSettings = device.DeviceSettings.StudyConfiguration.ArraySettings;
        ArrayMonitorViewModelBase arrayViewModel;
        for (var arrayIndex = 1; arrayIndex <= adrSettings.ActiveArrayCount; arrayIndex++) {
            var arrayType = adrSettings.ArrayDetails[arrayIndex].ArrayType;
            if (!arrayType.HasValue) {
                continue;
            }
            arrayViewModel = arrayViewFactory.GetArrayViewModel(arrayType.Value, arrayIndex);
            monitorViewModel.Arrays.Add(arrayViewModel);
        }
    }
    /// <summary>
    /// Same steps as the ADR version, applied to Sabre devices.
    /// </summary>
    private static void PopulateArrayViewsFromSabre(SabreDevice device, VehicleMonitorViewModel monitorViewModel) {
        if (device == null)
            return;
        var arrayViewFactory = new ArrayViewFactory();
        arrayViewFactory.InitializeFactoryForDevice(device);
        var adrSettings = device.DeviceSettings.StudyConfiguration.ArraySettings;
        ArrayMonitorViewModelBase arrayViewModel;
        for (var arrayIndex = 1; arrayIndex <= adrSettings.ActiveArrayCount; arrayIndex++) {
            var arrayType = adrSettings.ArrayDetails[arrayIndex].ArrayType;
            if (!arrayType.HasValue) {
                continue;
            }
            arrayViewModel = arrayViewFactory.GetArrayViewModel(arrayType.Value, arrayIndex);
            monitorViewModel.Arrays.Add(arrayViewModel);
        }
    }
    /// <summary>
    /// Same steps as the ADR version, applied to ADR3500 devices.
    /// </summary>
    private static void PopulateArrayViewsFromAdr3500(Adr3500Device device, VehicleMonitorViewModel monitorViewModel) {
        if (device == null)
            return;
        var arrayViewFactory = new ArrayViewFactory();
        arrayViewFactory.InitializeFactoryForDevice(device);
        var adrSettings = device.DeviceSettings.StudyConfiguration.ArraySettings;
        ArrayMonitorViewModelBase arrayViewModel;
        for (var arrayIndex = 1; arrayIndex <= adrSettings.ActiveArrayCount; arrayIndex++) {
            var arrayType = adrSettings.ArrayDetails[arrayIndex].ArrayType;
            if (!arrayType.HasValue) {
                continue;
            }
            arrayViewModel = arrayViewFactory.GetArrayViewModel(arrayType.Value, arrayIndex);
            monitorViewModel.Arrays.Add(arrayViewModel);
        }
    }
    /// <summary>
    /// Keeps the HandleArrayPropertyChanges subscription in step with the collection: removed or
    /// replaced views are unhooked and added or replacing views are hooked.
    /// </summary>
    private void UpdateEnableBindings(object sender, NotifyCollectionChangedEventArgs e) {
        if (e.Action == NotifyCollectionChangedAction.Remove || e.Action == NotifyCollectionChangedAction.Replace) {
            foreach (var vm in e.OldItems.OfType<ArrayMonitorViewModelBase>()) {
                vm.PropertyChanged -= HandleArrayPropertyChanges;
            }
        }
        if (e.Action == NotifyCollectionChangedAction.Add || e.Action == NotifyCollectionChangedAction.Replace) {
            foreach (var vm in e.NewItems.OfType<ArrayMonitorViewModelBase>()) {
                // show the event label only while the tab holds a single array
                if (Arrays.Count == 1)
                    vm.IsEventLabelVisible = Visibility.Visible;
                else
                    vm.IsEventLabelVisible = Visibility.Hidden;

                vm.PropertyChanged += HandleArrayPropertyChanges;
            }
        }
    }
    /// <summary>
    /// Any property change of an array view recomputes the tab's visibility. Only MonitorVehicles
    /// and MonitorEvents changes are sent to the monitor, keyed by the array's index.
    /// </summary>
    private void HandleArrayPropertyChanges(object sender, PropertyChangedEventArgs e) {
        if (!(sender is ArrayMonitorViewModelBase arrayMonitor)) {
            return;
        }
        IsVisible = IsArrayMonitorVisible();
        switch (e.PropertyName) {
            case "MonitorVehicles":
                _vehicleMonitor?.MonitorVehiclesOnArray(arrayMonitor.Index, arrayMonitor.MonitorVehicles);
                break;
            case "MonitorEvents":
                _vehicleMonitor?.MonitorEventsOnArray(arrayMonitor.Index, arrayMonitor.MonitorEvents);
                break;
            default:
                break;
        }
    }
    public ObservableCollection<string> Items { get; private set; }
    public ObservableCollection<ArrayMonitorViewModelBase> Arrays { get; private set; }
    /// <summary>
    /// The newest entry goes first. With 500 entries, inserting one makes 501 and RemoveAt(500)
    /// drops the oldest, all under _itemLock.
    /// </summary>
    public void AddItem(string item) {
        lock (_itemLock) {
            Items.Insert(0, item.Trim());
            while (Items.Count > MaximumEntries)
                Items.RemoveAt(MaximumEntries);
        }
    }
    /// <summary>
    /// Finds the first array view holding a sensor with the event's id. If that array counts
    /// sensors, ids below 240 set Active on the matching sensor in every array, not just the first.
    /// Events matching no array are shown only for sensor id 0 with ShowTimingEvents on.
    /// </summary>
    public void AddEvent(ISensorEventInfo sensorEvent) {
        var selectedArrayWhereEventBelongs = Arrays.FirstOrDefault(array =>
            array.Sensors.Any(p => p.Id == sensorEvent.Sensor));
        if (selectedArrayWhereEventBelongs != null) {
            if (selectedArrayWhereEventBelongs.IsCountOptionEnabled) { // sensor counting
                if (sensorEvent.Sensor < 240) {
                    var sensors = Arrays.Select(array => array.Sensors.FirstOrDefault(p => p.Id == sensorEvent.Sensor))
                        .Where(sensor => sensor != null);
                    foreach (var sensor in sensors) {
                        sensor.Active = sensorEvent.SensorOn;
                    }
                }
            }
            if (selectedArrayWhereEventBelongs.IsShowLogOptionEnabled)
                AddItem(sensorEvent.AsReceived);
        }
        else {
            //Most sensor events have no array, are for timing and need logging
            if (sensorEvent.Sensor == 0) {    // timing
                if (_showTimingEvents)
                    AddItem(sensorEvent.AsReceived);
            }
        }
    }
    /// <summary>
    /// Clears array selections first, then the list and the sensor counters.
    /// </summary>
    public void Reset() {
        ResetArraySettings();
        ClearInformation();
    }
    /// <summary>
    /// Sets both selection options of every array view to None; sensor states are left alone.
    /// </summary>
    private void ResetArraySettings() {
        foreach (var item in Arrays.Where(array => array != null)) {
            item.SelectedEventOption = EventSelectionFlags.None;
            item.SelectedVehicleOption = EventSelectionFlags.None;
        }
    }
    /// <summary>
    /// Items is cleared under _itemLock, as in AddItem. Every sensor loses its active state and hit
    /// count.
    /// </summary>
    private void ClearInformation() {
        lock (_itemLock) {
            Items.Clear();
        }
        foreach (var sensors in Arrays.Where(array => array != null)
            .SelectMany(array => array.Sensors)) {
            sensors.Active = false;
            sensors.HitCount = 0;
        }
    }
    public bool Connected {
        get { return _connected; }
        set { SetField(ref _connected, value, "Connected"); }
    }
    /// <summary>
    /// A null or empty name restores the start caption; any other name gives the stop caption
    /// formatted with the path.
    /// </summary>
    public string LogFileName {
        get { return _logFileName; }
        set {
            if (SetField(ref _logFileName, value, "LogFileName")) {
                LogButtonCaption = string.IsNullOrEmpty(_logFileName)
                    ? Resources.LogVehiclesAndEventsToFile
                    : string.Format(CultureInfo.CurrentCulture, Resources.StopLoggingToFile, _logFileName);
            }
        }
    }
    public string LogButtonCaption {
        get { return _logButtonCaption; }
        set { SetField(ref _logButtonCaption, value, "LogButtonCaption"); }
    }
    public ICommand LogButtonCommand {
        get { return _logButtonCommand; }
        set { SetField(ref _logButtonCommand, value, "LogButtonCommand"); }
    }
    public string VehicleCaption {
        get { return _vehicleCaption; }
        set { SetField(ref _vehicleCaption, value, "VehicleCaption"); }
    }
    public ICommand ClearCommand { get; private set; }
    /// <summary>
    /// The connection state is applied on every assignment, after SetField. So when the site
    /// changed, its notice has already attached the new device and monitor.
    /// </summary>
    public ISite Site {
        get {
            return _site;
        }
        set {
            SetField(ref _site, value, "Site");

            UpdateConfigurationBasedOnConnectionState();
        }
    }
    /// <summary>
    /// Vehicle monitor callback for sensor events: updates arrays or Items through AddEvent, then
    /// logs the raw text.
    /// </summary>
    private void HandleSensorEvent(ISensorEventInfo sensorInfo) {
        AddEvent(sensorInfo);
        LogIfApplicable(sensorInfo.AsReceived);
    }
    /// <summary>
    /// Writes nothing when no log is open. The lock keeps a write from overlapping StopLogging
    /// closing the writer.
    /// </summary>
    private void LogIfApplicable(string data) {
        lock (_logLock) {
            _logWriter?.Write(data);
        }
    }
    /// <summary>
    /// Visible as soon as any array view shows its sensors; an empty Arrays collection gives
    /// Collapsed.
    /// </summary>
    private Visibility IsArrayMonitorVisible() {
        var monitorsWithVisibleSensors = Arrays.Where(array => array.SensorVisibility == Visibility.Visible);
        if (monitorsWithVisibleSensors.Any()) {
            return Visibility.Visible;
        }
        return Visibility.Collapsed;
    }
    /// <summary>
    /// Going through the property setters unhooks the state handler and clears and stops the
    /// monitor before the log writer is disposed. No closing line is written.
    /// </summary>
    public void Dispose() {
        AttachedDevice = null;
        VehicleMonitor = null;
        _logWriter?.Dispose();
        GC.SuppressFinalize(this);
    }
    /// <summary>
    /// The same teardown as Dispose, with the writer disposed asynchronously.
    /// </summary>
    public async ValueTask DisposeAsync() {
        AttachedDevice = null;
        VehicleMonitor = null;
        if (_logWriter is not null)
            await _logWriter.DisposeAsync();

        GC.SuppressFinalize(this);
    }

    /// <summary>
    /// Restarts the monitor when the tab becomes active. If the channel is open, it re-enables
    /// event monitoring for each array view with MonitorEvents set.
    /// </summary>
    public void Activate() {
        if (_vehicleMonitor == null)
            return;
        _vehicleMonitor.StartMonitoring();
        if (Site.Device.ConnectionState == ChannelState.Opened) {
            foreach (var array in Arrays) {
                if (array.MonitorEvents) {
                    _vehicleMonitor.MonitorEventsOnArray(array.Index, true);
                }
            }
        }
    }

    /// <summary>
    /// Stops the monitor while the tab is inactive. It stays assigned, so Activate can restart it.
    /// </summary>
    public void Deactivate() {
        _vehicleMonitor?.StopMonitoring();
    }
}
