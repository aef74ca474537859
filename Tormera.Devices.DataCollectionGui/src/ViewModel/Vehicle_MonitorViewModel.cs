/*
 * Runs a live vehicle monitor tab for a site's device: it builds one view model per typed array
 * and shows incoming vehicle and sensor events newest-first in Items. Setting Site attaches the
 * device and rebuilds the arrays through the PropertyChanged handler, then applies the current
 * connection state; later ConnectionStateChanged events keep Connected, monitoring and logging in
 * step. The device's monitor task calls AddVehicleEvent and HandleSensorEvent, which fill Items
 * and, while a capture file is open, write the raw text to it. Toggling MonitorVehicles or
 * MonitorEvents on an array is forwarded to the monitor.
 */
#region

using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using System.Windows;
using System.Windows.Data;
using System.Windows.Input;
using Tormera.Common;
using Tormera.Common.Commands;
using Tormera.Communications;
using Tormera.Devices.DataCollection.ADR;
using Tormera.Devices.DataCollection.ADR.Setup;
using Tormera.Devices.DataCollection.ADR3500;
using Tormera.Devices.DataCollection.Common;
using Tormera.Devices.DataCollection.Sabre;
using Tormera.Devices.DataCollectionGui.ADR;
using Tormera.Devices.DataCollectionGui.Properties;
using System.Collections.Specialized;
using System.Windows.Controls;
using Infragistics.Controls.Schedules;
using ISite = Tormera.Communications.ISite;

#endregion

namespace Tormera.Devices.DataCollectionGui.ViewModel
{
    public class Vehicle_MonitorViewModel : NotifyPropertyChangedBase, ISiteTabViewModel
    {
        /// <summary>
        /// Upper bound on Items; AddItem drops the oldest lines beyond this count.
        /// </summary>
        private const int MaximumEntries = 500;


        private bool _connected;
        /// <summary>
        /// Null whenever no capture file is open; StopLogging takes it out under _logLock, and
        /// LogIfApplicable writes to it under the same lock.
        /// </summary>
        private TextWriter _logWriter;
        private IDevice _attachedDevice;
        private string _logFileName;
        private string _logButtonCaption;
        private string _vehicleCaption;
        private ICommand _logButtonCommand;
        private ISite _site;
        private IVehicleMonitor _vehicleMonitor;
        /// <summary>
        /// Set when the device reaches Opened and cleared on Idle or Opening; a Closed state calls
        /// StopMonitoring only if this is set, so a connection that never opened does not stop the
        /// monitor.
        /// </summary>
        private bool _connectionWasOpenedSuccessfully;
        private Visibility _isVisible;
        private bool _hasHistoricalLogFiles;

        /// <summary>
        ///     When true, timing events that belong to no array are added to the list
        ///     When false, such events are not shown
        /// </summary>
        private bool _showTimingEvents;

        /// <summary>
        /// When the device changes, the ConnectionStateChanged handler is removed from the previous
        /// device before being added to the new one, so events from an earlier site's device stop
        /// reaching this view model.
        /// </summary>
        private IDevice AttachedDevice
        {
            get { 
                return _attachedDevice; 
            }
            set
            {
                if (_attachedDevice != null && _attachedDevice != value)
                {
                    _attachedDevice.ConnectionStateChanged -= AttachedDeviceConnectionStateChanged;
                }
                _attachedDevice = value;
                if (_attachedDevice != null)
                {
                    _attachedDevice.ConnectionStateChanged += AttachedDeviceConnectionStateChanged;
                }
            }
        }

        /// <summary>
        /// Index of the array last toggled; each Enable or Disable method stores it before calling
        /// the monitor.
        /// </summary>
        public int SenderAsArray { get; set; }

        public Visibility IsVisible
        {
            get { return _isVisible; }
            set { SetField(ref _isVisible, value, "IsVisible"); }
        }

