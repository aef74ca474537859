/*
 * Edits a weekly repeating task's settings: one check box per day of the week writes straight into
 * the settings object, and the nested daily control edits the rest of the same object. Every edit
 * raises Changed.
 */
using System;
using System.Globalization;
using System.Windows.Forms;
using Tormera.Common;

namespace Tormera.Scheduling.Interfaces
{
    /// <summary>
    /// The seven check boxes are indexed by the numeric value of DayOfWeek, Sunday at 0 through
    /// Saturday at 6, the same order the loops in SettingsObject and InitializeComponent use.
    /// </summary>
    public class RecurringWeeklyTaskSettingsControl : UserControl, ISettingsControl
    {
        private readonly log4net.ILog logger = log4net.LogManager.GetLogger(typeof(RecurringWeeklyTaskSettingsControl));
        private readonly CheckBox[] checkDays = new CheckBox[7];
        private RecurringDailyTaskSettingsControl recurringTaskSettings;
        private RecurringWeeklyTaskSettings settingsObject;
        /// <summary>
        /// True only while SettingsObject copies the stored days into the check boxes, so that
        /// checkDay_CheckedChanged neither writes them back nor raises Changed.
        /// </summary>
        private bool showingSettings;

        public event EventHandler<SettingChangeEventArgs> Changed;

        public RecurringWeeklyTaskSettingsControl()
        {
            InitializeComponent();
        }

        public object SettingsObject
        {
            get { return settingsObject; }
            set
            {
                // A value of another type leaves settingsObject null, so later check-box clicks
                // are ignored and the daily control is not handed anything.
                settingsObject = value as RecurringWeeklyTaskSettings;
                if (settingsObject == null)
                {
                    logger.DebugFormat("Settings object was {0}, not an object based on RecurringWeeklyTaskSettings.", value == null ? "null" : value.GetType().FullName);
                    return;
                }

                showingSettings = true;
                for (var day = DayOfWeek.Sunday; day <= DayOfWeek.Saturday; day++)
                {
                    checkDays[(int)day].Checked = settingsObject.GetRunOnDay(day);
                }

                showingSettings = false;
                // The daily control gets this same instance, so both controls edit one settings
                // object.
                recurringTaskSettings.SettingsObject = settingsObject;
            }
        }

        /// <summary>
        /// Builds one check box per day, 60 pixels apart and tagged with its DayOfWeek; Wednesday
        /// (3), for example, sits at x = 3 + 180 = 183.
        /// </summary>
        private void InitializeComponent()
        {
            for (var day = DayOfWeek.Sunday; day <= DayOfWeek.Saturday; day++)
            {
                var check = new CheckBox
                {
                    Text = CultureInfo.CurrentCulture.DateTimeFormat.GetAbbreviatedDayName(day),
                    Location = new System.Drawing.Point(3 + 60 * (int)day, 3),
                    Width = 58,
                    Tag = day
                };
                check.CheckedChanged += checkDay_CheckedChanged;
                checkDays[(int)day] = check;
                Controls.Add(check);
            }

            recurringTaskSettings = new RecurringDailyTaskSettingsControl { Location = new System.Drawing.Point(0, 30) };
            recurringTaskSettings.Changed += (sender, e) => RaiseChanged();
            Controls.Add(recurringTaskSettings);
            Name = "RecurringWeeklyTaskSettingsControl";
            Size = new System.Drawing.Size(425, 92);
        }

        private void checkDay_CheckedChanged(object sender, EventArgs e)
        {
            if (settingsObject == null || showingSettings)
            {
                return;
            }

            // The day properties recalculate the next run time; SetRunOnDay would not.
            var check = (CheckBox)sender;
            // Tag.ToString gives the enum name, such as Monday, and the settings type is searched
            // for a property of that exact name.
            typeof(RecurringWeeklyTaskSettings).GetProperty(check.Tag.ToString()).SetValue(settingsObject, check.Checked);
            RaiseChanged();
        }

        private void RaiseChanged()
        {
            logger.Debug("Task settings changed.");
            // Handlers receive null instead of a SettingChangeEventArgs.
            Changed?.Invoke(this, null);
        }
    }
}
