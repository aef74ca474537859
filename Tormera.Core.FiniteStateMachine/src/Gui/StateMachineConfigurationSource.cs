/*
 * Where a state machine's configuration came from; zero means unknown.
 */
namespace Tormera.Core.FiniteStateMachine.Gui
{
    public enum StateMachineConfigurationSource
    {
        Unknown = 0,
        Service = 1,
        File = 2,
    }
}