        public bool HasHistoricalLogFiles
        {
            get { return _hasHistoricalLogFiles; }
            set { SetField(ref _hasHistoricalLogFiles, value, "HasHistoricalLogFiles"); }
        }

        public bool ShowTimingEvents
        {
            get { return _showTimingEvents; }
            set { SetField(ref _showTimingEvents, value, "ShowTimingEvents"); }
        }

        /// <summary>
        /// Replacing the monitor first clears the old monitor's callbacks and stops it, then hooks
        /// HandleSensorEvent and AddVehicleEvent to the new one; assigning null leaves no monitor
        /// attached.
        /// </summary>
        private IVehicleMonitor VehicleMonitor
        {
            get { return _vehicleMonitor; }
            set
            {
                if (_vehicleMonitor != null)
                {
                    _vehicleMonitor.OnSensorEvent = null;
                    _vehicleMonitor.OnVehicleEvent = null;
                    _vehicleMonitor.StopMonitoring();
                }

                _vehicleMonitor = value;
                if (_vehicleMonitor == null)
                {
                    return;
                }

                _vehicleMonitor.OnSensorEvent = HandleSensorEvent;
                _vehicleMonitor.OnVehicleEvent = AddVehicleEvent;
            }
        }

        /// <summary>
        /// _itemLock and _arrayLock are registered with WPF for Items and Arrays in the
        /// constructor; _logLock orders writes to the log against closing it.
        /// </summary>
        private readonly object _itemLock = new Object();
        private readonly object _arrayLock = new Object();
        private readonly object _logLock = new Object();

        public Vehicle_MonitorViewModel()
        {
            // Subscribing first means the very first Site assignment already runs
            // UpdateViewModelForNewSite.
            PropertyChanged += UpdateViewModelForNewSite;
            Items = new ObservableCollection<string>();
            Arrays = new ObservableCollection<ArrayMonitorViewModelBase>();

            IsVisible = Visibility.Collapsed;

            // With these registrations WPF takes the given lock when it reads the collection,
            // which lets AddItem and ClearInformation change Items under _itemLock from threads
            // other than the UI thread.
            BindingOperations.EnableCollectionSynchronization(Items, _itemLock);
            BindingOperations.EnableCollectionSynchronization(Arrays, _arrayLock);

            Arrays.CollectionChanged += UpdateEnableBindings;
            LogButtonCaption = Resources.LogVehiclesAndEventsToFile;
            ClearCommand = new RelayCommand(o => ClearInformation());
        }

        /// <summary>
        /// Called by the vehicle monitor for each vehicle; the raw line is shown in Items and
        /// appended to the log if a capture is running.
        /// </summary>
        private void AddVehicleEvent(IVehicleEventInfo vehicleInfo)
        {
            AddItem(vehicleInfo.AsReceived);
            LogIfApplicable(vehicleInfo.AsReceived);
        }

        /// <summary>
        /// Opened fetches the monitor, clears previous output and starts monitoring; Closed resets
        /// array options, stops monitoring only after a successful open, and closes any log; Idle
        /// and Opening mark the view disconnected and close any log.
        /// </summary>
        private void AttachedDeviceConnectionStateChanged(object sender, EventArgs<ChannelState> e)
        {
            switch (e.Value)
            {
                case ChannelState.Opened:
                    _connectionWasOpenedSuccessfully = true;
                    GetOrUpdateVehicleMonitor();
                    Reset();
                    Connected = true;
                    _vehicleMonitor?.StartMonitoring();
                    break;
                case ChannelState.Closed:
                    Connected = false;
                    ResetArraySettings();
                    if (_connectionWasOpenedSuccessfully)
                    {
                        _vehicleMonitor?.StopMonitoring();
                    }
                    StopLogging(null);
                    break;
                case ChannelState.Idle:
                case ChannelState.Opening:
                    Connected = false;
                    _connectionWasOpenedSuccessfully = false;
                    StopLogging(null);
                    break;
            }
        }

