/*
 * The values a unit reports when asked with a read data setting request (see AdrSend).
 */
using System;

namespace Tormera.Devices.DataCollection.Common
{
    /// <summary>A measured value (currents, temperature, voltages) and which one it is.</summary>
    public class DataSettingEventArgs : EventArgs
    {
        public DataSettingEventArgs(ReadDataSetting setting, double value)
        {
            Setting = setting;
            Value = value;
        }

        public ReadDataSetting Setting { get; }

        public double Value { get; }
    }

    /// <summary>The unit's clock, its own wall time.</summary>
    public class DateTimeEventArgs : EventArgs
    {
        public DateTimeEventArgs(DateTime dateTime)
        {
            DateTime = dateTime;
        }

        public DateTime DateTime { get; }
    }
}
