/*
 * Edits the day-of-month part of a monthly repeating task's settings. A spinner limited to 1 to 31
 * writes straight into the settings object, while the nested daily control edits the rest of the
 * same object. Setting SettingsObject binds both editors to the new object. Every edit, from the
 * spinner or from the nested control, ends in RaiseChanged, which notifies subscribers through the
 * Changed event.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Tormera.Common;

namespace Tormera.Scheduling.Interfaces
{
    public partial class RecurringMonthlyTaskSettingsControl : UserControl, ISettingsControl
    {
        #region Fields

        private log4net.ILog logger = log4net.LogManager.GetLogger(typeof(RecurringMonthlyTaskSettingsControl));
        private RecurringMonthlyTaskSettings settingsObject;
        private RecurringDailyTaskSettingsControl recurringTaskSettings;
        private Label labelDayOfMonthIs;
        private NumericUpDown numericDate;

        #endregion

        #region ISettingsControl

        public event EventHandler<SettingChangeEventArgs> Changed;

        public object SettingsObject
        {
            get { return settingsObject; }
            set
            {
                settingsObject = value as RecurringMonthlyTaskSettings;
                if (settingsObject != null)
                {
                    // Old bindings are cleared first so the spinner never stays tied to a
                    // previously shown object.
                    numericDate.DataBindings.Clear();
                    numericDate.DataBindings.Add("Text", settingsObject, "DayOfMonth");

                    recurringTaskSettings.SettingsObject = settingsObject;
                }
                else
                {
                    logger.DebugFormat("Settings object was {0}, not an object based on RecurringMonthlyTaskSettings.", value == null ? "null" : value.GetType().FullName);
                }
            }
        }

        #endregion ISettingsControl

        public RecurringMonthlyTaskSettingsControl()
            : this(new RecurringMonthlyTaskSettings())
        { }
        public RecurringMonthlyTaskSettingsControl(RecurringMonthlyTaskSettings settings)
        {
            InitializeComponent();

            this.SettingsObject = settings;
            // Assigning Value raises ValueChanged when it differs from the designer default of 1,
            // which writes the same day back and raises Changed.
            numericDate.Value = (decimal) settings.DayOfMonth;
        }

        private void recurringTaskSettings_Changed(object sender, SettingChangeEventArgs e)
        {
            RaiseChanged();
        }

        #region Clean-up
        /// <summary> Clean up any resources being used.  </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        private void RaiseChanged()
        {
            logger.Debug("Task settings changed.");
            if (Changed != null)
            {
                // Subscribers receive null event args, not a SettingChangeEventArgs instance.
                Changed(this, null);
            }
        }
        #endregion

        private void DayOfMonthChanged()
        {
            // The spinner range of 1 to 31 keeps the value within Int16.
            settingsObject.DayOfMonth = Convert.ToInt16(numericDate.Value);

            RaiseChanged();

            numericDate.Select();
        }

        /// <summary>
        /// Because KeyUp is handled as well as ValueChanged, one edit can raise Changed more than
        /// once.
        /// </summary>
        private void numericDate_KeyUp(object sender, KeyEventArgs e)
        {
            DayOfMonthChanged();
        }

        private void numericDate_ValueChanged(object sender, EventArgs e)
        {
            DayOfMonthChanged();
        }
    }
}