        /// <summary>
        /// Applies the device's state at the moment Site is set, mirroring
        /// AttachedDeviceConnectionStateChanged, except that an already open connection first
        /// closes any running log before monitoring starts.
        /// </summary>
        private void InitializeConfigurationAccordingConnection()
        {
            switch (Site.Device.ConnectionState)
            {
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
                    if (_connectionWasOpenedSuccessfully)
                    {
                        _vehicleMonitor?.StopMonitoring();
                    }
                    StopLogging(null);
                    break;
                case ChannelState.Idle:
                case ChannelState.Opening:
                    Connected = false;
                    _connectionWasOpenedSuccessfully = false;
                    StopLogging(null);
                    break;
            }
        }

        private void GetOrUpdateVehicleMonitor()
        {
            // A monitor task is requested only on an open channel; otherwise the current monitor
            // is kept as it is.
            if (AttachedDevice == null || AttachedDevice.ConnectionState != ChannelState.Opened)
            {
                return;
            }

            try
            {
                VehicleMonitor = AttachedDevice.GetTask<IVehicleMonitor>();
            }
            catch (NotSupportedException)
            {
                // A device without vehicle monitor support detaches any previous monitor instead
                // of failing.
                VehicleMonitor = null;
            }
        }

        /// <summary>
        /// Clearing LogFileName first switches the button caption back to the start text, and the
        /// command is set to begin a new capture.
        /// </summary>
        private void StopLogging(object obj)
        {
            LogFileName = "";
            LogButtonCommand = new RelayCommand(StartLogging);
            lock (_logLock)
            {
                // Taking the writer out and closing it under _logLock means LogIfApplicable sees
                // either the open writer or null; a second call finds null and returns.
                TextWriter oldLogger = Interlocked.Exchange(ref _logWriter, null);
                if (oldLogger == null)
                {
                    return;
                }
                oldLogger.WriteLine("Capture finished at {0}", DateTime.Now);

                oldLogger.Flush();
                oldLogger.Close();
            }
        }

        private void StartLogging(object obj)
        {
            FileUtility fileUtility = new FileUtility(null);
            // The file goes into a "Vehicle Monitor" subfolder of the site's data folder and is
            // named from the current time in yyyy-MM-dd hh_mm_ss form.
            string relativeTargetFile = string.Format("Vehicle Monitor{0}{1:yyyy-MM-dd hh_mm_ss}.log", Path.DirectorySeparatorChar, DateTime.Now);
            string targetPath = fileUtility.GetAbsolutePath(Path.Combine(Site.LocalDataManager.DataFolder, relativeTargetFile), StandardFolder.DataFile);

            // Creates the subfolder if needed; the StreamWriter overwrites any existing file of
            // the same name.
            new PathUtility().IfNecessaryCreateDirectoryFromFilename(targetPath);
            _logWriter = new StreamWriter(targetPath, false);

            _logWriter.WriteLine("Data captured from Site: {0}, Station {1} ({2})", Site.Device.DeviceSettings.DeviceGroup, Site.Device.DeviceSettings.DeviceId, Site.Device.Description);
            _logWriter.WriteLine("Capture started at {0}", DateTime.Now);
            _logWriter.WriteLine();
            // The header ends with the same column caption the tab shows above the list.
            _logWriter.WriteLine(VehicleCaption);

            // Setting LogFileName switches the caption to the StopLoggingToFile text with this
            // path, and the command now stops the capture.
            LogFileName = targetPath;
            LogButtonCommand = new RelayCommand(StopLogging);
        }

        /// <summary>
        /// Reacts only to the "Site" property. It clears the list, attaches the new device, then
        /// rebuilds array views, caption and monitor in that order; the device must be attached
        /// first because GetOrUpdateVehicleMonitor and UpdateVehicleCaption read AttachedDevice.
        /// </summary>
        private void UpdateViewModelForNewSite(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName != "Site")
            {
                return;
            }
            Reset();
            AttachedDevice = this.GetDeviceAs<IDevice>();
            GetArrayViewsIfSupported();
            UpdateVehicleCaption();
            GetOrUpdateVehicleMonitor();
        }

