/*
 * Checks how scheduled tasks work out their next run time from a given moment. It covers a
 * fixed-interval task and a PeriodicTask whose Settings.Interval selects the daily, weekly,
 * monthly or repeat-interval settings object. Each test builds a task through the PeriodicTask
 * helper, adjusts the settings object that task exposes, and compares GetNextTimeToRun with local
 * times built by Local. The last test writes the settings out as text, parses that text into a
 * fresh task, and requires the same text, expiry and run times back.
 */
using System;
using Tormera.Common;
using Tormera.Scheduling.Interfaces;
using Tormera.Scheduling.TestTasks;
using Xunit;

namespace Tormera.Tests.Scheduling
{
    /// <summary>
    /// The next run times of the interval, daily, weekly and monthly rules, and their settings'
    /// text form. 1 January 2024 is a Monday; run times are local.
    /// </summary>
    public class RecurrenceRuleTests
    {
        /// <summary>
        /// Every date falls in 2024 with Local kind and zero seconds, to match the task's local run
        /// times.
        /// </summary>
        private static DateTime Local(int month, int day, int hour, int minute = 0) => new DateTime(2024, month, day, hour, minute, 0, DateTimeKind.Local);

        private sealed class HourlyTask : RecurringScheduledTaskBase
        {
            public HourlyTask() : base(TimeSpan.FromHours(1)) { }
            public override string DisplayName => "Hourly";
            public override string DisplayDescription => "Hourly";
            public override void InternalTrigger(object triggeredBy) { }
        }

        private static PeriodicTask PeriodicTask(PeriodicTaskInterval interval, TimeSpan runAt)
        {
            var task = new PeriodicTask();
            // Setting Interval is what chooses the settings type; the tests later cast
            // IntervalSettings to the type that matches the chosen interval.
            task.Settings.Interval = interval;
            // RunAt is applied only when the chosen settings object is a
            // RecurringDailyTaskSettings or derives from it; for any other type the runAt argument
            // is ignored.
            if (task.Settings.IntervalSettings is RecurringDailyTaskSettings daily)
            {
                daily.RunAt = runAt;
            }

            return task;
        }

        [Fact]
        public void IntervalRuleStepsOnInWholeIntervalsFromTheScheduledRun()
        {
            var task = new HourlyTask { NextTimeToRun = Local(1, 1, 8) };

            // From 07:30 the scheduled 08:00 run is still ahead, so it is returned as is. From 3
            // January 09:30, whole-hour steps from 08:00 on 1 January land on 10:00.
            Assert.Equal(Local(1, 1, 8), task.GetNextTimeToRun(Local(1, 1, 7, 30)));
            Assert.Equal(Local(1, 3, 10), task.GetNextTimeToRun(Local(1, 3, 9, 30)));

            var periodic = PeriodicTask(PeriodicTaskInterval.RepeatInterval, TimeSpan.Zero);
            ((RecurringIntervalTaskSettings)periodic.Settings.IntervalSettings).RepeatInterval = 600;
            periodic.NextTimeToRun = Local(1, 1, 8);
            // With 600 set and a run due at 08:00, asking from 08:25 gives 08:30, i.e. ten-minute
            // steps of 08:10, 08:20 and 08:30.
            Assert.Equal(Local(1, 1, 8, 30), periodic.GetNextTimeToRun(Local(1, 1, 8, 25)));
        }

        [Fact]
        public void DailyRuleGivesTodayWhileRunAtIsAheadElseTomorrow()
        {
            var task = PeriodicTask(PeriodicTaskInterval.Daily, TimeSpan.FromHours(2));

            Assert.Equal(Local(1, 1, 2), task.GetNextTimeToRun(Local(1, 1, 1, 59)));
            // At exactly 02:00 today's run no longer counts, so the next run time must be strictly
            // later than the moment asked from.
            Assert.Equal(Local(1, 2, 2), task.GetNextTimeToRun(Local(1, 1, 2)));
        }

