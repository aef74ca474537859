/*
 * Adds a settable Active flag to the command processor interface.
 */
using Tormera.Common;

namespace TormeraCommandLine
{
    internal interface ICommandProcessorInternal : ICommandProcessor
    {
        bool Active { get; set; }
    }
}
