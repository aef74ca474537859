/*
 * Reads the unit's state (the setup object of the recorder's unit state): idle, armed or
 * recording; Unknown when the unit gave none.
 */
using Tormera.Communications;
using Tormera.Devices.DataCollection.ADR.Setup;
using Tormera.Devices.DataCollection.Tasks;

namespace Tormera.Devices.DataCollection.ADR
{
    public class GetDeviceStatusTask : AdrGetObjectTask, IGetDeviceStatusTask
    {
        /// <summary>
        /// The base get-object task fills this value; the constructor wraps it as the recorder
        /// data's unit state object.
        /// </summary>
        private readonly AdrEnumeratedValue<DeviceStatus> _state = new AdrEnumeratedValue<DeviceStatus>();

        public GetDeviceStatusTask(IAdrListener listener, IAdrSend sendUsing, CommunicationsConnectionContext context)
            : base(listener, sendUsing, context)
        {
            Setting = _state.WithIdentifier(SetupFileBaseIdentifier.RecorderData, RecorderSettingsIdentifier.UnitState);
        }

        public DeviceStatus DeviceStatus { get; private set; } = DeviceStatus.Unknown;

        protected override void InternalTrigger(object commandParameters)
        {
            // Reset on every run, so a failed or empty read reports Unknown rather than the
            // previous run's value.
            DeviceStatus = DeviceStatus.Unknown;
            base.InternalTrigger(commandParameters);
            // Both a successful task and at least one data byte are needed before the value is
            // read.
            if (Info.Status == Tormera.Common.TaskStatus.Success && _state.Data.Length > 0)
            {
                DeviceStatus = _state.EnumeratedValue;
            }
        }
    }
}
