/*
 * Settings of a task that runs daily, weekly, monthly or every few seconds. Interval picks the
 * kind, and IntervalSettings holds the settings of that kind (a RecurringDailyTaskSettings,
 * RecurringWeeklyTaskSettings, RecurringMonthlyTaskSettings or RecurringIntervalTaskSettings).
 * Changing Interval replaces IntervalSettings with new settings of the new kind, which keep the
 * run and expiry times. The next run time and the expiry are those of IntervalSettings, and a
 * change of IntervalSettings is raised as a change of these settings.
 */
using System;
using System.Xml;
using Tormera.Common;

namespace Tormera.Scheduling.Interfaces
{
    public class PeriodicTaskSettings : ScheduledTaskSettings
    {
        private PeriodicTaskInterval _interval = PeriodicTaskInterval.Daily;
        /// <summary>
        /// Holds the settings of the current kind, and NextTimeToRun, Expires and
        /// ExpirationCondition are read from and written to it, so it must be set before any of
        /// those are used; the constructor sets it.
        /// </summary>
        private ITaskSettings _intervalSettings;

        public PeriodicTaskSettings()
        {
            // Goes through SetIntervalSettings so that the new settings' Changed event is hooked,
            // and starts as daily settings to match the Daily default of _interval.
            SetIntervalSettings(new RecurringDailyTaskSettings());
        }

        public PeriodicTaskInterval Interval
        {
            get { return _interval; }
            set
            {
                if (_interval != value)
                {
                    PrepareRaiseChanged("Interval", _interval, value);
                    _interval = value;
                    var intervalSettings = CreateIntervalSettings(value);
                    // These three reads go through the overridden properties, which still point at
                    // the outgoing settings, so the run and expiry times are carried over; calling
                    // SetIntervalSettings first would copy the new object's defaults onto itself.
                    intervalSettings.ExpirationCondition = ExpirationCondition;
                    intervalSettings.Expires = Expires;
                    intervalSettings.NextTimeToRun = NextTimeToRun;
                    SetIntervalSettings(intervalSettings);
                    ExecuteRaiseChanged();
                }
            }
        }

        public ITaskSettings IntervalSettings
        {
            get { return _intervalSettings; }
            set
            {
                // Unlike Interval, this setter has no equality check and leaves _interval as it
                // is.
                PrepareRaiseChanged("IntervalSettings", _intervalSettings, value);
                SetIntervalSettings(value);
                ExecuteRaiseChanged();
            }
        }

        public override DateTime NextTimeToRun
        {
            get { return _intervalSettings.NextTimeToRun; }
            set { _intervalSettings.NextTimeToRun = value; }
        }

        public override DateTime Expires
        {
            get { return _intervalSettings.Expires; }
            set { _intervalSettings.Expires = value; }
        }

        public override ExpirationOption ExpirationCondition
        {
            get { return _intervalSettings.ExpirationCondition; }
            set { _intervalSettings.ExpirationCondition = value; }
        }

        protected override bool ParseSetting(XmlNode node)
        {
            switch (node.Name)
            {
                case "Interval":
                    // Goes through the Interval setter, so a change of kind replaces
                    // IntervalSettings with fresh settings of that kind. An Interval node must
                    // therefore come before IntervalSettings, or the parsed interval settings are
                    // replaced; ToString writes them in that order. The parse ignores case.
                    Interval = Enum.Parse<PeriodicTaskInterval>(node.InnerText, true);
                    return true;

                case "IntervalSettings":
                    // Fills the existing settings of the current kind rather than creating new
                    // ones.
                    _intervalSettings.Parse(node.InnerXml);
                    return true;

                default:
                    return base.ParseSetting(node);
            }
        }

        public override string ToString()
        {
            return "<Interval>" + Interval + "</Interval>" +
                   "<IntervalSettings>" + _intervalSettings + "</IntervalSettings>";
        }

        private static ITaskSettings CreateIntervalSettings(PeriodicTaskInterval interval)
        {
            switch (interval)
            {
                case PeriodicTaskInterval.Weekly:
                    return new RecurringWeeklyTaskSettings();
                case PeriodicTaskInterval.Monthly:
                    return new RecurringMonthlyTaskSettings();
                case PeriodicTaskInterval.RepeatInterval:
                    return new RecurringIntervalTaskSettings();
                // Daily and any value not listed above both get daily settings.
                default:
                    return new RecurringDailyTaskSettings();
            }
        }

        private void SetIntervalSettings(ITaskSettings intervalSettings)
        {
            // The old settings are unhooked before the new ones are hooked, so edits to discarded
            // settings no longer raise Changed here, and storing the same object again leaves a
            // single subscription. Settings that do not implement IRaisesChanged are stored, but
            // their changes are not passed on.
            if (_intervalSettings is IRaisesChanged previous)
            {
                previous.Changed -= HandleIntervalSettingsChanged;
            }

            _intervalSettings = intervalSettings;
            if (_intervalSettings is IRaisesChanged current)
            {
                current.Changed += HandleIntervalSettingsChanged;
            }
        }

        private void HandleIntervalSettingsChanged(object sender, SettingChangeEventArgs e)
        {
            // Passes the inner event's arguments on unchanged, so listeners see the inner
            // setting's name, for example "RunAt".
            RaiseChanged(e);
        }
    }
}
