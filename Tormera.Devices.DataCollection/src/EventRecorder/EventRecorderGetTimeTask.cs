/*
 * Reads the device's unit time and date through the generic object-get task, targeting the
 * recorder data time setting.
 */
using Tormera.Common;
using Tormera.Devices.DataCollection.ADR;
using Tormera.Devices.DataCollection.ADR.Setup;
using Tormera.Devices.DataCollection.Common;
using Tormera.Devices.DataCollection.Tasks;
using System;

namespace Tormera.Devices.DataCollection.EventRecorder
{
    public class EventRecorderGetTimeTask : AdrGetObjectTask, IGetTimeTask
    {
        private readonly AdrTimeObject _deviceTime = new AdrTimeObject();
        public EventRecorderGetTimeTask(IAdrListener listener, IAdrSend sendUsing) : base(listener, sendUsing)
        {
            // The setting is built from _deviceTime, which is the object that Time reads from.
            Setting = _deviceTime.WithIdentifier(SetupFileBaseIdentifier.RecorderData, RecorderSettingsIdentifier.UnitTimeAndDate);
        }

        public DateTime Time
        {
            get { return _deviceTime.Time; }
        }
    }
}
