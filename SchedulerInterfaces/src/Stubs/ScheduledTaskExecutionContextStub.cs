/*
 * Keeps each log message and status update it receives, in call order, in two public lists that
 * callers can read back after a task runs.
 */
using System.Collections.Generic;
using Tormera.Common;
using Tormera.Scheduling.Interfaces;

namespace Tormera.Scheduling.Interfaces.Stubs
{
	public class ScheduledTaskExecutionContextStub : IScheduledTaskExecutionContext
	{
		public List<ISystemLogMessage> LoggedMessages { get; } = new();
		public List<StatusEventArgs> StatusUpdates { get; } = new();

		public void AddSystemLogMessage(ISystemLogMessage message)
		{
			// Null or duplicate messages are stored as given; nothing is filtered.
			LoggedMessages.Add(message);
		}

		public void UpdateStatus(StatusEventArgs statusEventArgs)
		{
			StatusUpdates.Add(statusEventArgs);
		}
	}
}
