/*
 * Data-settings task for devices without that feature: requested data types are discarded, its
 * events are not raised, and execution through NullTaskBase marks it failed.
 */
using Tormera.Common;
using Tormera.Devices.DataCollection.Common;
using System;

namespace Tormera.Devices.DataCollection.Tasks;

internal class NullDataSettingsTask : NullTaskBase, IDataSettingsTask
{
    public event EventHandler<DataSettingEventArgs> OnDataSetting;
    public event EventHandler<DateTimeEventArgs> OnDateTime;
    public void AddDataType(ReadDataSetting dataType) { }
    public void AddAllDataTypes() { }

    public void ClearDataToRequest() { }

}
