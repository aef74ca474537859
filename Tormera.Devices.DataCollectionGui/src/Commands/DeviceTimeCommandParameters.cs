/*
 * Parameters for device time commands: a device time in UTC and a maximum time difference, each
 * set through the base class's SetField.
 */
using System;
using Tormera.Communications.Commands;

namespace Tormera.Devices.DataCollectionGui.Commands
{
    public class DeviceTimeCommandParameters : DeviceOperationCommandParameters
    {
        /// <summary>
        /// Five seconds; each new instance starts with this as MaximumTimeDifference, and
        /// DeviceTimeUtc starts at DateTime.MinValue.
        /// </summary>
        public static readonly TimeSpan DefaultMaximumDifference = TimeSpan.FromSeconds(5.0);
        private DateTime _deviceTimeUtc = DateTime.MinValue;
        private TimeSpan _maximumDifference = DefaultMaximumDifference;

        public DateTime DeviceTimeUtc
        {
            get => _deviceTimeUtc;
            set => SetField(ref _deviceTimeUtc, value, nameof(DeviceTimeUtc));
        }

        public TimeSpan MaximumTimeDifference
        {
            get => _maximumDifference;
            set => SetField(ref _maximumDifference, value, nameof(MaximumTimeDifference));
        }
    }
}