        [Fact]
        public void WeeklyRuleGivesTheNextChosenDay()
        {
            var task = PeriodicTask(PeriodicTaskInterval.Weekly, TimeSpan.FromHours(6));
            var weekly = (RecurringWeeklyTaskSettings)task.Settings.IntervalSettings;
            foreach (DayOfWeek day in Enum.GetValues(typeof(DayOfWeek)))
            {
                // Every day is set explicitly, so only Monday and Thursday are on whatever the
                // defaults are.
                weekly.SetRunOnDay(day, day == DayOfWeek.Monday || day == DayOfWeek.Thursday);
            }

            Assert.Equal(Local(1, 1, 6), task.GetNextTimeToRun(Local(1, 1, 5)));
            Assert.Equal(Local(1, 4, 6), task.GetNextTimeToRun(Local(1, 1, 7)));
            // 1 January is a Monday. From 05:00 the result is 06:00 that day, from 07:00 it is
            // Thursday 4 January, and from Thursday 06:30 it is Monday 8 January.
            Assert.Equal(Local(1, 8, 6), task.GetNextTimeToRun(Local(1, 4, 6, 30)));
        }

        [Fact]
        public void MonthlyRuleGivesTheDayOfThisOrNextMonthAndTheLastDayOfShortMonths()
        {
            var task = PeriodicTask(PeriodicTaskInterval.Monthly, TimeSpan.FromHours(3));
            ((RecurringMonthlyTaskSettings)task.Settings.IntervalSettings).DayOfMonth = 31;

            Assert.Equal(Local(1, 31, 3), task.GetNextTimeToRun(Local(1, 15, 12)));
            // Once 31 January's 03:00 run has passed, the next run falls in February, which has 29
            // days in 2024, so the month's last day is used.
            Assert.Equal(Local(2, 29, 3), task.GetNextTimeToRun(Local(1, 31, 4)));
        }

        [Fact]
        public void NoRunTimeAfterTheTaskExpires()
        {
            var task = PeriodicTask(PeriodicTaskInterval.Daily, TimeSpan.FromHours(2));
            task.Expires = Local(1, 1, 12);

            Assert.Equal(Local(1, 1, 2), task.GetNextTimeToRun(Local(1, 1, 1)));
            // From 03:00 the next daily run would be 2 January 02:00, past the noon expiry, so the
            // scheduler's expired marker is returned instead.
            Assert.Equal(Scheduler.ExpiredTaskNextRunTime, task.GetNextTimeToRun(Local(1, 1, 3)));
        }

        [Theory]
        [InlineData(PeriodicTaskInterval.Daily)]
        [InlineData(PeriodicTaskInterval.Weekly)]
        [InlineData(PeriodicTaskInterval.Monthly)]
        [InlineData(PeriodicTaskInterval.RepeatInterval)]
        public void SettingsReadBackFromTheirTextGiveTheSameRunTimes(PeriodicTaskInterval interval)
        {
            var task = PeriodicTask(interval, new TimeSpan(4, 30, 0));
            // One value of each non-daily settings type is changed besides RunAt, so the text has
            // to carry that type's own setting too.
            switch (task.Settings.IntervalSettings)
            {
                case RecurringWeeklyTaskSettings weekly:
                    weekly.SetRunOnDay(DayOfWeek.Wednesday, false);
                    break;
                case RecurringMonthlyTaskSettings monthly:
                    monthly.DayOfMonth = 20;
                    break;
                case RecurringIntervalTaskSettings repeat:
                    repeat.RepeatInterval = 900;
                    break;
            }

            task.ExpirationCondition = ExpirationOption.OnDate;
            task.Expires = new DateTime(2024, 6, 1, 0, 0, 0, DateTimeKind.Utc);
            task.NextTimeToRun = Local(1, 2, 4, 30);

            var stored = new PeriodicTask();
            // Stored starts bare, so its interval and settings come only from the parsed text.
            // NextTimeToRun is copied separately so both tasks step from the same scheduled run.
            stored.Settings.Parse(task.Settings.ToString());
            stored.NextTimeToRun = task.NextTimeToRun;

            Assert.Equal(task.Settings.ToString(), stored.Settings.ToString());
            Assert.Equal(ExpirationOption.OnDate, stored.ExpirationCondition);
            Assert.Equal(task.Expires, stored.Expires);
            // The moments lie after the 2 January run, exactly on a later run time, and close
            // before the 1 June expiry, so both tasks must handle each case alike.
            foreach (var from in new[] { Local(1, 2, 5), Local(1, 3, 4, 30), Local(5, 31, 12) })
            {
                Assert.Equal(task.GetNextTimeToRun(from), stored.GetNextTimeToRun(from));
            }
        }
    }
}
