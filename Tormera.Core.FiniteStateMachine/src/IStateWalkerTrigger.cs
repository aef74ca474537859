/*
 * Diagram-placed element that holds a settable reference to its StateMachine.
 */
namespace Tormera.Core.FiniteStateMachine
{
    public interface IStateWalkerTrigger : IStateBasics
    {
        StateMachine Machine
        {
            get;
            set;
        }
    }
}
