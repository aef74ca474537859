/*
 * Settings of a task that runs again every RepeatInterval seconds. GetTimeToRun steps on from the
 * task's next run time by whole intervals to the first time after calculateFrom; past the expiry
 * time it gives Scheduler.ExpiredTaskNextRunTime. Times are local.
 */
using System;
using System.Globalization;
using System.Xml;
using log4net;
using Tormera.Common;

namespace Tormera.Scheduling.Interfaces
{
    public class RecurringIntervalTaskSettings : ScheduledTaskSettings, IRecurringIntervalTaskSettings
    {
        private static readonly ILog logger = LogManager.GetLogger(typeof(RecurringIntervalTaskSettings));

        private int _repeatInterval = 60;

        public int RepeatInterval
        {
            get { return _repeatInterval; }
            set
            {
                if (value <= 0)
                {
                    throw new ArgumentOutOfRangeException(nameof(RepeatInterval), value, "The repeat interval must be a positive number of seconds.");
                }

                PrepareRaiseChanged("RepeatInterval", _repeatInterval, value);
                _repeatInterval = value;
                ExecuteRaiseChanged();
            }
        }

        protected override bool ParseSetting(XmlNode node)
        {
            if (node.Name == "RepeatInterval")
            {
                RepeatInterval = int.Parse(node.InnerText, CultureInfo.InvariantCulture);
                return true;
            }

            return base.ParseSetting(node);
        }

        public override string ToString()
        {
            return base.ToString() + "<RepeatInterval>" + RepeatInterval.ToString(CultureInfo.InvariantCulture) + "</RepeatInterval>";
        }

        /// <summary>
        /// Gets the next time after calculateFrom (a local time) that the task runs.
        /// </summary>
        public static DateTime GetTimeToRun(RecurringIntervalTaskSettings settings, DateTime calculateFrom)
        {
            long repeatTicks = TimeSpan.FromSeconds(settings.RepeatInterval).Ticks;
            DateTime nextTimeToRun = settings.NextTimeToRun.ToLocalTime();
            if (nextTimeToRun <= calculateFrom)
            {
                // Whole intervals missed since the last scheduled run, plus the one after them.
                long intervals = (calculateFrom - nextTimeToRun).Ticks / repeatTicks + 1;
                nextTimeToRun = nextTimeToRun.AddTicks(intervals * repeatTicks);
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
