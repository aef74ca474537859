/*
 * Answers whether the connected unit is a Sabre by reading setup objects through an inner
 * AdrGetObjectTask. It first asks for the firmware unit type. Only if the unit reports that
 * request as unsupported does it fall back to the setup file creator. The values arrive in
 * _deviceType and _data, which are bound to their identifiers once in the constructor and read
 * after each Execute.
 */
using System;
using System.Linq;
using log4net;
using Tormera.Communications;
using Tormera.Communications.Tasks;
using Tormera.Devices.DataCollection.ADR;
using Tormera.Devices.DataCollection.ADR.Setup;
using Tormera.Devices.DataCollection.Common;

namespace Tormera.Devices.DataCollection.Sabre
{
    internal class SabrePingTask : AdrTaskBase, IPingTask
    {
        private readonly AdrGetObjectTask _objectTask;
        private readonly AdrEnumeratedValue<UnitTypeDetails> _deviceType = new AdrEnumeratedValue<UnitTypeDetails>();
        private readonly AdrByteArray _data = new AdrByteArray();
        private readonly IAdrObject deviceTypeId;
        private readonly IAdrObject firmwareId;
        protected override ILog Logger { get; } = LogManager.GetLogger(typeof (SabrePingTask));

        public bool PingResult { get; private set; }

        public SabrePingTask(IAdrListener listener, IAdrSend sendUsing, CommunicationsConnectionContext currentConnectionContext)
            : base(listener, sendUsing, currentConnectionContext)
        {
            _objectTask = new AdrGetObjectTask(listener, sendUsing, currentConnectionContext);
            // The object returned here becomes the inner task's Setting, and the result is read
            // back from _deviceType.
            deviceTypeId = _deviceType.WithIdentifier(SetupFileBaseIdentifier.Firmware, FirmwareSettingsIdentifier.UnitType);
            firmwareId = _data.WithIdentifier(SetupFileBaseIdentifier.SetupFileInformation, SetupDetail.FileCreator);
        }
        protected override void InternalTrigger(object commandParameters)
        {
            _objectTask.Setting = deviceTypeId;

             _objectTask.Execute(commandParameters);

            // An unsupported unit-type request switches to the creator check; any other outcome is
            // decided from the unit type alone.
            if (_objectTask.OperationNotSupported)
            {
                _objectTask.Setting = firmwareId;
                _objectTask.Execute(commandParameters);
                if (_data != null && _data.Data != null && _data.Data.Length != 0)
                {
                    // Only the first ASCII character counts. A creator beginning "T" or "V" gives
                    // true, while "X" gives false.
                    char firmwareIdentifier = System.Text.Encoding.ASCII.GetString(_data.Data)[0];
                    char[] sabreUnitCodes = { 'V', 'T' };
                    PingResult = sabreUnitCodes.Contains(firmwareIdentifier);
                }
            }
            else
            {
                // When no data came back, PingResult keeps its earlier value, false on a new task.
                if (_deviceType != null && _deviceType.Data != null && _deviceType.Data.Length != 0)
                    PingResult = (_deviceType.EnumeratedValue == UnitTypeDetails.Sabre);
            }
        }
    }
}
