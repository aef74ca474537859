/*
 * Settings of a task that runs once a month, on DayOfMonth at RunAt. In a month shorter than
 * DayOfMonth the task runs on the month's last day. Past the expiry time GetTimeToRun gives
 * Scheduler.ExpiredTaskNextRunTime. Times are local.
 */
using System;
using System.Globalization;
using System.Xml;
using log4net;
using Tormera.Common;

namespace Tormera.Scheduling.Interfaces
{
    [TelnetixDisplay(@"SchedulerInterfaces.dll", @"Tormera.Scheduling.Interfaces.RecurringMonthlyTaskSettingsControl")]
    public class RecurringMonthlyTaskSettings : RecurringDailyTaskSettings
    {
        private static readonly ILog logger = LogManager.GetLogger(typeof(RecurringMonthlyTaskSettings));

        private short _dayOfMonth = 1;

        /// <summary>
        /// Gets or sets the day of the month (1 to 31) the task runs on.
        /// </summary>
        public short DayOfMonth
        {
            get { return _dayOfMonth; }
            set
            {
                PrepareRaiseChanged("DayOfMonth", _dayOfMonth, value);
                _dayOfMonth = value;
                ExecuteRaiseChanged();
            }
        }

        protected override bool ParseSetting(XmlNode node)
        {
            if (node.Name == "DayOfMonth")
            {
                DayOfMonth = short.Parse(node.InnerText, CultureInfo.InvariantCulture);
                return true;
            }

            return base.ParseSetting(node);
        }

        public override string ToString()
        {
            return base.ToString() + "<DayOfMonth>" + DayOfMonth.ToString(CultureInfo.InvariantCulture) + "</DayOfMonth>";
        }

        /// <summary>
        /// Gets the next time after calculateFrom (a local time) that the task runs.
        /// </summary>
        public static DateTime GetTimeToRun(RecurringMonthlyTaskSettings settings, DateTime calculateFrom)
        {
            DateTime nextTimeToRun = RunTimeInMonth(settings, calculateFrom);
            if (nextTimeToRun <= calculateFrom)
            {
                nextTimeToRun = RunTimeInMonth(settings, calculateFrom.AddMonths(1));
            }

            if (nextTimeToRun > settings.ExpiresLocal)
            {
                logger.DebugFormat("Next task run time {0} is after the expiration time {1}.", nextTimeToRun, settings.ExpiresLocal);
                nextTimeToRun = Scheduler.ExpiredTaskNextRunTime;
            }

            return nextTimeToRun;
        }

        private static DateTime RunTimeInMonth(RecurringMonthlyTaskSettings settings, DateTime dayInMonth)
        {
            int day = Math.Min(settings.DayOfMonth, DateTime.DaysInMonth(dayInMonth.Year, dayInMonth.Month));
            return new DateTime(dayInMonth.Year, dayInMonth.Month, day, 0, 0, 0, dayInMonth.Kind) + settings.RunAt;
        }
    }
}
