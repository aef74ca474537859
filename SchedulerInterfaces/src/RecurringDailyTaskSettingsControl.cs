/*
 * Edits the daily part of a repeating task's settings: the time of day the task runs at and, when
 * the task expires, its expiry time. Each edit is written straight into the settings object and
 * raises Changed.
 */
using System;
using System.Windows.Forms;
using Tormera.Common;

namespace Tormera.Scheduling.Interfaces
{
    public class RecurringDailyTaskSettingsControl : UserControl, ISettingsControl
    {
        private readonly log4net.ILog logger = log4net.LogManager.GetLogger(typeof(RecurringDailyTaskSettingsControl));
        /// <summary>
        /// Null until SettingsObject is given a RecurringDailyTaskSettings; EditSettings ignores
        /// edits while it is null.
        /// </summary>
        private RecurringDailyTaskSettings settingsObject;
        private Label labelRunAt;
        private DateTimePicker pickerRunAt;
        private CheckBox checkExpires;
        private DateTimePicker pickerExpires;
        /// <summary>
        /// True while the SettingsObject setter loads the controls, so the ValueChanged and
        /// CheckedChanged events that loading fires are not written back or raised as Changed.
        /// </summary>
        private bool showingSettings;

        public event EventHandler<SettingChangeEventArgs> Changed;

        public RecurringDailyTaskSettingsControl()
        {
            InitializeComponent();
        }

        public object SettingsObject
        {
            get { return settingsObject; }
            set
            {
                // A RecurringMonthlyTaskSettings is accepted too, because it derives from the
                // daily settings. Any other value leaves the field null, and the controls keep
                // their old values.
                settingsObject = value as RecurringDailyTaskSettings;
                if (settingsObject == null)
                {
                    logger.DebugFormat("Settings object was {0}, not an object based on RecurringDailyTaskSettings.", value == null ? "null" : value.GetType().FullName);
                    return;
                }

                showingSettings = true;
                // The picker needs a full DateTime, so RunAt is added to today's date; only its
                // TimeOfDay is read back.
                pickerRunAt.Value = DateTime.Today + settingsObject.RunAt;
                checkExpires.Checked = settingsObject.ExpirationCondition != ExpirationOption.Never;
                pickerExpires.Enabled = checkExpires.Checked;
                if (checkExpires.Checked)
                {
                    pickerExpires.Value = settingsObject.ExpiresLocal;
                }

                showingSettings = false;
            }
        }

        private void InitializeComponent()
        {
            labelRunAt = new Label { Text = "Run at", Location = new System.Drawing.Point(3, 6), AutoSize = true };
            pickerRunAt = new DateTimePicker { Format = DateTimePickerFormat.Time, ShowUpDown = true, Location = new System.Drawing.Point(100, 3), Width = 120 };
            checkExpires = new CheckBox { Text = "Expires", Location = new System.Drawing.Point(3, 32), AutoSize = true };
            pickerExpires = new DateTimePicker { Format = DateTimePickerFormat.Long, Location = new System.Drawing.Point(100, 30), Width = 200 };
            pickerRunAt.ValueChanged += (sender, e) => EditSettings(() => settingsObject.RunAt = pickerRunAt.Value.TimeOfDay);
            checkExpires.CheckedChanged += (sender, e) => EditSettings(UpdateExpiry);
            pickerExpires.ValueChanged += (sender, e) => EditSettings(UpdateExpiry);
            Controls.AddRange(new Control[] { labelRunAt, pickerRunAt, checkExpires, pickerExpires });
            Name = "RecurringDailyTaskSettingsControl";
            Size = new System.Drawing.Size(310, 58);
        }

        private void UpdateExpiry()
        {
            pickerExpires.Enabled = checkExpires.Checked;
            // Unchecking sets the condition to Never and Expires to DateTime.MaxValue; checking
            // takes the picker's date with OnDate.
            settingsObject.ExpirationCondition = checkExpires.Checked ? ExpirationOption.OnDate : ExpirationOption.Never;
            settingsObject.Expires = checkExpires.Checked ? pickerExpires.Value : DateTime.MaxValue;
        }

        private void EditSettings(Action edit)
        {
            if (settingsObject == null || showingSettings)
            {
                return;
            }

            edit();
            logger.Debug("Task settings changed.");
            // Raised with null event arguments, so listeners cannot tell which setting changed.
            Changed?.Invoke(this, null);
        }
    }
}
