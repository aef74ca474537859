/*
 * Writes a setup object to the unit, then reads it back into Setting, so that Setting holds what
 * the unit kept. Both steps report in the task's Info; the task completes when both succeed.
 */
using log4net;
using Tormera.Common;
using Tormera.Communications;

namespace Tormera.Devices.DataCollection.ADR
{
    public class AdrSetThenGetObject : AdrTaskBase
    {
        private readonly ILog _logger = LogManager.GetLogger(typeof(AdrSetThenGetObject));

        public AdrSetThenGetObject(IAdrListener listener, IAdrSend sendUsing, CommunicationsConnectionContext context)
            : base(listener, sendUsing, context)
        {
        }

        public IAdrObject Setting { get; set; }

        protected override ILog Logger => _logger;

        protected override void InternalTrigger(object commandParameters)
        {
            var set = AsStep(new AdrSetObjectTask(Listener, Send, CurrentConnectionContext) { Info = Info, Setting = Setting });
            set.Execute(commandParameters);
            if (Info.Status != TaskStatus.Success)
            {
                return;
            }

            var get = AsStep(new AdrGetObjectTask(Listener, Send, CurrentConnectionContext) { Info = Info, Setting = Setting });
            get.Execute(commandParameters);
        }
    }
}