        private void GetArrayViewsIfSupported()
        {
            // Each populate helper returns at once for a null device, so the list is rebuilt only
            // from the helpers whose device lookup succeeds.
            Arrays.Clear();
            PopulateArrayViewsFromAdr(this.GetDeviceAs<AdrDevice>(), this);
            PopulateArrayViewsFromSabre(this.GetDeviceAs<SabreDevice>(), this);
            PopulateArrayViewsFromAdr3500(this.GetDeviceAs<Adr3500Device>(), this);
        }

        /// <summary>
        /// ADR devices get a header assembled from the study's monitor filter flags; Sabre and
        /// ADR3500 devices use the stored heading with a leading space; for any other device the
        /// caption keeps its previous value.
        /// </summary>
        private void UpdateVehicleCaption()
        {
            if (AttachedDevice is AdrDevice)
            {
                var device = AttachedDevice as AdrDevice;
                var filter = device.StudyConfiguration.RecorderData.VehicleMonitorFilters;
                StringBuilder vehicleHeaders = new StringBuilder();
                if(filter.ArrivalDate) vehicleHeaders.Append("DD-MM-YY ");
                if(filter.ArrivalTime) vehicleHeaders.Append("HH:MM:SS ");
                if(filter.FlowInformation) vehicleHeaders.Append("ARR ");
                if(filter.VehicleStatus) vehicleHeaders.Append("STAT ");
                if(filter.VehicleNumber) vehicleHeaders.Append("VEHNO ");
                if(filter.Class) vehicleHeaders.Append("CL ");
                if(filter.Headway) vehicleHeaders.Append("HDWAY ");
                if(filter.Gap) vehicleHeaders.Append(" GAP  ");
                if(filter.Speed) vehicleHeaders.Append("SPD ");
                if(filter.MagneticLength) vehicleHeaders.Append("LPLEN ");
                if(filter.TotalWheelbase) vehicleHeaders.Append("WBLEN ");
                if(filter.RoadTemperature) vehicleHeaders.Append(" RT ");
                if(filter.GrossWeight) vehicleHeaders.Append("GROSS ");
                if(filter.Nax) vehicleHeaders.Append("AX ");
                // The loop runs from 1 to 13 and formats in hexadecimal, giving WB1 to WB9 and
                // then WBA, WBB, WBC and WBD.
                if (filter.IndividualWheelbases)
                    for (int wheelbaseNumber = 1; wheelbaseNumber < 14; wheelbaseNumber++)
                        vehicleHeaders.AppendFormat(CultureInfo.CurrentCulture, "WB{0:X} ", wheelbaseNumber);
                if(filter.FirstAxleWeight) vehicleHeaders.Append("AW1 ");
                // Likewise AW2 to AWD follow AW1, covering weights 2 to 13 in hexadecimal.
                if (filter.AllAxleWeights)
                    for (int weightNumber = 2; weightNumber < 14;  weightNumber++)
                        vehicleHeaders.AppendFormat(CultureInfo.CurrentCulture, "AW{0:X} ", weightNumber);

                // TrimEnd drops the space each heading appends; with only Class and Speed set, "CL
                // SPD " becomes "CL SPD".
                VehicleCaption = vehicleHeaders.ToString().TrimEnd();
            }
            else if (AttachedDevice is SabreDevice)
            {
                var device = AttachedDevice as SabreDevice;
                VehicleCaption = " " + device.StudyConfiguration.RecorderData.SabreVehicleMonitorHeading;
            }
            else if (AttachedDevice is Adr3500Device)
            {
                var device = AttachedDevice as Adr3500Device;
                VehicleCaption = " " + device.StudyConfiguration.RecorderData.SabreVehicleMonitorHeading;
            }
        }

