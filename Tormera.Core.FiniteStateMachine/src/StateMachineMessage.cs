/*
 * Log message whose source is always FSM, with the name of the file being processed when the
 * walker context knows it.
 */
using System;
using Tormera.Common;

namespace Tormera.Core.FiniteStateMachine
{
	public class StateMachineMessage : SystemLogMessage, IStateMachineMessage
	{
		public string Filename { get; set; }

		private StateMachineMessage() : base("FSM", String.Empty, null) { }

		public StateMachineMessage(string messageId) : base("FSM", messageId, string.Empty) { }
	}
}
