using Tormera.Common;
using Tormera.Devices.DataCollection.Common;
using System;

namespace Tormera.Devices.DataCollection.Tasks
{
    /// <summary>
    /// Tormera Command interface that returns data such as system and solar currents, ambient temperature, etc.
    /// </summary>
    public interface IDataSettingsTask : ITormeraCommand
    {
        /// <summary>
        /// Raised when a communication packet th DataSettingsTask is EventArgs with ReadDataSetting contents is received
        /// </summary>
        event EventHandler<DataSettingEventArgs> OnDataSetting;

        /// <summary>
        /// Raised when a communication packet with DateTimeEventArgs contents is received
        /// </summary>
        [Obsolete("Instead of using the IDataSettingsTask for date /time (which is not compatible with the Sabre), use the IGetTimeTask which is.", true)]
        event EventHandler<DateTimeEventArgs> OnDateTime;

        /// <summary>
        /// Add a data type to the requested list
        /// </summary>
        /// <param name="dataType">data type to add</param>
        void AddDataType(ReadDataSetting dataType);

        /// <summary>
        /// Add all data types to the requested list
        /// </summary>
        void AddAllDataTypes();

        /// <summary>
        /// Clears the data types requested.
        /// </summary>
        void ClearDataToRequest();
    }
}