        private static void PopulateArrayViewsFromAdr(AdrDevice device, Vehicle_MonitorViewModel monitorViewModel)
        {
            if (device == null)
            {
                return;
            }

            var factory = new ArrayViewFactory();
            factory.InitializeFactoryForDevice(device);
            IArraySettings settings = device.DeviceSettings.StudyConfiguration.ArraySettings;

            //array numbering starts from 1.
            for (int i = 1; i <= settings.ActiveArrayCount; i++)
            {
                // ArrayDetails is indexed by array number from 1 to ActiveArrayCount; arrays with
                // no type get no view, and the number i is passed to the factory along with the
                // type.
                var type = settings.ArrayDetails[i].ArrayType;
                if (type == null)
                {
                    continue;
                }
                var arrayViewModel = factory.GetArrayViewModel(type.Value, i);
                monitorViewModel.Arrays.Add(arrayViewModel);
            }
        }

        private static void PopulateArrayViewsFromSabre(SabreDevice device, Vehicle_MonitorViewModel monitorViewModel)
        {
            if (device == null)
            {
                return;
            }

            // Same steps as the ADR helper, applied to a Sabre device's study configuration.
            var factory = new ArrayViewFactory();
            factory.InitializeFactoryForDevice(device);
            IArraySettings settings = device.DeviceSettings.StudyConfiguration.ArraySettings;

            //array numbering starts from 1.
            for (int i = 1; i <= settings.ActiveArrayCount; i++)
            {
                var type = settings.ArrayDetails[i].ArrayType;
                if (type == null)
                {
                    continue;
                }
                var arrayViewModel = factory.GetArrayViewModel(type.Value, i);
                monitorViewModel.Arrays.Add(arrayViewModel);
            }
        }

        private static void PopulateArrayViewsFromAdr3500(Adr3500Device device, Vehicle_MonitorViewModel monitorViewModel)
        {
            if (device == null)
            {
                return;
            }

            // Same steps again for an ADR3500 device.
            var factory = new ArrayViewFactory();
            factory.InitializeFactoryForDevice(device);
            IArraySettings settings = device.DeviceSettings.StudyConfiguration.ArraySettings;

            //array numbering starts from 1.
            for (int i = 1; i <= settings.ActiveArrayCount; i++)
            {
                var type = settings.ArrayDetails[i].ArrayType;
                if (type == null)
                {
                    continue;
                }
                var arrayViewModel = factory.GetArrayViewModel(type.Value, i);
                monitorViewModel.Arrays.Add(arrayViewModel);
            }
        }

        /// <summary>
        /// Unhooks arrays that were removed or replaced and hooks the new ones. The count already
        /// includes the item just added, so when arrays are added one at a time after Arrays.Clear,
        /// the first shows its event label (count 1) and every later one hides it (count 2, 3,
        /// ...).
        /// </summary>
        private void UpdateEnableBindings(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (e.Action == NotifyCollectionChangedAction.Remove || e.Action == NotifyCollectionChangedAction.Replace)
            {
                foreach (ArrayMonitorViewModelBase arrayViewModel in e.OldItems.OfType<ArrayMonitorViewModelBase>())
                {
                    arrayViewModel.PropertyChanged -= HandleArrayPropertyChanges;
                }
            }
            if (e.Action == NotifyCollectionChangedAction.Add || e.Action == NotifyCollectionChangedAction.Replace)
            {
                foreach (ArrayMonitorViewModelBase arrayViewModel in e.NewItems.OfType<ArrayMonitorViewModelBase>())
                {
                    if (Arrays.Count == 1)
                        arrayViewModel.IsEventLabelVisible = Visibility.Visible;
                    else arrayViewModel.IsEventLabelVisible = Visibility.Hidden;
                    arrayViewModel.PropertyChanged += HandleArrayPropertyChanges;
                }
            }

        }

