/*
 * Netron graph helper: localized shape names, the targets a connector accepts, and registering
 * connection targets.
 */
using Netron.GraphLib;
using Netron.GraphLib.Interfaces;

namespace Tormera.Core.FiniteStateMachine.Gui
{
    public interface INetronHelper
    {
        string GetLocalizedShapeName( object Shape );

        string GetAcceptableTargets( IConnector from );

        bool AddConnectionTarget( string connectionKey, string shapeKey, string shapeName );
    }
}
