namespace Tormera.Core.FiniteStateMachine
{
    // This interface should be added to all states (implementations of IState). Otherwise
    // the simple business logic of state machine can't work.
    public interface IStateTransition
    {
        // Return the next state
        IState NextState( IStateWalkerContext context );
    }
}