        /// <summary>
        /// Any property change on an array recomputes IsVisible; only MonitorVehicles and
        /// MonitorEvents are forwarded to the vehicle monitor, using the array's Index.
        /// </summary>
        private void HandleArrayPropertyChanges(object sender, PropertyChangedEventArgs e)
        {
            var sendingModel = sender as ArrayMonitorViewModelBase;
            if (sendingModel == null)
            {
                return;
            }
            IsVisible = IsArrayMonitorVisible();

            switch (e.PropertyName)
            {
                case "MonitorVehicles":
                    if (sendingModel.MonitorVehicles)
                    {
                        EnableVehicleMonitor(this, new EventArgs<int>(sendingModel.Index));
                    }
                    else
                    {
                        DisableVehicleMonitor(this, new EventArgs<int>(sendingModel.Index));
                    }
                    break;
                case "MonitorEvents":
                    if (sendingModel.MonitorEvents)
                    {
                        EnableEventMonitor(this, new EventArgs<int>(sendingModel.Index));
                    }
                    else
                    {
                        DisableEventMonitor(this, new EventArgs<int>(sendingModel.Index));
                    }
                    break;
            }
        }

        #region implementation of ISiteTabViewModelBase

        public ObservableCollection<string> Items { get; private set; }


        public ObservableCollection<ArrayMonitorViewModelBase> Arrays { get; private set; }

        /// <summary>
        /// The newest line goes first. With 500 lines present, inserting a 501st pushes the oldest
        /// to index 500, which the loop then removes.
        /// </summary>
        public void AddItem(string item)
        {
            lock (_itemLock)
            {
                Items.Insert(0, item.Trim());
                while (Items.Count > MaximumEntries) Items.RemoveAt(MaximumEntries);
            }
        }

        /// <summary>
        /// The first array that owns the sensor id decides whether counts and the list line apply.
        /// Its on/off state is then copied to that id's sensor in every array containing it, but
        /// only for ids below 240. A sensor no array owns is listed only when its id is 0 and
        /// ShowTimingEvents is set; any other unowned id is dropped.
        /// </summary>
        public void AddEvent(ISensorEventInfo sensorEvent)
        {
            var arrayToEdit = 
                Arrays.FirstOrDefault(array => array.Sensors.Any(p => p.Id == sensorEvent.Sensor));
            if (arrayToEdit != null)
            {
                if (arrayToEdit.IsCountOptionEnabled)
                {
                    if (sensorEvent.Sensor < 240)
                    {
                        foreach (var sensor in Arrays.Select(array => array.Sensors.FirstOrDefault(p => p.Id == sensorEvent.Sensor)).Where(sensor => sensor != null))
                        {
                            sensor.Active = sensorEvent.SensorOn;
                        }
                    }
                }
                if (arrayToEdit.IsShowLogOptionEnabled) AddItem(sensorEvent.AsReceived);
            }
            else
            {
                if (sensorEvent.Sensor == 0)
                {
                    if (_showTimingEvents) AddItem(sensorEvent.AsReceived);
                }
            }
        }

        #endregion

        #region implementation of (IVehicleMonitorViewModel)

        public void Reset()
        {
            ResetArraySettings();
            ClearInformation();
        }

        /// <summary>
        /// Setting MonitorVehicles to false can reach HandleArrayPropertyChanges, which then asks
        /// the monitor to stop vehicle monitoring on that array.
        /// </summary>
        public void ResetArraySettings()
        {
            foreach (ArrayMonitorViewModelBase array in Arrays.Where(array => array != null))
            {
                array.SelectedEventOption = EventSelectionFlags.None;
                array.SelectedVehicleOption = EventSelectionFlags.None;
                array.MonitorVehicles = false;
            }
        }

