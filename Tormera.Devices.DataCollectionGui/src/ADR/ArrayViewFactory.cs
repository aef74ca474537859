/*
 * Turns the sensor numbers configured for a device's arrays into monitor view models, one per
 * array. An InitializeFactoryForDevice overload must run first: it stores the device's
 * array-to-sensor table and picks how sensor ids are printed. GetArrayViewModel then picks a
 * layout builder by array type, fills it with that array's sensor numbers, and labels each sensor.
 * Unknown types give an unsupported view model, and arrays with no sensor data give a
 * not-available one.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using DorriVia.Binary;
using Tormera.Devices.DataCollection.ADR;
using Tormera.Devices.DataCollection.ADR.Setup;
using Tormera.Devices.DataCollection.ADR3500;
using Tormera.Devices.DataCollection.Sabre;
using Tormera.Devices.DataCollectionGui.ViewModel;

namespace Tormera.Devices.DataCollectionGui.ADR
{
    internal class ArrayViewFactory : IArrayViewFactory
    {
        /// <summary>
        /// Several array types share one builder. Each NTCIP variant reuses the builder of its
        /// plain counterpart, and the AdrUs types reuse the two-axle and loop-axle-loop builders.
        /// </summary>
        private static readonly Dictionary<ADRSensorArrayType, Func<int, IList<int>, ArrayMonitorViewModelBase>> ViewModelLookup =
            new Dictionary<ADRSensorArrayType, Func<int, IList<int>, ArrayMonitorViewModelBase>>
            {
            {ADRSensorArrayType.SingleAxle, GetSingleAxleViewModel},
            {ADRSensorArrayType.TwoAxle, GetTwoAxleViewModel},
            {ADRSensorArrayType.DAS, GetShortLongViewModel},
            {ADRSensorArrayType.FourAxle, GetFourAxleViewModel},
            {ADRSensorArrayType.BidirectionalTwoAxle, GetBidirectionalViewModel},
            {ADRSensorArrayType.NTCIPSingleAxle, GetSingleAxleViewModel}, 
            {ADRSensorArrayType.NTCIPTwoAxle, GetTwoAxleViewModel},
            {ADRSensorArrayType.NTCIPDAS, GetShortLongViewModel},
            {ADRSensorArrayType.NTCIPFourAxle, GetFourAxleViewModel},
            {ADRSensorArrayType.NTCIPBidirectionalTwoAxle, GetBidirectionalViewModel},
            {ADRSensorArrayType.SingleLoop, GetSingleLoopViewModel}, 
            {ADRSensorArrayType.TwoLoop, GetTwoLoopViewModel},
            {ADRSensorArrayType.AxleLoopAxle, GetAxleLoopAxleViewModel},
            {ADRSensorArrayType.LoopAxleLoop, GetLoopAxleLoopViewModel},
            {ADRSensorArrayType.NTCIPAxleLoopAxle, GetAxleLoopAxleViewModel},
            {ADRSensorArrayType.AdrUs2Axle, GetTwoAxleViewModel},
            {ADRSensorArrayType.AdrUsLoopAxleLoop, GetLoopAxleLoopViewModel}};

        /// <summary>
        /// ElementAtOrDefault returns 0 when the list is shorter than the index, so a missing
        /// sensor number becomes id 0 instead of throwing. The same holds in every builder below.
        /// </summary>
        private static ArrayMonitorViewModelBase GetSingleAxleViewModel(int arrayNumber, IList<int> sensors)
        {
            var viewModel = new SingleAxleMonitorViewModel(arrayNumber);
            viewModel.Sensors.Add(new AxleSensorViewModel(sensors.ElementAtOrDefault(0)));
            return viewModel;
        }

        /// <summary>
        /// The short axle sensor comes first and takes the array's first number. The regular axle
        /// sensor takes the second.
        /// </summary>
        private static ArrayMonitorViewModelBase GetShortLongViewModel(int arrayNumber, IList<int> sensors)
        {
            var viewModel = new ArrayMonitorViewModelBase(arrayNumber);
            viewModel.Sensors.Add(new ShortAxleSensorViewModel(sensors.ElementAtOrDefault(0)));
            viewModel.Sensors.Add(new AxleSensorViewModel(sensors.ElementAtOrDefault(1)));
            return viewModel;
        }

        /// <summary>
        /// The spacing entry between the two axle sensors has no sensor number. Only list positions
        /// 0 and 1 are read.
        /// </summary>
        private static ArrayMonitorViewModelBase GetTwoAxleViewModel(int arrayNumber, IList<int> sensors)
        {
            var viewModel = new AxleAxleMonitorViewModel(arrayNumber);
            viewModel.Sensors.Add(new AxleSensorViewModel(sensors.ElementAtOrDefault(0)));
            viewModel.Sensors.Add(new SensorSpacingViewModel());
            viewModel.Sensors.Add(new AxleSensorViewModel(sensors.ElementAtOrDefault(1)));
            return viewModel;
        }

        /// <summary>
        /// Reads up to four numbers: short and regular axle for indexes 0 and 1, then a spacing
        /// entry, then short and regular axle for indexes 2 and 3.
        /// </summary>
        private static ArrayMonitorViewModelBase GetFourAxleViewModel(int arrayNumber, IList<int> sensors)
        {
            var viewModel = new ArrayMonitorViewModelBase(arrayNumber);
            viewModel.Sensors.Add(new ShortAxleSensorViewModel(sensors.ElementAtOrDefault(0)));
            viewModel.Sensors.Add(new AxleSensorViewModel(sensors.ElementAtOrDefault(1)));
            viewModel.Sensors.Add(new SensorSpacingViewModel());
            viewModel.Sensors.Add(new ShortAxleSensorViewModel(sensors.ElementAtOrDefault(2)));
            viewModel.Sensors.Add(new AxleSensorViewModel(sensors.ElementAtOrDefault(3)));
            return viewModel;
        }

        /// <summary>
        /// Unlike the two-axle layout, this one places no spacing entry between the two sensors.
        /// </summary>
        private static ArrayMonitorViewModelBase GetBidirectionalViewModel(int arrayNumber, IList<int> sensors)
        {
            var viewModel = new AxleAxleMonitorViewModel(arrayNumber);
            viewModel.Sensors.Add(new AxleSensorViewModel(sensors.ElementAtOrDefault(0)));
            viewModel.Sensors.Add(new AxleSensorViewModel(sensors.ElementAtOrDefault(1)));
            return viewModel;
        }

        /// <summary>
        /// Loop arrays use presence sensor view models, not axle ones.
        /// </summary>
        private static ArrayMonitorViewModelBase GetSingleLoopViewModel(int arrayNumber, IList<int> sensors)
        {
            var viewModel = new ArrayMonitorViewModelBase(arrayNumber);
            viewModel.Sensors.Add(new PresenceSensorViewModel(sensors.ElementAtOrDefault(0)));
            return viewModel;
        }

        private static ArrayMonitorViewModelBase GetTwoLoopViewModel(int arrayNumber, IList<int> sensors)
        {
            var viewModel = new ArrayMonitorViewModelBase(arrayNumber);
            viewModel.Sensors.Add(new PresenceSensorViewModel(sensors.ElementAtOrDefault(0)));
            viewModel.Sensors.Add(new PresenceSensorViewModel(sensors.ElementAtOrDefault(1)));
            return viewModel;
        }

        private static ArrayMonitorViewModelBase GetAxleLoopAxleViewModel(int arrayNumber, IList<int> sensors)
        {
            var viewModel = new ArrayMonitorViewModelBase(arrayNumber);
            viewModel.Sensors.Add(new AxleSensorViewModel(sensors.ElementAtOrDefault(0)));
            viewModel.Sensors.Add(new PresenceSensorViewModel(sensors.ElementAtOrDefault(1)));
            viewModel.Sensors.Add(new AxleSensorViewModel(sensors.ElementAtOrDefault(2)));
            return viewModel;
        }

        private static ArrayMonitorViewModelBase GetLoopAxleLoopViewModel(int arrayNumber, IList<int> sensors)
        {
            var viewModel = new ArrayMonitorViewModelBase(arrayNumber);
            viewModel.Sensors.Add(new PresenceSensorViewModel(sensors.ElementAtOrDefault(0)));
            viewModel.Sensors.Add(new AxleSensorViewModel(sensors.ElementAtOrDefault(1)));
            viewModel.Sensors.Add(new PresenceSensorViewModel(sensors.ElementAtOrDefault(2)));
            return viewModel;
        }

        /// <summary>
        /// Stays null until an InitializeFactoryForDevice call. Until then every known array type
        /// yields a not-available view model.
        /// </summary>
        private ArraySensorMappingTable _sensorsByArray;
        /// <summary>
        /// Numeric format for sensor labels. "X2" prints two-digit hexadecimal and "D2" prints
        /// two-digit decimal.
        /// </summary>
        private string _idFormat = "X2";
        
        /// <summary>
        /// ADR devices label sensors in hex. For example, id 10 becomes "0A".
        /// </summary>
        public void InitializeFactoryForDevice(AdrDevice device)
        {
            _sensorsByArray = device.DeviceSettings.StudyConfiguration.ArraySettings.ArraySensorMappingTable;
            _idFormat = "X2";
        }

        /// <summary>
        /// Sabre devices label sensors in decimal. For example, id 10 becomes "10" and id 3 becomes
        /// "03".
        /// </summary>
        public void InitializeFactoryForDevice(SabreDevice device)
        {
            _sensorsByArray = device.DeviceSettings.StudyConfiguration.ArraySettings.ArraySensorMappingTable;
            _idFormat = "D2";
        }

        /// <summary>
        /// Each overload replaces the table and the format, so the last device initialized decides
        /// both.
        /// </summary>
        public void InitializeFactoryForDevice(Adr3500Device device)
        {
            _sensorsByArray = device.DeviceSettings.StudyConfiguration.ArraySettings.ArraySensorMappingTable;
            _idFormat = "D2";
        }

        public ArrayMonitorViewModelBase GetArrayViewModel(ADRSensorArrayType arrayType, int arrayNumber)
        {
            // The type check comes first, so an unmapped array type gives an unsupported view
            // model even when sensor data exists for it.
            if (!ViewModelLookup.TryGetValue(arrayType, out Func<int, IList<int>, ArrayMonitorViewModelBase> function))
                return new UnsupportedArrayViewModel(arrayNumber);

            // An array number absent from the table is treated the same as an uninitialized
            // factory.
            if (_sensorsByArray == null || !_sensorsByArray.ContainsKey(arrayNumber))
                return new NotAvailableViewModel(arrayNumber);

            var array = _sensorsByArray[arrayNumber];

            // An entry that is present but holds no data is also reported as not available, not
            // passed to a builder.
            if (array.DataLength == 0)
                return new NotAvailableViewModel(arrayNumber);

            var arrayModel = function(arrayNumber, array.ToList());
            foreach (var sensor in arrayModel.Sensors)
            {
                // Labels are set after building, for every entry in Sensors, using the current
                // culture and the format chosen at initialization.
                sensor.Label = sensor.Id.ToString(_idFormat, CultureInfo.CurrentCulture);
            }
            return arrayModel;
        }
    }
}
