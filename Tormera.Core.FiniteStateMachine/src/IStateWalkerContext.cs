/*
 * Walk context shared by states: removes keys, finds states by name, relays status and raises
 * ValueNotFound.
 */
using Tormera.Common;

namespace Tormera.Core.FiniteStateMachine
{
    public interface IStateWalkerContext : IContext, IParameterResolver
    {
        void    Remove( string key );

        IState  GetState( string name );

        void    UpdateStatus( object sender, StatusEventArgs e );

        event   System.EventHandler<ValueNotFoundEventArgs>   ValueNotFound;
    }
}
