using Tormera.Common;

namespace Tormera.Scheduling.Interfaces
{
	/// <summary>
	/// Interface that provides access to an execution context.
	/// </summary>
	/// <remarks>
	/// This interface is typically implemented by a a task scheduler, to provide access to
	/// the appropriate systemn resources.
	/// </remarks>
	public interface IScheduledTaskExecutionContext
	{
		/// <summary>
		/// Adds a message to the system log.
		/// </summary>
		/// <param name="message">The message to add to the system log.</param>
		void AddSystemLogMessage(ISystemLogMessage message);

		/// <summary>
		/// Updates the task status.
		/// </summary>
		/// <param name="statusEventArgs">The Event Arguments for the Status Event.</param>
		void UpdateStatus(StatusEventArgs statusEventArgs);
	}
}
