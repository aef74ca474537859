using Tormera.Common;
using System;
using System.ComponentModel;

namespace Tormera.Scheduling.Interfaces
{
	/// <summary>
	/// Interface for tasks to be run with the scheduler.
	/// </summary>
	public interface IScheduledTask : ITormeraCommand, IComparable
	{
		/// <summary>
		/// Gets or sets the next time to run.
		/// </summary>
		/// <value>
		/// The next time to run.
		/// </value>
		DateTime NextTimeToRun { get; set; }
		DateTime NextTimeToRunLocal { get; }

		/// <summary>
		/// Gets or sets the expiration condition.
		/// </summary>
		/// <value>
		/// The expiration condition.
		/// </value>
		ExpirationOption ExpirationCondition { get; set; }

		/// <summary>
		/// Gets or sets the expire date.
		/// </summary>
		/// <value>
		/// The expire date.
		/// </value>
		DateTime Expires { get; set; }

		/// <summary>
		/// Gets or sets the settings.
		/// </summary>
		/// <value>
		/// The settings.
		/// </value>
		ITaskSettings Settings { get; set; }
		/// <summary>
		/// Gets the name of the display.
		/// </summary>
		/// <value>
		/// The name of the display.
		/// </value>
		string DisplayName { get; }
		/// <summary>
		/// Gets the display description.
		/// </summary>
		/// <value>
		/// The display description.
		/// </value>
		string DisplayDescription { get; }
		/// <summary>
		/// Gets or sets the tag.
		/// </summary>
		/// <value>
		/// The tag.
		/// </value>
		string Tag { get; set; }
		/// <summary>
		/// Gets or sets the unique id of this task.
		/// </summary>
		int UniqueId { get; set; }
		/// <summary>
		/// Unique name to this task.  Typically assigned and managed by the task provider.
		/// </summary>
		string Name { get; set; }
	}
}
