/*
 * A loggable, translatable state machine message that also carries a settable filename.
 */
using Tormera.Common;

namespace Tormera.Core.FiniteStateMachine
{
    public interface IStateMachineMessage : ISystemLogMessage, ITranslatableMessage
    {
        string Filename
        {
            get;
            set;
        }
    }
}
