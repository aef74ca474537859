using System;
using System.ComponentModel;
using System.Globalization;
using System.Xml;

using log4net;

using Tormera.Common;

namespace Tormera.Scheduling.Interfaces
{
	/// <summary>
	/// Provides settings for reccurring tasks that run on specified days of the week.
	/// </summary>
	[TelnetixDisplay(@"SchedulerInterfaces.dll", @"Tormera.Scheduling.Interfaces.RecurringWeeklyTaskSettingsControl")]
	public class RecurringWeeklyTaskSettings : RecurringDailyTaskSettings, ITaskSettings
	{ 
		#region Private Members -- Internal variables

		private static readonly ILog logger = LogManager.GetLogger(typeof(RecurringWeeklyTaskSettings));

		private bool[] _runOnDay;

	    #endregion
		
		#region Constructors
		
		/// <summary>
		/// Initializes a new instance of the <see cref="RecurringWeeklyTaskSettings"/> class.
		/// </summary>
		public RecurringWeeklyTaskSettings()
		{
			_runOnDay = new bool[7];
			for(int i = 0; i < _runOnDay.Length; i ++)
			{
				_runOnDay[i] = true;
			}
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="RecurringWeeklyTaskSettings"/> class.
		/// </summary>
		/// <param name="settings">A <see cref="RecurringWeeklyTaskSettings"/> object from which to initialize object properties.</param>
		public RecurringWeeklyTaskSettings(RecurringWeeklyTaskSettings settings)
		{
			RunAt = settings.RunAt;
			_runOnDay = new bool[7];
			for(DayOfWeek index = DayOfWeek.Sunday; index <= DayOfWeek.Saturday; index++)
			{
				_runOnDay[(int)index] = settings.GetRunOnDay(index);
			}
			ExpirationCondition = settings.ExpirationCondition;
			Expires = settings.Expires;
			NextTimeToRun = settings.NextTimeToRun;
		}

		#endregion
		
		#region ITaskSettings Members -- required by ITaskSettings

		/// <summary>
		/// Parses task settings expressed as a string.
		/// </summary>
		/// <param name="settings">A UI-friendly string representation of task settings.</param>
		/// <returns>A <see cref="Tormera.Common.ITaskSettings"/> object.</returns>
		public ITaskSettings Parse(string settings)
		{
			XmlDocument doc = new XmlDocument();
			doc.LoadXml("<root>" +  settings + "</root>");
			
			foreach(XmlNode node in doc.ChildNodes[0].ChildNodes)
			{
				switch(node.Name)
				{
					case "Days":
						string[] days = node.InnerText.Split(',');
						for(int dayIndex = days.GetLowerBound(0); dayIndex <= days.GetUpperBound(0); dayIndex++)
						{
							bool RunOnDay = bool.Parse(days[dayIndex]);
							SetRunOnDay((DayOfWeek)dayIndex, RunOnDay);
						}
						break;

					case "ExpirationCondition":
						ExpirationCondition = Enum.Parse<ExpirationOption>(node.InnerText, true);
						break;

					case "Expires":
						Expires = DateTime.ParseExact(node.InnerText, "u", CultureInfo.InvariantCulture, DateTimeStyles.None);
						break;

					case "RunAt":
						RunAt = TimeSpan.Parse(node.InnerText, CultureInfo.InvariantCulture);
						break;

					default:
						logger.DebugFormat("Ignoring unknown setting {0}", node.Name);
						break;
				}
			}

			return this;
		}

		/// <summary>
		/// Performs a deep copy of this object.
		/// </summary>
		public ITaskSettings Clone()
		{
			return new RecurringWeeklyTaskSettings(this);
		}

		#endregion
		
		#region Overrides
		
		/// <summary>
		/// Provides a string representation of this object.
		/// </summary>
		public override string ToString()
		{
			string str = base.ToString();

		    var daysOfWeek = new string[_runOnDay.Length];
			for(int dayIndex = _runOnDay.GetLowerBound(0); dayIndex <= _runOnDay.GetUpperBound(0); dayIndex ++)
			{
				daysOfWeek[dayIndex] = _runOnDay[dayIndex].ToString(CultureInfo.InvariantCulture);
			}

			str += "<Days>" + string.Join(",", daysOfWeek) + "</Days>";
			return str;


		}

		#endregion

		#region Public Properties

	    /// <summary>
	    /// Gets or sets a value indicating whether this task should run on Sunday.
	    /// </summary>
	    /// <value>A <see cref="bool"/> value.</value>
	    /// <remarks>
	    /// <para>
	    /// This and other days of week properties trigger recalculation of the next time the task will run.
	    /// No need to call <see cref="RecurringWeeklyTaskSettings.GetTimeToRun"/> on these properties."/>.
	    /// </para>
	    /// </remarks>
	    [LocalizedCategory(typeof(RecurringWeeklyTaskSettings), "DaysToRunCategory")]
		[DefaultValue(true)]
		public bool Sunday
		{
			get { return _runOnDay[(int)DayOfWeek.Sunday]; }
			set 
			{ 
				if(_runOnDay[(int)DayOfWeek.Sunday] != value)
				{
					PrepareRaiseChanged("Sunday", _runOnDay[(int)DayOfWeek.Sunday], value);

					_runOnDay[(int)DayOfWeek.Sunday] = value; 
					NextTimeToRun = GetTimeToRun(this, DateTime.Now);

					ExecuteRaiseChanged();
				}
			}
		}
		
		/// <summary>
		/// Gets or sets a value indicating whether this task should run on Monday.
		/// </summary>
		/// <value>A <see cref="bool"/> value.</value>
		/// <remarks>
		/// <para>
		/// This and other days of week properties trigger recalculation of the next time the task will run.
		/// No need to call GetTimeToRun() on these properties."/>.
		/// </para>
		/// </remarks>
	    [LocalizedCategory(typeof(RecurringWeeklyTaskSettings), "DaysToRunCategory")]
		[DefaultValue(true)]
		public bool Monday
		{
			get { return _runOnDay[(int)DayOfWeek.Monday];	}
			set
			{
				if(_runOnDay[(int)DayOfWeek.Monday] != value)
				{
					PrepareRaiseChanged("Monday", _runOnDay[(int)DayOfWeek.Monday], value);

					_runOnDay[(int)DayOfWeek.Monday] = value;
					NextTimeToRun = GetTimeToRun(this, DateTime.Now);

					ExecuteRaiseChanged();
				}
			}
		}
		
		/// <summary>
		/// Gets or sets a value indicating whether this task should run on Tuesday.
		/// </summary>
		/// <value>A <see cref="bool"/> value.</value>
		/// <remarks>
		/// <para>
		/// This and other days of week properties trigger recalculation of the next time
		/// the task will run. No need to call GetTimeToRun() on these properties."/>.
		/// </para>
		/// </remarks>
	    [LocalizedCategory(typeof(RecurringWeeklyTaskSettings), "DaysToRunCategory")]
		[DefaultValue(true)]
		public bool Tuesday
		{
			get { return _runOnDay[(int)DayOfWeek.Tuesday];	}
			set
			{
				if(_runOnDay[(int)DayOfWeek.Tuesday] != value)
				{
					PrepareRaiseChanged("Tuesday", _runOnDay[(int)DayOfWeek.Tuesday], value);

					_runOnDay[(int)DayOfWeek.Tuesday] = value;
					NextTimeToRun = GetTimeToRun(this, DateTime.Now);

					ExecuteRaiseChanged();
				}
			}
		}
		
		/// <summary>
		/// Gets or sets a value indicating whether this task should run on Wednesday.
		/// </summary>
		/// <value>A <see cref="bool"/> value.</value>
		/// <remarks>
		/// <para>
		/// This and other days of week properties trigger recalculation of the next time the task will run.
		/// No need to call GetTimeToRun() on these properties."/>.
		/// </para>
		/// </remarks>
	    [LocalizedCategory(typeof(RecurringWeeklyTaskSettings), "DaysToRunCategory")]
		[DefaultValue(true)]
		public bool Wednesday
		{
			get { return _runOnDay[(int)DayOfWeek.Wednesday];}
			set
			{
				if(_runOnDay[(int)DayOfWeek.Wednesday] != value)
				{
					PrepareRaiseChanged("Wednesday", _runOnDay[(int)DayOfWeek.Wednesday], value);

					_runOnDay[(int)DayOfWeek.Wednesday] = value;
					NextTimeToRun = GetTimeToRun(this, DateTime.Now);

					ExecuteRaiseChanged();
				}
			}
		}
		
		/// <summary>
		/// Gets or sets a value indicating whether this task should run on Thursday.
		/// </summary>
		/// <value>A <see cref="bool"/> value.</value>
		/// <remarks>
		/// <para>
		/// This and other days of week properties trigger recalculation of the next time the task will run.
		/// No need to call GetTimeToRun() on these properties."/>.
		/// </para>
		/// </remarks>
	    [LocalizedCategory(typeof(RecurringWeeklyTaskSettings), "DaysToRunCategory")]
		[DefaultValue(true)]
		public bool Thursday
		{
			get { return _runOnDay[(int)DayOfWeek.Thursday];}
			set
			{
				if(_runOnDay[(int)DayOfWeek.Thursday] != value)
				{
					PrepareRaiseChanged("Thursday", _runOnDay[(int)DayOfWeek.Thursday], value);

					_runOnDay[(int)DayOfWeek.Thursday] = value;
					NextTimeToRun = GetTimeToRun(this, DateTime.Now);

					ExecuteRaiseChanged();
				}
			}
		}
		
		/// <summary>
		/// Gets or sets a value indicating whether this task should run on Friday.
		/// </summary>
		/// <value>A <see cref="bool"/> value.</value>
		/// <remarks>
		/// <para>
		/// This and other days of week properties trigger recalculation of the next time the task will run.
		/// No need to call GetTimeToRun() on these properties."/>.
		/// </para>
		/// </remarks>
	    [LocalizedCategory(typeof(RecurringWeeklyTaskSettings), "DaysToRunCategory")]
		[DefaultValue(true)]
		public bool Friday
		{
			get{ return _runOnDay[(int)DayOfWeek.Friday]; }
			set
			{
				if(_runOnDay[(int)DayOfWeek.Friday] != value)
				{
					PrepareRaiseChanged("Friday", _runOnDay[(int)DayOfWeek.Friday], value);

					_runOnDay[(int)DayOfWeek.Friday] = value;
					NextTimeToRun = GetTimeToRun(this, DateTime.Now);

					ExecuteRaiseChanged();
				}
			}
		}
		
		/// <summary>
		/// Gets or sets a value indicating whether this task should run on Saturday.
		/// </summary>
		/// <value>A <see cref="bool"/> value.</value>
		/// <remarks>
		/// <para>
		/// This and other days of week properties trigger recalculation of the next time the task will run.
		/// No need to call GetTimeToRun() on these properties."/>.
		/// </para>
		/// </remarks>
	    [LocalizedCategory(typeof(RecurringWeeklyTaskSettings), "DaysToRunCategory")]
		[DefaultValue(true)]
		public bool Saturday
		{
			get { return _runOnDay[(int)DayOfWeek.Saturday]; }
			set 
			{
				if(_runOnDay[(int)DayOfWeek.Saturday] != value)
				{
					PrepareRaiseChanged("Saturday", _runOnDay[(int)DayOfWeek.Saturday], value);

					_runOnDay[(int)DayOfWeek.Saturday] = value;
					NextTimeToRun = GetTimeToRun(this, DateTime.Now);

					ExecuteRaiseChanged();
				}
			}
		}

		#endregion

		#region Public Methods

		/// <summary>
		/// Gets a value indicating whether this task should run on the specified day.
		/// </summary>
		/// <param name="day">A <see cref="DayOfWeek"/> object.</param>
		/// <returns>A boolean value indicating whether the date should be run or skipped on the given day</returns>
		public virtual bool GetRunOnDay(DayOfWeek day )
		{
			return _runOnDay[(int)day];
		}

		/// <summary>
		/// Sets a value indicating whether or not this task should run on the specified date.
		/// </summary>
		/// <param name="day">A <see cref="DayOfWeek"/> object.</param>
		/// <param name="Run">Indicates whether the task should run on the specified date.</param>
		public void SetRunOnDay(DayOfWeek day, bool Run)
		{
			_runOnDay[(int)day] = Run;
		}

		/// <summary>
		/// Gets the time the task should run.
		/// </summary>
		public static DateTime GetTimeToRun(RecurringWeeklyTaskSettings settings, DateTime calculateFrom)
		{
			
			DateTime nextTimeToRun = DateTime.MaxValue;

			if(settings.GetRunOnDay(calculateFrom.DayOfWeek))
			{
				if(calculateFrom.TimeOfDay < settings.RunAt)
				{
					logger.Debug("RunAt has not yet passed for today.");
					nextTimeToRun = calculateFrom.Date + settings.RunAt;
				}
			}
			
			if(nextTimeToRun == DateTime.MaxValue)
			{
				for(int day = 1; day <= 7; day++)
				{
					if(settings.GetRunOnDay(calculateFrom.Date.AddDays(day).DayOfWeek))
					{
						logger.DebugFormat("Task will next be run in {0} days.", day);
						nextTimeToRun = calculateFrom.Date.AddDays(day) + settings.RunAt;
						break;
					}
				} 
			}

			if(nextTimeToRun > settings.ExpiresLocal)
			{
				logger.DebugFormat("Next task run time {0} is after the expiration time {1}.", nextTimeToRun, settings.ExpiresLocal);
				nextTimeToRun = Scheduler.ExpiredTaskNextRunTime; // Don't run this task again
			}
			return nextTimeToRun;
		}
	    #endregion

    }
}
