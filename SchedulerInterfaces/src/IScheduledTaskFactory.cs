namespace Tormera.Scheduling.Interfaces
{
	/// <summary>
	/// An <see cref="IScheduledTask"/> factory style interface
	/// </summary>
	public interface IScheduledTaskFactory
	{
		/// <summary>
		/// Create a defined task for the scheduler
		/// </summary>
		/// <param name="taskId">The type YouTube, Twitter, etc.</param>
		/// <returns>The task.</returns>
		public IScheduledTask CreateTask(string taskId);

		/// <summary>
		/// Create a defined task for the scheduler
		/// </summary>
		/// <param name="taskId">The type YouTube, Twitter, etc.</param>
		/// <param name="settings">The settings as a string to send to the task settings.</param>
		/// <returns>The task.</returns>
		public IScheduledTask CreateTask(string taskId, string settings);

		public bool HasTasks { get; }
	}
}
