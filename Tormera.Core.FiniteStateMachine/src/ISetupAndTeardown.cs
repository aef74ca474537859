/*
 * Paired setup and teardown steps, each reporting success as a bool.
 */
namespace Tormera.Core.FiniteStateMachine
{
    public interface ISetupAndTeardown
    {
        bool Setup();
        bool Teardown();
    }
}
