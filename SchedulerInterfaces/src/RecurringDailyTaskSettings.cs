/*
 * Settings of a task that runs every day at one time of day (RunAt, the time since midnight).
 * GetTimeToRun gives today at RunAt while that is still ahead, else tomorrow at RunAt; past the
 * expiry time it gives Scheduler.ExpiredTaskNextRunTime. Times are local.
 */
using System;
using System.Globalization;
using System.Xml;
using log4net;
using Tormera.Common;

namespace Tormera.Scheduling.Interfaces
{
    [TelnetixDisplay(@"SchedulerInterfaces.dll", @"Tormera.Scheduling.Interfaces.RecurringDailyTaskSettingsControl")]
    public class RecurringDailyTaskSettings : ScheduledTaskSettings
    {
        private static readonly ILog logger = LogManager.GetLogger(typeof(RecurringDailyTaskSettings));

        private TimeSpan _runAt;

        /// <summary>
        /// Gets or sets the time of day the task runs at, as the time since midnight.
        /// </summary>
        public TimeSpan RunAt
        {
            get { return _runAt; }
            set
            {
                PrepareRaiseChanged("RunAt", _runAt, value);
                _runAt = value;
                ExecuteRaiseChanged();
            }
        }

        protected override bool ParseSetting(XmlNode node)
        {
            if (node.Name == "RunAt")
            {
                RunAt = TimeSpan.Parse(node.InnerText, CultureInfo.InvariantCulture);
                return true;
            }

            return base.ParseSetting(node);
        }

        public override string ToString()
        {
            return base.ToString() + "<RunAt>" + RunAt.ToString("c", CultureInfo.InvariantCulture) + "</RunAt>";
        }

        /// <summary>
        /// Gets the next time after calculateFrom (a local time) that the task runs.
        /// </summary>
        public static DateTime GetTimeToRun(RecurringDailyTaskSettings settings, DateTime calculateFrom)
        {
            DateTime nextTimeToRun = calculateFrom.Date + settings.RunAt;
            if (calculateFrom.TimeOfDay >= settings.RunAt)
            {
                nextTimeToRun = nextTimeToRun.AddDays(1);
            }

            if (nextTimeToRun > settings.ExpiresLocal)
            {
                logger.DebugFormat("Next task run time {0} is after the expiration time {1}.", nextTimeToRun, settings.ExpiresLocal);
                nextTimeToRun = Scheduler.ExpiredTaskNextRunTime;
            }

            return nextTimeToRun;
        }
    }
}
