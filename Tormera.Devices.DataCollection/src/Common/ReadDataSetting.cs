using System;

namespace Tormera.Devices.DataCollection.Common
{
    /// <summary>
    /// Data settings for GetDataSettings command
    /// </summary>
    public enum ReadDataSetting
    {
        /// <summary>
        /// Date Time
        /// </summary>
        [Obsolete("Instead of using the IDataSettingsTask for date /time (which is not compatible with the Sabre), use the IGetTimeTask which is.")]
        DateTime = 0x01,

        /// <summary>
        /// System Current
        /// </summary>
        SystemCurrent = 0x02,

        /// <summary>
        /// Solar Current
        /// </summary>
        SolarCurrent = 0x03,

        /// <summary>
        /// Charger Current
        /// </summary>
        ChargerCurrent = 0x04,

        /// <summary>
        /// Temperature
        /// </summary>
        Temperature = 0x05,

        /// <summary>
        /// Battery Voltage
        /// </summary>
        BatteryVoltage = 0x06,

        /// <summary>
        /// ADC Input 1
        /// </summary>
        ADCInput1 = 0x07,

        /// <summary>
        /// ADC Input 2
        /// </summary>
        ADCInput2 = 0x08,

        /// <summary>
        /// ADC Input 3
        /// </summary>
        ADCInput3 = 0x09
    }
}
