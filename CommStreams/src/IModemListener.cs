/*
 * Reports each result code a modem sends.
 */
using System;

namespace Tormera.Communications
{
    public interface IModemListener : IProtocolListener
    {
        event EventHandler<ModemResponseEventArgs> OnModemResponse;
    }
}
