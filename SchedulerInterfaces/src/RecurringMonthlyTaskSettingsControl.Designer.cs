using System.ComponentModel;
using System.Windows.Forms;
using Tormera.Common;

namespace Tormera.Scheduling.Interfaces
{
    partial class RecurringMonthlyTaskSettingsControl
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.Container components = null;

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RecurringMonthlyTaskSettingsControl));
			this.labelDayOfMonthIs = new System.Windows.Forms.Label();
			this.numericDate = new System.Windows.Forms.NumericUpDown();
			this.recurringTaskSettings = new Tormera.Scheduling.Interfaces.RecurringDailyTaskSettingsControl();
			((System.ComponentModel.ISupportInitialize)(this.numericDate)).BeginInit();
			this.SuspendLayout();
			// 
			// labelDayOfMonthIs
			// 
			resources.ApplyResources(this.labelDayOfMonthIs, "labelDayOfMonthIs");
			this.labelDayOfMonthIs.Name = "labelDayOfMonthIs";
			// 
			// numericDate
			// 
			resources.ApplyResources(this.numericDate, "numericDate");
			this.numericDate.Maximum = new decimal(new int[] {
            31,
            0,
            0,
            0});
			this.numericDate.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.numericDate.Name = "numericDate";
			this.numericDate.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.numericDate.ValueChanged += new System.EventHandler(this.numericDate_ValueChanged);
			this.numericDate.KeyUp += new System.Windows.Forms.KeyEventHandler(this.numericDate_KeyUp);
			// 
			// recurringTaskSettings
			// 
			resources.ApplyResources(this.recurringTaskSettings, "recurringTaskSettings");
			this.recurringTaskSettings.Name = "recurringTaskSettings";
			this.recurringTaskSettings.Changed += new System.EventHandler<Tormera.Common.SettingChangeEventArgs>(this.recurringTaskSettings_Changed);
			// 
			// RecurringMonthlyTaskSettingsControl
			// 
			this.Controls.Add(this.recurringTaskSettings);
			this.Controls.Add(this.numericDate);
			this.Controls.Add(this.labelDayOfMonthIs);
			this.Name = "RecurringMonthlyTaskSettingsControl";
			resources.ApplyResources(this, "$this");
			((System.ComponentModel.ISupportInitialize)(this.numericDate)).EndInit();
			this.ResumeLayout(false);

        }
		#endregion
	}
}