        /// <summary>
        /// Empties the list under _itemLock, then clears Active and HitCount on every sensor of
        /// every array.
        /// </summary>
        private void ClearInformation()
        {
            lock (_itemLock)
            {
                Items.Clear();
            }

            foreach (var sensor in Arrays.Where(array => array != null).SelectMany(array => array.Sensors))
            {
                sensor.Active = false;
                sensor.HitCount = 0;
            }
        }

        public bool Connected
        {
            get { return _connected; }
            set { SetField(ref _connected, value, "Connected"); }
        }

        public string LogFileName
        {
            get { return _logFileName; }
            set
            {
                // The caption follows the file name only when the value actually changes: empty
                // means not logging and shows the start text, otherwise the stop text is formatted
                // with the path.
                if (SetField(ref _logFileName, value, "LogFileName"))
                {
                    LogButtonCaption = String.IsNullOrEmpty(_logFileName)
                                           ? Resources.LogVehiclesAndEventsToFile
                                           : string.Format(Resources.StopLoggingToFile, _logFileName);
                }
            }
        }

        public string LogButtonCaption
        {
            get { return _logButtonCaption; }
            set { SetField(ref _logButtonCaption, value, "LogButtonCaption"); }
        }

        public ICommand LogButtonCommand
        {
            get { return _logButtonCommand; }
            set { SetField(ref _logButtonCommand, value, "LogButtonCommand"); }
        }

        public string VehicleCaption
        {
            get { return _vehicleCaption; }
            set { SetField(ref _vehicleCaption, value, "VehicleCaption"); }
        }

        public ICommand ClearCommand { get; private set; }

        #endregion

        #region Implementation of ISiteTabViewModel

        public ISite Site
        {
            get { return _site; }
            set
            {
                // When SetField reports the Site change, UpdateViewModelForNewSite attaches the
                // device; the connection state read next comes from Site.Device.
                SetField(ref _site, value, "Site");
                // Update Connection as it is different for each study type
                InitializeConfigurationAccordingConnection();
            }
        }

        #endregion

        /// <summary>
        /// Called by the vehicle monitor for each sensor event; the raw text goes to the log
        /// whenever a capture is open, whatever the array options that decide what appears in
        /// Items.
        /// </summary>
        private void HandleSensorEvent(ISensorEventInfo sensorEvent)
        {
            AddEvent(sensorEvent);
            LogIfApplicable(sensorEvent.AsReceived);
        }

        private void LogIfApplicable(string data)
        {
            lock (_logLock)
            {
                // Write adds no line break, so the text is stored exactly as received.
                _logWriter?.Write(data);
            }
        }

        private void EnableVehicleMonitor(object sender, EventArgs<int> e)
        {
            SenderAsArray = e.Value;
            // The array's Index is lowered by one for the monitor, so array 1 is addressed as 0.
            _vehicleMonitor?.MonitorVehiclesOnArray(SenderAsArray - 1, true);
        }

        private void DisableVehicleMonitor(object sender, EventArgs<int> e)
        {
            SenderAsArray = e.Value;
            _vehicleMonitor?.MonitorVehiclesOnArray(SenderAsArray - 1, false);
        }

        private void EnableEventMonitor(object sender, EventArgs<int> e)
        {
            SenderAsArray = e.Value;
            _vehicleMonitor?.MonitorEventsOnArray(SenderAsArray - 1, true);
        }

        private void DisableEventMonitor(object sender, EventArgs<int> e)
        {
            SenderAsArray = e.Value;
            _vehicleMonitor?.MonitorEventsOnArray(SenderAsArray - 1, false);
        }

        /// <summary>
        /// Visible while at least one array shows its sensors; Collapsed when none does or Arrays
        /// is empty.
        /// </summary>
        private Visibility IsArrayMonitorVisible()
        {
            var expandedArrays = Arrays.Where(array => array.SensorVisibility == Visibility.Visible);
            if(expandedArrays.Any())
            {
                return Visibility.Visible;
            }
            return Visibility.Collapsed;
        }

    }
}
