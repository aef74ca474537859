/*
 * Base for scheduled tasks that run again after a fixed interval, which is kept in
 * Settings.Repeats and exposed as RepeatTimespan. Every constructor sets the interval through that
 * property, so a zero or negative interval throws before the task is used; the default is one day.
 * GetNextTimeToRun steps forward from the scheduled run by whole intervals until it reaches the
 * requested time.
 */
using Tormera.Common;

using System;

namespace Tormera.Scheduling.Interfaces
{
    public abstract class RecurringScheduledTaskBase : ScheduledTaskBase<RecurringScheduledTaskSettings>, IRecurringScheduledTask
    {
        #region Constructors
        /// <summary>
        /// Initializes a new instance of the <see cref="RecurringScheduledTaskBase"/> class.
        /// </summary>
        protected RecurringScheduledTaskBase()
            : base()
        {
            RepeatTimespan = new TimeSpan(1, 0, 0, 0);
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="RecurringScheduledTaskBase"/> class.
        /// </summary>
        /// <param name="repeatTimespan">The repeat timespan.</param>
        protected RecurringScheduledTaskBase(TimeSpan repeatTimespan)
            : base()
        {
            RepeatTimespan = repeatTimespan;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="RecurringScheduledTaskBase"/> class.
        /// </summary>
        /// <param name="scheduledStart">The scheduled start time. This date component is ignored if the repeat timespan is less than a day.</param>
        /// <param name="repeatTimespan">The repeat timespan.</param>
        protected RecurringScheduledTaskBase(DateTime scheduledStart, TimeSpan repeatTimespan)
            : base(scheduledStart)
        {
            RepeatTimespan = repeatTimespan;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="RecurringScheduledTaskBase"/> class.
        /// </summary>
        /// <param name="scheduledStart">The scheduled start time. This date component is ignored if the repeat timespan is less than a day.</param>
        /// <param name="expires">The expires time. This date component is ignored if the repeat timespan is less than a day.</param>
        /// <param name="repeatTimespan">The repeat timespan.</param>
        protected RecurringScheduledTaskBase(DateTime scheduledStart, DateTime expires, TimeSpan repeatTimespan)
            : base(scheduledStart, expires)
        {
            RepeatTimespan = repeatTimespan;
        }
        #endregion

        #region IRecurringScheduledTask Members
        public TimeSpan RepeatTimespan
        {
            get { return Settings.Repeats; }
            set
            {
                // Requiring TotalMilliseconds above zero rejects both TimeSpan.Zero and negative
                // spans.
                if (value.TotalMilliseconds > 0)
                {
                    Settings.Repeats = value;
                }
                else
                {
                    throw new ArgumentOutOfRangeException("RepeatTimespan", value, "RepeatTimespan must be a positive number greater than zero.");
                }
            }
        }

        public virtual DateTime GetNextTimeToRun(DateTime calculateFrom)
        {
            DateTime nextTimeToRun;

            // A scheduled run that is still at or after calculateFrom is returned unchanged.
            if (NextTimeToRunLocal >= calculateFrom)
            {
                nextTimeToRun = NextTimeToRunLocal;
            }
            else
            {
                // Repeats is checked again because a step of zero or less would leave the loop
                // below stuck forever or moving backwards.
                if (Settings.Repeats.TotalMilliseconds <= 0)
                {
                    throw new ArgumentOutOfRangeException("_repeats", Settings.Repeats.TotalMilliseconds, "The RepeatTimespan must be greater than zero.");
                }
                // Stepping starts one interval after NextTimeToRun, so the result always lies past
                // it. For example, with NextTimeToRun Monday 08:00, a one-day interval and
                // calculateFrom Wednesday 09:00, the steps are Tuesday 08:00, Wednesday 08:00,
                // then Thursday 08:00.
                nextTimeToRun = this.NextTimeToRunLocal + Settings.Repeats;
                // The loop runs once per missed interval, so a small interval with an old
                // NextTimeToRun takes many passes; a sum past DateTime.MaxValue throws
                // ArgumentOutOfRangeException.
                while (nextTimeToRun < calculateFrom)
                {
                    nextTimeToRun = nextTimeToRun + Settings.Repeats;
                }
            }
            return nextTimeToRun;
        }
        #endregion
    }
}
