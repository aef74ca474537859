/*
 * Exception raised by the walker context, for example when it is asked to remove a key it doesn't
 * hold.
 */
using System;

namespace Tormera.Core.FiniteStateMachine
{
    public class StateWalkerContextException : Exception
	{
        public StateWalkerContextException(string message) : base(message) { }

        public StateWalkerContextException(string message, Exception innerException) : base(message, innerException){}
	}
}
