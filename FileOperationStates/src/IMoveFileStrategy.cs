/*
 * Declares one file-move operation that takes the walker context and an INameHandler and returns a
 * bool.
 */
using log4net;
using Tormera.Common;
using Tormera.Devices.DataCollection.ADR;
using Tormera.Devices.DataCollection.ADR.Binned;

namespace Tormera.Core.FiniteStateMachine.States
{
    public interface IMoveFileStrategy
    {
        bool MoveFile(IStateWalkerContext context, INameHandler newNameHandler);
    }
}
