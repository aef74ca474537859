using System;

namespace Tormera.Scheduling.Interfaces
{
	/// <summary>
	/// Indicates that a <see cref="IScheduledTask"/> should run on a regular basis according to certain criteria.
	/// </summary>
	public interface IRecurringScheduledTask
	{
		/// <summary>
		/// Gets the next time <i>after</i> calculateFrom that the RecurringTask should run.
		/// </summary>
		/// <param name="calculateFrom">The returned Next Time to Run should be after this time.</param>
		/// <returns>The next time after the speficied time for this task to run.</returns>
		DateTime GetNextTimeToRun(DateTime calculateFrom);
	}
}
