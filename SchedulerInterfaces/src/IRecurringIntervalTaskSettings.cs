using System.ComponentModel;
using Tormera.Common;

namespace Tormera.Scheduling.Interfaces
{
	/// <summary>
	/// Interface for defining the settings of Recurring Interval Tasks.
	/// </summary>
	public interface IRecurringIntervalTaskSettings : ITaskSettings
	{
		/// <summary>
		/// Gets or sets the number of seconds to delay between running tasks.
		/// </summary>
		/// <value>
		/// The number of seconds to delay between tasks.
		/// </value>
		[LocalizedCategory(typeof(RecurringIntervalTaskSettings), "SchedulingCategory"), DefaultValue(60)]
		int RepeatInterval { get; set; }
	}
}
