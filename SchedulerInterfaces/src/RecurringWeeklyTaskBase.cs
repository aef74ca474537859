using System;

namespace Tormera.Scheduling.Interfaces
{
	/// <summary>
	/// Provides a base scheduled task that we can recur weekly on any day of the week.
	/// </summary>
	public abstract class RecurringWeeklyTaskBase : ScheduledTaskBase<RecurringWeeklyTaskSettings>, IRecurringScheduledTask
	{
		#region Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="RecurringWeeklyTaskBase"/> class.
		/// </summary>
		protected RecurringWeeklyTaskBase() : this(
			new DayOfWeek[]{DayOfWeek.Sunday,DayOfWeek.Monday,
							DayOfWeek.Tuesday,DayOfWeek.Wednesday,
							DayOfWeek.Thursday,DayOfWeek.Friday,
							DayOfWeek.Saturday,})
		{}

		/// <summary>
		/// Initializes a new instance of the <see cref="RecurringWeeklyTaskBase"/> class.
		/// </summary>
		/// <param name="days">An array of <see cref="DayOfWeek"/>s specifying which days to run.</param>
		protected RecurringWeeklyTaskBase(DayOfWeek[] days) : this(days, new TimeSpan(0,0,0))
		{}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="RecurringWeeklyTaskBase"/> class.
		/// </summary>
		/// <param name="days">An array of <see cref="DayOfWeek"/>s specifying which days to run.</param>
		/// <param name="runAt">Time of day, expressed as a shift of time since midnight.</param>
		protected RecurringWeeklyTaskBase(DayOfWeek[] days, TimeSpan runAt)
		{
			Settings.SetRunOnDay(DayOfWeek.Sunday,false);
			Settings.SetRunOnDay(DayOfWeek.Monday, false);
			Settings.SetRunOnDay(DayOfWeek.Tuesday, false);
			Settings.SetRunOnDay(DayOfWeek.Wednesday, false);
			Settings.SetRunOnDay(DayOfWeek.Thursday, false);
			Settings.SetRunOnDay(DayOfWeek.Friday, false);
			Settings.SetRunOnDay(DayOfWeek.Saturday, false);

			for(int dayIndex = days.GetLowerBound(0); dayIndex <= days.GetUpperBound(0); dayIndex ++)
			{
				Settings.SetRunOnDay(days[dayIndex], true);
			}

			Settings.RunAt = runAt;
		}
	
		#endregion
	
		#region IScheduledTask Members -- Required by IScheduledTask

		/// <summary>
		/// Gets the next time this task should run.
		/// </summary>
		/// <param name="calculateFrom">A <see cref="DateTime"/> object indicating the time from which to calculate the next time to run.</param>
		/// <returns>A <see cref="DateTime"/> object.</returns>
		public DateTime GetNextTimeToRun( DateTime calculateFrom )
		{
			return RecurringWeeklyTaskSettings.GetTimeToRun(Settings, calculateFrom);
		}

		#endregion

		#region IRecurringScheduledTask Members -- Required by IRecurringScheduledTask

		/// <summary>
		/// Gets a value indicating whether this task should run on the specified day.
		/// </summary>
		/// <param name="day">A <see cref="DayOfWeek"/> object.</param>
		/// <returns>A boolean value indicating whether the date should be run or skipped on the given day.</returns>
		public bool GetRunOnDay(DayOfWeek day)
		{
			return Settings.GetRunOnDay(day);
		}

		#endregion

		#region Other public methods 

		/// <summary>
		/// Sets a value indicating whether or not this task should run on the specified date.
		/// </summary>
		/// <param name="day">A <see cref="DayOfWeek"/></param>
		/// <param name="Run">Indicates whether the task should run on the specified date.</param>
		public void SetRunOnDay(DayOfWeek day, bool Run)
		{
			Settings.SetRunOnDay(day, Run);
		}
	
		#endregion
	
		#region Public properties

		/// <summary>
		/// Gets or sets when the task should run.
		/// </summary>
		/// <value>A <see cref="TimeSpan"/> object.</value>
		public TimeSpan RunAt
		{
			get { return Settings.RunAt; }
			set
			{
				if(value.Days != 0)
				  throw new ArgumentException("Interval must be expressed as a time since midnight, and cannot exceed 1 day.");
				
				Settings.RunAt = value;
			}
		}
	
	    #endregion
	}
}
