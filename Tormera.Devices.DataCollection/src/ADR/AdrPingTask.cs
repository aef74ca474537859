/*
 * Performs a ping by reading the file-creator setting from the setup file information. The
 * inherited get-object flow fills _data, and PingResult becomes true only when its first character
 * is V or T.
 */
using System.Text;
using Tormera.Communications;
using Tormera.Communications.Tasks;
using Tormera.Devices.DataCollection.ADR.Setup;

namespace Tormera.Devices.DataCollection.ADR
{
    internal class AdrPingTask : AdrGetObjectTask, IPingTask
    {
        public bool PingResult { get; private set; }

        private readonly AdrByteArray _data = new AdrByteArray();

        public AdrPingTask(IAdrListener listener, IAdrSend sendUsing, CommunicationsConnectionContext context)
            : base(listener, sendUsing, context)
        {
            Setting = _data.WithIdentifier(SetupFileBaseIdentifier.SetupFileInformation, SetupDetail.FileCreator);
        }

        protected override void InternalTrigger(object commandParameters)
        {
            base.InternalTrigger(commandParameters);
            
            if (_data != null && _data.Data != null && _data.Data.Length > 0)
            {
                // With no returned data, for example after a timeout, PingResult keeps its
                // previous value.
                var converted = Encoding.ASCII.GetString(_data.Data)[0];
                PingResult = converted == 'V' || converted == 'T';
            }
        }
    }
}
