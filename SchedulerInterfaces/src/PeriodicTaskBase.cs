/*
 * Base of tasks whose schedule is a PeriodicTaskSettings: the next run time follows the rule of
 * the settings' IntervalSettings (daily, weekly, monthly or a repeat interval).
 */
using System;

namespace Tormera.Scheduling.Interfaces
{
    public abstract class PeriodicTaskBase<TSettings> : ScheduledTaskBase<TSettings>, IRecurringScheduledTask
        where TSettings : PeriodicTaskSettings, new()
    {
        public virtual DateTime GetNextTimeToRun(DateTime calculateFrom)
        {
            switch (Settings.IntervalSettings)
            {
                case RecurringWeeklyTaskSettings weekly:
                    return RecurringWeeklyTaskSettings.GetTimeToRun(weekly, calculateFrom);
                case RecurringMonthlyTaskSettings monthly:
                    return RecurringMonthlyTaskSettings.GetTimeToRun(monthly, calculateFrom);
                case RecurringDailyTaskSettings daily:
                    return RecurringDailyTaskSettings.GetTimeToRun(daily, calculateFrom);
                case RecurringIntervalTaskSettings interval:
                    return RecurringIntervalTaskSettings.GetTimeToRun(interval, calculateFrom);
                default:
                    return Scheduler.ExpiredTaskNextRunTime;
            }
        }
    }
}
