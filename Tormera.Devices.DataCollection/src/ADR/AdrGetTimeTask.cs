/*
 * Reads the unit's clock (the setup object of the recorder's time and date), which runs on the
 * wall time of the unit's time zone; Time is that moment in UTC, DateTime.MinValue when the unit
 * gave none.
 */
using System;
using Tormera.Communications;
using Tormera.Devices.DataCollection.ADR.Setup;
using Tormera.Devices.DataCollection.Tasks;

namespace Tormera.Devices.DataCollection.ADR
{
    public class AdrGetTimeTask : AdrGetObjectTask, IGetTimeTask
    {
        private readonly AdrTimeObject _deviceTime = new AdrTimeObject();
        private readonly TimeZoneInfo _timeZone;

        public AdrGetTimeTask(IAdrListener listener, IAdrSend sendUsing, CommunicationsConnectionContext context, TimeZoneInfo timeZone)
            : base(listener, sendUsing, context)
        {
            _timeZone = timeZone ?? TimeZoneInfo.Local;
            Setting = _deviceTime.WithIdentifier(SetupFileBaseIdentifier.RecorderData, RecorderSettingsIdentifier.UnitTimeAndDate);
        }

        public DateTime Time { get; private set; } = DateTime.MinValue;

        protected override void InternalTrigger(object commandParameters)
        {
            Time = DateTime.MinValue;
            base.InternalTrigger(commandParameters);
            if (Info.Status == Tormera.Common.TaskStatus.Success && _deviceTime.Data.Length > 0)
            {
                Time = TimeZoneInfo.ConvertTimeToUtc(DateTime.SpecifyKind(_deviceTime.Time, DateTimeKind.Unspecified), _timeZone);
            }
        }
    }
}
