/*
 * A state whose Enter runs with the shared walker context.
 */
using Tormera.Common;

namespace Tormera.Core.FiniteStateMachine
{
    public interface IState : IStateBasics
    {
        void Enter( IStateWalkerContext context );
    }
}
